/*
 * Builds and queries a static table that maps each ProjectorParameter to a ParameterInfo entry.
 * Each entry holds a menu category, a ProjectorCommand, a value type, a display label, an optional
 * numeric range and access flags. The table is built once, when the Parameters property is first
 * read. The query methods then walk the same dictionary to filter it by category, by flag bits, or
 * by a projector's 3D support and lamp count. Separate switch-based helpers return option strings
 * for list-type settings and hold the fixed membership lists that those filters use. The query
 * methods read the backing field directly, so Parameters must be read before any of them is
 * called.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Shared;
using DRATEREX.Custom.Controls;

namespace DRATEREX.Projector.Insight4KLaser
{
   /// <summary>
   /// Holds only static members and is sealed. Every caller shares one table and the lookup
   /// helpers, and no instances are made.
   /// </summary>
   public sealed class ProjectorParameters
   {

      /// <summary>
      /// Stays null until the Parameters getter fills it. GetParameters and GetParameterInfo
      /// enumerate this field directly rather than going through the getter, so they depend on that
      /// first read having happened.
      /// </summary>
      private static Dictionary<ProjectorParameter, ParameterInfo>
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
        private static Dictionary<ProjectorParameter, ParameterInfo>
         CreateParameterTable()
      {
         Dictionary<ProjectorParameter, ParameterInfo>
            parameters;

         parameters = new Dictionary<ProjectorParameter, ParameterInfo>();

    // The None key gets the command-only constructor, so it carries no category, label or flags
    // argument from this table.
    parameters[ProjectorParameter.None] = new ParameterInfo(
        ProjectorCommand.None);

    // Filed under category None and flagged ReadOnly. It has no range arguments, and it is listed
    // again in IsReadOnlyParameter, so changes must be made in both places.
    parameters[ProjectorParameter.Identify] = new ParameterInfo(
        ProjectorParameterCategory.None, ProjectorCommand.IdentifyFormatter,
        typeof(string), "Discovery",
        ParameterFlags.ReadOnly);

    // Also filed under category None. A category query only returns it when None is requested,
    // together with Identify and the None key. Its bounds come from the first and last ColorTemp
    // members used here, D55 and D93.
    parameters[ProjectorParameter.ColorTemp] = new ParameterInfo(
          ProjectorParameterCategory.None, ProjectorCommand.Temperature,
          typeof(ColorTemp), "Colour temperature", (int)ColorTemp.D55,
          (int)ColorTemp.D93, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Three entries share the InputSource command and the "Input source" label and differ only in
    // the enum that bounds them. Of the three, only InputSourceForPip appears in Is3DParameter, so
    // the projector-aware filters drop it for a non-3D projector and keep the other two.
    parameters[ProjectorParameter.InputSource3D] = new ParameterInfo(
       ProjectorParameterCategory.InputSource, ProjectorCommand.InputSource,
       typeof(Input3D), "Input source", (int)Input3D.ComponentYpbPr,
       (int)Input3D.FormatterPattern, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
           | ParameterFlags.Gui3D);

    // Takes its range from Input2D rather than Input3D, so the two entries can allow different
    // numbers of sources under the same command.
    parameters[ProjectorParameter.InputSource2D] = new ParameterInfo(
      ProjectorParameterCategory.InputSource, ProjectorCommand.InputSource,
      typeof(Input2D), "Input source", (int)Input2D.ComponentYpbPr,
      (int)Input2D.FormatterPattern, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.InputSourceForPip] = new ParameterInfo(
      ProjectorParameterCategory.InputSource, ProjectorCommand.InputSource,
       typeof(Input3D), "Input source", (int)Input3D.ComponentYpbPr,
  (int)Input3D.FormatterPattern, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);
     
    // The range here is written as the literals 0 and 9 rather than as enum casts, so it does not
    // follow changes to the TestPattern enum. The option strings for this entry come from
    // GetParameterValues and from GetCommandValues for SetPattern.
    parameters[ProjectorParameter.TestPattern] = new ParameterInfo(
      ProjectorParameterCategory.InputSource, ProjectorCommand.SetPattern,
            typeof(TestPattern), "Test pattern", 0,
      9, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);


    // Begins the AdvVideo group. Every entry in it carries HasAdmin, WriteOnly and Gui3D, so a
    // filter on all three bits returns the whole group.
    parameters[ProjectorParameter.ComponentColourSpace] = new ParameterInfo(
          ProjectorParameterCategory.AdvVideo, ProjectorCommand.CompColorSpace,
        typeof(ComponentColorSpace), "Comp Colour Space",
           (int)ComponentColorSpace.YpbPr2Layer, (int)ComponentColorSpace.YpbPrFramePack,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.ComponentSyncType] = new ParameterInfo(
      ProjectorParameterCategory.AdvVideo, ProjectorCommand.CompSyncType,
        typeof(ComponentSyncType), "Component Mode", (int)ComponentSyncType.Auto,
        (int)ComponentSyncType.SidebySide, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Boolean settings use the shorter constructor with no bounds. Any range check applied
    // elsewhere has no numbers from this table for these entries.
    parameters[ProjectorParameter.DviBoostEQ] = new ParameterInfo(
       ProjectorParameterCategory.AdvVideo, ProjectorCommand.DviBoostEQ, typeof(bool),
       "DVI Boost EQ", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
       ParameterFlags.Gui3D);

    parameters[ProjectorParameter.DviPort] = new ParameterInfo(
        ProjectorParameterCategory.AdvVideo, ProjectorCommand.DviPort, typeof(DviPort),
        "DVI port", (int)DviPort.DualLink, (int)DviPort.PrimaryLink,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.DigitalColorSpace] = new ParameterInfo(
          ProjectorParameterCategory.AdvVideo, ProjectorCommand.DigitalColorSpace,
          typeof(DigitalColorSpace), "HDMI/DVI Colour space", (int)DigitalColorSpace.RGB,
          (int)DigitalColorSpace.YUV444, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    parameters[ProjectorParameter.DigitalRange] = new ParameterInfo(
          ProjectorParameterCategory.AdvVideo, ProjectorCommand.DigitalRange,
          typeof(DigitalRange), "HDMI/DVI Range", (int)DigitalRange.Full,
          (int)DigitalRange.Limited, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    // Bounded by the literals 0 and 1 instead of Stream3GSDI enum members, like TestPattern above.
    parameters[ProjectorParameter.Stream3GSDI] = new ParameterInfo(
          ProjectorParameterCategory.AdvVideo, ProjectorCommand.Stream3GSDI,
          typeof(Stream3GSDI), "3G SDI Stream", 0,
          1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    // The Colour group's adjustments are signed and centred on zero (-50..50). Unlike most later
    // groups, they are flagged HasAdmin and WriteOnly without Gui3D.
    parameters[ProjectorParameter.Brightness] = new ParameterInfo(
        ProjectorParameterCategory.Colour, ProjectorCommand.Brightness,
        typeof(int), "Brightness", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.Contrast] = new ParameterInfo(
      ProjectorParameterCategory.Colour, ProjectorCommand.Contrast, typeof(int),
        "Contrast", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.Saturation] = new ParameterInfo(
    ProjectorParameterCategory.Colour, ProjectorCommand.Saturation, typeof(int), "Saturation", -50,
      50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.Hue] = new ParameterInfo(
      ProjectorParameterCategory.Colour, ProjectorCommand.Hue, typeof(int), "Hue",
        -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Uses an enum whose bounds are Off and On instead of a bool, so it goes through the range
    // constructor.
    parameters[ProjectorParameter.BlackLevelOffset] = new ParameterInfo(
    ProjectorParameterCategory.Colour, ProjectorCommand.BlackLevelOffset,
        typeof(BlackLevelOffset), "Black level offset", (int)BlackLevelOffset.Off,
        (int)BlackLevelOffset.On, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Bounded from Gamma.lnv up to Gamma.G27, using the enum member names as they stand.
    parameters[ProjectorParameter.Gamma] = new ParameterInfo(
    ProjectorParameterCategory.Colour, ProjectorCommand.Gamma, typeof(Gamma),
        "Gamma", (int)Gamma.lnv, (int)Gamma.G27,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Begins the ColourBalance group: gamut, a per-colour DMD status flag, and signed gain and
    // lift for red, blue and green.
    parameters[ProjectorParameter.Gamut] = new ParameterInfo(
          ProjectorParameterCategory.ColourBalance, ProjectorCommand.Gamut, typeof(Gamut),
          "Gamut", (int)Gamut.NTSC, (int)Gamut.DCI_White,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The three DMD status entries are bool with Gui3D. The gain and lift entries beside them are
    // int, -50..50, without Gui3D.
    parameters[ProjectorParameter.RedDmd] = new ParameterInfo(
    ProjectorParameterCategory.ColourBalance, ProjectorCommand.RedDmd,
    typeof(bool), "Red DMD status", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorParameter.RedGain] = new ParameterInfo(
        ProjectorParameterCategory.ColourBalance, ProjectorCommand.RedGain, typeof(int),
        "Red gain", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.RedLift] = new ParameterInfo(
         ProjectorParameterCategory.ColourBalance, ProjectorCommand.RedLift, typeof(int),
        "Red lift", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.BlueDmd] = new ParameterInfo(
        ProjectorParameterCategory.ColourBalance, ProjectorCommand.BlueDmd,
        typeof(bool), "Blue DMD status", ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.BlueGain] = new ParameterInfo(
          ProjectorParameterCategory.ColourBalance, ProjectorCommand.BlueGain, typeof(int),
        "Blue gain", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.BlueLift] = new ParameterInfo(
      ProjectorParameterCategory.ColourBalance, ProjectorCommand.BlueLift, typeof(int),
        "Blue lift", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.GreenDmd] = new ParameterInfo(
        ProjectorParameterCategory.ColourBalance, ProjectorCommand.GreenDmd,
        typeof(bool), "Green DMD status", ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.GreenGain] = new ParameterInfo(
    ProjectorParameterCategory.ColourBalance, ProjectorCommand.GreenGain, typeof(int),
        "Green gain", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.GreenLift] = new ParameterInfo(
          ProjectorParameterCategory.ColourBalance, ProjectorCommand.GreenLift, typeof(int),
        "Green lift", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The V- and H-position entries carry the Lens flag and no Gui3D flag, so a filter asking for
    // Lens returns these two together with the aspect-lock and size entries further down.
    parameters[ProjectorParameter.VPosition] = new ParameterInfo(
        ProjectorParameterCategory.SizePosition, ProjectorCommand.Position, typeof(int),
        "V-Position", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Lens);

    parameters[ProjectorParameter.HPosition] = new ParameterInfo(
    ProjectorParameterCategory.SizePosition, ProjectorCommand.PositionX, typeof(int),
        "H-Position", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Lens);

    // The Geometry entries span enum ranges (4:3 to 16:9, overscan Zero to Five) and a narrower
    // signed pin-barrel range.
    parameters[ProjectorParameter.AspectRatio] = new ParameterInfo(
    ProjectorParameterCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio),
        "Aspect ratio", (int)AspectRatio.Ar_4_3, (int)AspectRatio.Ar_16_9,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.OverscanPct] = new ParameterInfo(
          ProjectorParameterCategory.Geometry, ProjectorCommand.OverscanPCT,
          typeof(Overscan), "Overscan percentage", (int)Overscan.Zero,
          (int)Overscan.Five, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Pin barrel allows -20..20, narrower than the ±50 used by most signed adjustments in this
    // table.
    parameters[ProjectorParameter.PinBarrel] = new ParameterInfo(
    ProjectorParameterCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int),
        "Pin barrel", -20, 20, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    // Detail enhancement runs 0..100 and starts at zero. The sharpness entry after it is signed
    // -50..50.
    parameters[ProjectorParameter.DetailEnhancement] = new ParameterInfo(
      ProjectorParameterCategory.Sharpness, ProjectorCommand.DetailEnh,
    typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.Sharpness] = new ParameterInfo(
    ProjectorParameterCategory.Sharpness, ProjectorCommand.Sharpness, typeof(int),
        "Sharpness", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The luma, chroma, MPEG and TRNR filter levels all run from their enum's Off member to its
    // High member.
    parameters[ProjectorParameter.LumaSharpness] = new ParameterInfo(
    ProjectorParameterCategory.Sharpness, ProjectorCommand.LumaSharpness,
        typeof(LumaSharpness), "Luma Filter level",
        (int)LumaSharpness.Off, (int)LumaSharpness.High,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.ChromaSharpness] = new ParameterInfo(
    ProjectorParameterCategory.Sharpness, ProjectorCommand.ChromaSharpness,
        typeof(ChromaSharpness), "Chroma Filter Level",
        (int)ChromaSharpness.Off, (int)ChromaSharpness.High,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.MosquitoNR] = new ParameterInfo(
          ProjectorParameterCategory.Sharpness, ProjectorCommand.MosqNoiseRed,
          typeof(MosquitoNR), "MPEG Filter Level",
          (int)MosquitoNR.Off, (int)MosquitoNR.High,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Typed bool but still given the OnOff bounds through the range constructor, unlike the other
    // bool entries, which pass no range.
    parameters[ProjectorParameter.CrossColorSuppression] = new ParameterInfo(
    ProjectorParameterCategory.Sharpness, ProjectorCommand.CrossColorSupp,
        typeof(bool), "Cross Colour Suppression",
        (int)OnOff.Off, (int)OnOff.On, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.RecursiveNR] = new ParameterInfo(
    ProjectorParameterCategory.Sharpness, ProjectorCommand.RecursiveNR,
        typeof(RecursiveNR), "TRNR Filter Level",
        (int)RecursiveNR.Off, (int)RecursiveNR.High,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The Input3D group. Enable3D, Format3D, FrameMultiplier3D, DarkTime3D, Dominance3D,
    // SyncOffset3D and SyncPolarity3D are all named in Is3DParameter, so non-3D projectors never
    // see them through the projector-aware queries.
    parameters[ProjectorParameter.Enable3D] = new ParameterInfo(
          ProjectorParameterCategory.Input3D, ProjectorCommand.DTEnable,
          typeof(bool), "Enables 3D", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The range runs Auto..SideBySide. GetParameterValues supplies five matching strings ("auto"
    // through "sbs") for this key, and GetCommandValues supplies the same five for InputFormat3D.
    parameters[ProjectorParameter.Format3D] = new ParameterInfo(
          ProjectorParameterCategory.Input3D, ProjectorCommand.InputFormat3D,
          typeof(Format3D), "3D format", (int)Format3D.Auto, (int)Format3D.SideBySide,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.FrameMultiplier3D] = new ParameterInfo(
    ProjectorParameterCategory.Input3D, ProjectorCommand.FrameMultiplier3D,
        typeof(FrameMultiplier3D), "3D Frame rate multiplier",
        (int)FrameMultiplier3D.x1, (int)FrameMultiplier3D.x3,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.DarkTime3D] = new ParameterInfo(
    ProjectorParameterCategory.Input3D, ProjectorCommand.DarkTime3D,
        typeof(DarkTime3D), "3D Dark time", (int)DarkTime3D.None,
        (int)DarkTime3D.Large, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorParameter.Dominance3D] = new ParameterInfo(
          ProjectorParameterCategory.Input3D, ProjectorCommand.Dominance3D,
          typeof(Dominance3D), "3D Dominance", (int)Dominance3D.Left,
          (int)Dominance3D.Right, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Declared as int, but its bounds come from the SynchOffset3D enum members m15 and p15. The
    // value is handled as a plain number, bounded by those members' underlying values.
    parameters[ProjectorParameter.SyncOffset3D] = new ParameterInfo(
    ProjectorParameterCategory.Input3D, ProjectorCommand.SyncOffset3D,
        typeof(int), "3D sync offset",
        (int)SynchOffset3D.m15, (int)SynchOffset3D.p15,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The range Positive..Negative is paired with the two strings "pos" and "neg" in both
    // option-string methods.
    parameters[ProjectorParameter.SyncPolarity3D] = new ParameterInfo(
    ProjectorParameterCategory.Input3D, ProjectorCommand.SyncPolarity3D,
        typeof(SynchPolarity3D), "3D sync polarity",
        (int)SynchPolarity3D.Positive, (int)SynchPolarity3D.Negative,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Begins the PiP group. Every entry carries HasAdmin, WriteOnly and Gui3D.
    parameters[ProjectorParameter.PipInput] = new ParameterInfo(
          ProjectorParameterCategory.PiP, ProjectorCommand.PipInput,
          typeof(PipInput), "PIP Input", (int)PipInput.Graphic1,
          (int)PipInput.FormatterPattern, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.PipMode] = new ParameterInfo(
    ProjectorParameterCategory.PiP, ProjectorCommand.PipMode, typeof(PipMode),
        "PIP Mode", (int)PipMode.Off,
        (int)PipMode.Constraint, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorParameter.PipPosition] = new ParameterInfo(
    ProjectorParameterCategory.PiP, ProjectorCommand.PipPosition, typeof(PipPosition),
        "PIP Position", (int)PipPosition.UpLeft,
        (int)PipPosition.Custom, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorParameter.PipSize] = new ParameterInfo(
          ProjectorParameterCategory.PiP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size",
          (int)PipSize.Size_15, (int)PipSize.Size_25,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The PiP position entries pass a third number, 50, after the bounds 0..100, which is the
    // midpoint of that range. The H-position entry below does the same.
    parameters[ProjectorParameter.PipVPosition] = new ParameterInfo(
    ProjectorParameterCategory.PiP, ProjectorCommand.PipV, typeof(int),
        "PIP V-position", 0, 100, 50,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.PipHPosition] = new ParameterInfo(
    ProjectorParameterCategory.PiP, ProjectorCommand.PipH, typeof(int),
        "PIP H-position", 0, 100, 50,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // VGA samples allow 0..1444. This is the widest non-geometry integer range in the table.
    parameters[ProjectorParameter.VgaSamples] = new ParameterInfo(
    ProjectorParameterCategory.AdvVga, ProjectorCommand.AnalogSamples, typeof(int),
        "VGA Samples", 0, 1444, ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.VgaPhase] = new ParameterInfo(
    ProjectorParameterCategory.AdvVga, ProjectorCommand.AnalogPhase,
        typeof(int), "VGA Phase", -15, 15, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The four lamp status entries are ReadOnly and filed under Lamp. None of them appears in
    // IsSingleLampParameter, IsDualLampParameter or IsQuadLampParameter, so the projector-aware
    // queries never return them for any lamp count.
    parameters[ProjectorParameter.Lamp1Status] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Status, typeof(LampStage),
        "Lamp 1 Status", (int)LampStage.Off, (int)LampStage.Lamp_M,
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp2Status] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Status, typeof(LampStage),
        "Lamp 2 Status", (int)LampStage.Off, (int)LampStage.Lamp_M,
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp3Status] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp3Status, typeof(LampStage),
        "Lamp 3 Status", (int)LampStage.Off, (int)LampStage.Lamp_M,
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp4Status] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp4Status, typeof(LampStage),
        "Lamp 4 Status", (int)LampStage.Off, (int)LampStage.Lamp_M,
        ParameterFlags.ReadOnly);

    // Like the status entries, CompensationMode and CompensationValue are in the Lamp category but
    // in none of the lamp-count lists, so only the category and flag-only queries return them. Its
    // strings "auto" and "manual" come from the option-string methods.
    parameters[ProjectorParameter.CompensationMode] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.CompensationMode,
        typeof(CompensationMode), "Compensation", (int)CompensationMode.Auto,
        (int)CompensationMode.Manual, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Compensation runs 0..200 with 100 passed as the third number, which is the midpoint of that
    // range.
    parameters[ProjectorParameter.CompensationValue] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Compensation, typeof(int),
        "Compensation", 0, 200, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Typed bool, but it uses the range-plus-third-number constructor with bounds
    // OnOff.Off..OnOff.On and a third number of 1.
    parameters[ProjectorParameter.Conditioning] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Conditioning, typeof(bool),
        "Conditioning", (int)OnOff.Off, (int)OnOff.On, 1,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The hours and strikes counters are read-only and in the Lamp category. Which ones a
    // projector gets depends on the lamp-count lists. For example, a two-lamp projector gets Lamp1
    // and Lamp2 counters, and Lamp3 and Lamp4 are dropped.
    parameters[ProjectorParameter.Lamp1Hours] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Hours, typeof(int),
        "Lamp1 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp1Strikes] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Strikes, typeof(int),
        "Lamp1 strikes",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp2Hours] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Hours, typeof(int),
        "Lamp2 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp2Strikes] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Strikes, typeof(int),
        "Lamp2 strikes",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp3Hours] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp3Hours, typeof(int),
        "Lamp3 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp3Strikes] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp3Strikes, typeof(int),
        "Lamp3 strikes",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp4Hours] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp4Hours, typeof(int),
        "Lamp4 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp4Strikes] = new ParameterInfo(
        ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp4Strikes, typeof(int),
        "Lamp4 strikes",
        ParameterFlags.ReadOnly);

    // Lamp2Mode and Lamp4Mode share the LampMode command. Only IsDualLampParameter lists Lamp2Mode
    // and only IsQuadLampParameter lists Lamp4Mode, so a projector sees at most one of them. A
    // single-lamp projector sees neither.
    parameters[ProjectorParameter.Lamp2Mode] = new ParameterInfo(
          ProjectorParameterCategory.Lamp, ProjectorCommand.LampMode,
          typeof(Lamp2Mode), "Lamp mode", (int)Lamp2Mode.Bright, (int)Lamp2Mode.Auto,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.Lamp4Mode] = new ParameterInfo(
          ProjectorParameterCategory.Lamp, ProjectorCommand.LampMode,
          typeof(Lamp4Mode), "Lamp mode", (int)Lamp4Mode.Bright_AllOn,
          (int)Lamp4Mode.Auto, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The range is 60..100 with 100 passed as the third number. LampPower is in all three
    // lamp-count lists, so it is returned for 1, 2 and 4 lamps.
    parameters[ProjectorParameter.LampPower] = new ParameterInfo(
          ProjectorParameterCategory.Lamp, ProjectorCommand.LampPower, typeof(int),
          "Lamp power", 60, 100, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The three ColourTfr entries are typed float[] and carry no range, so any numeric bounds for
    // them are not defined here.
    parameters[ProjectorParameter.Tcgd1Data] = new ParameterInfo(
      ProjectorParameterCategory.ColourTfr, ProjectorCommand.Tcgd1Data,
    typeof(float[]), "TCGD1 Data", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.Tcgd2Data] = new ParameterInfo(
          ProjectorParameterCategory.ColourTfr, ProjectorCommand.Tcgd2Data,
          typeof(float[]), "TCGD2 Data", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.McgdData] = new ParameterInfo(
      ProjectorParameterCategory.ColourTfr, ProjectorCommand.McgdData,
      typeof(float[]), "MCGD data", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The warp types are written fully qualified from DRATEREX.Projector.Warp, and the range runs
    // GeometryEngine.Off..Pad.
    parameters[ProjectorParameter.GeometryEngineSelect] = new ParameterInfo(
          ProjectorParameterCategory.WarpMain, ProjectorCommand.GeometryEngineSelect,
          typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection",
          (int)DRATEREX.Projector.Warp.GeometryEngine.Off,
          (int)DRATEREX.Projector.Warp.GeometryEngine.Pad,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The rotation angle allows a full signed turn, -180..180.
    parameters[ProjectorParameter.UrdAngle] = new ParameterInfo(
        ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdRotation,
        typeof(int), "Rotation angle", -180, 180,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The warp slot is typed as the WarpSlot enum, but its bounds are the literals 0 and 8.
    parameters[ProjectorParameter.WarpSlot] = new ParameterInfo(
          ProjectorParameterCategory.WarpMain, ProjectorCommand.WarpSlot,
          typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot",
          0, 8,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The keystone entries are signed ±50. The eight corner entries that follow are signed ±500.
    parameters[ProjectorParameter.VKeystone] = new ParameterInfo(
    ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdVKeyStone, typeof(int),
        "V-Keystone", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.HKeystone] = new ParameterInfo(
    ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdHKeyStone, typeof(int),
        "H-Keystone", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Each corner has a separate X and Y entry with its own Urd command. All eight share the range
    // -500..500 and the same flags.
    parameters[ProjectorParameter.LowerLeftX] = new ParameterInfo(
    ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdLowerLeftX, typeof(int),
        "Lower-Left X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.LowerLeftY] = new ParameterInfo(
          ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdLowerLeftY,
        typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.LowerRightX] = new ParameterInfo(
          ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdLowerRightX,
          typeof(int), "Lower-Right X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.LowerRightY] = new ParameterInfo(
          ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdLowerRightY,
          typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.UpLeftX] = new ParameterInfo(
    ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdUpLeftX, typeof(int),
        "Up-Left X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.UpLeftY] = new ParameterInfo(
    ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdUpLeftY, typeof(int),
        "Up-Left Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.UpRightX] = new ParameterInfo(
    ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdUpRightX, typeof(int),
        "Up-Right X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.UpRightY] = new ParameterInfo(
          ProjectorParameterCategory.WarpMain, ProjectorCommand.UrdUpRightY,
        typeof(int), "Up-Right Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Begins the WarpMapping group. The overlay and freeze entries are bool, and the input entry
    // is an enum.
    parameters[ProjectorParameter.WmOverlayEnable] = new ParameterInfo(
          ProjectorParameterCategory.WarpMapping, ProjectorCommand.WMOverlayEnable,
          typeof(bool), "Warp-Map Overlay", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The range runs WarpInput.Main..Sub with 0 passed as the third number. The strings "main" and
    // "sub" come from both option-string methods.
    parameters[ProjectorParameter.WmInput] = new ParameterInfo(
    ProjectorParameterCategory.WarpMapping, ProjectorCommand.WMInput,
    typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input",
    (int)DRATEREX.Projector.Warp.WarpInput.Main,
    (int)DRATEREX.Projector.Warp.WarpInput.Sub, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.WmFreeze] = new ParameterInfo(
    ProjectorParameterCategory.WarpMapping, ProjectorCommand.WMFreezeImage,
        typeof(bool), "Warp-Map Freeze", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The EdgeBlend category is also used further down for the S-curve and laser-array entries, so
    // a category query for EdgeBlend returns them together.
    parameters[ProjectorParameter.EdgeBlendBlending] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.EBBlending, typeof(EdgeBlendBlending),
        "EdgeBlendBlending", (int)EdgeBlendBlending.Grid, (int)EdgeBlendBlending.Soft,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Flagged only WriteOnly, without HasAdmin or Gui3D. Any flag query that includes HasAdmin
    // excludes it, while a query for WriteOnly alone returns it. Its bounds are casts of the
    // UrdAreas members URD_TAREA and URD_RAREA.
    parameters[ProjectorParameter.EdgeBlendGridOn] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.EBGridOn, typeof(int),
        "Resets Edge Blend parameters", (int)DRATEREX.Projector.Warp.UrdAreas.URD_TAREA,
        (int)DRATEREX.Projector.Warp.UrdAreas.URD_RAREA,
        ParameterFlags.WriteOnly);

    // All nine BLU matrix cells share the range 0..63.
    parameters[ProjectorParameter.EdgeBlendBluTop] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUTop, typeof(int),
        "BLU Top", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluTopLeft] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUTopLeft,
        typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluTopRight] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUTopRight,
          typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluBottom] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUBottom,
        typeof(int), "BLU Bottom", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluBottomLeft] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUBottomLeft,
          typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluBottomRight] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendMatrix,
          ProjectorCommand.EBBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluMiddle] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUMiddle,
        typeof(int), "BLU Middle", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluMiddleLeft] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUMiddleLeft,
          typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBluMiddleRight] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendMatrix, ProjectorCommand.EBBLUMiddleRight,
          typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The blur offsets take their sign from the side. Left-hand entries (TopLeft, BottomLeft) run
    // 0..100 and right-hand entries (TopRight, BottomRight) run -100..0, for both X and Y.
    parameters[ProjectorParameter.EdgeBlendBlurTopleftX] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURTopleftX,
        typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurToprightX] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURToprightX,
          typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurBottomleftX] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURBottomleftX,
          typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurBottomrightX] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURBottomrightX,
          typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurTopleftY] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURTopleftY,
          typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurToprightY] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURToprightY,
          typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurBottomleftY] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURBottomleftY,
          typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.EdgeBlendBlurBottomrightY] = new ParameterInfo(
          ProjectorParameterCategory.EdgeBlendBlur, ProjectorCommand.EBBLURBottomrightY,
          typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The top and bottom blanking limits are 0..720 and the left and right limits are 0..1280.
    // These differ from the ICP blanking entries further down, which use 0..100 and 0..255.
    parameters[ProjectorParameter.BlankingTop] = new ParameterInfo(
    ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int),
        "Top blanking", 0, 720, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.BlankingBottom] = new ParameterInfo(
          ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int),
          "Bottom blanking", 0, 720, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.BlankingLeft] = new ParameterInfo(
          ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int),
          "Left blanking", 0, 1280, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.BlankingRight] = new ParameterInfo(
          ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int),
          "Right blanking", 0, 1280, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The OnOffStatus entries (power, shutter, freeze) are bool and writable, with HasAdmin,
    // WriteOnly and Gui3D.
    parameters[ProjectorParameter.PowerState] = new ParameterInfo(
    ProjectorParameterCategory.OnOffStatus, ProjectorCommand.PowerStatus, typeof(bool),
        "Power status", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorParameter.ShutterState] = new ParameterInfo(
          ProjectorParameterCategory.OnOffStatus, ProjectorCommand.ShutterStatus,
          typeof(bool), "Shutter state", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    parameters[ProjectorParameter.FreezeState] = new ParameterInfo(
          ProjectorParameterCategory.OnOffStatus, ProjectorCommand.FreezeControl,
          typeof(bool), "Freeze state", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    // The S-curve power runs 10..25 with the third number 10, equal to the lower bound.
    parameters[ProjectorParameter.SCurvePower] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.EBSCurvePower,
        typeof(int), "S-Curve Power",
        10, 25,
        10, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // Filed under EdgeBlend although its command is LaserSegmentation. It is a bool with no range.
    parameters[ProjectorParameter.PanelElectronicsInfo] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LaserSegmentation,
        typeof(bool), "Segmentation",
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The array height and width each run 1..4 with the third number 1.
    parameters[ProjectorParameter.PanelElectronicsTotalHeight] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LaserArrayHeight,
        typeof(int), "Array height",
        1, 4, 1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.PanelElectronicsTotalWidth] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LaserArrayWidth,
        typeof(int), "Array width",
        1, 4, 1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The array positions run 0..3, one less than the largest height or width of 4 allowed above.
    parameters[ProjectorParameter.PanelElectronicsXPosition] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LaserArrayXPositionCommand,
        typeof(int), "Array H-Position",
        0, 3, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.PanelElectronicsYPosition] = new ParameterInfo(
    ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LaserArrayYPositionCommand,
        typeof(int), "Array V-Position",
        0, 3, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The ICP size and position entries share the SizePosition category with V-Position and
    // H-Position, so a category query returns all of them together.
    parameters[ProjectorParameter.IcpSizePosEnabled] = new ParameterInfo(
    ProjectorParameterCategory.SizePosition, ProjectorCommand.SizePosEnable,
        typeof(bool), "Enable", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Bounded 0..1 by literals. The matching strings "global" and "modal" come from
    // GetParameterValues and from GetCommandValues for SizePosScope.
    parameters[ProjectorParameter.IcpSizePosSettings] = new ParameterInfo(
    ProjectorParameterCategory.SizePosition, ProjectorCommand.SizePosScope,
        typeof(SizePosScope), "Settings", 0, 1,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // A bool given bounds 0..1 and the third number 1. It is flagged Lens rather than Gui3D, like
    // the size entries below.
    parameters[ProjectorParameter.IcpSizePosAspectLockEnabled] = new ParameterInfo(
    ProjectorParameterCategory.SizePosition, ProjectorCommand.SizePosAspectEnable,
        typeof(bool), "Aspect Lock",
        0, 1, 1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Lens);

    // The H and V sizes each run 50..5000 with 1000 passed as the third number.
    parameters[ProjectorParameter.IcpSizePosSizeH] = new ParameterInfo(
    ProjectorParameterCategory.SizePosition, ProjectorCommand.ScreenSizeHCommand,
        typeof(int), "H Size",
        50, 5000, 1000, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Lens);

    parameters[ProjectorParameter.IcpSizePosSizeV] = new ParameterInfo(
    ProjectorParameterCategory.SizePosition, ProjectorCommand.ScreenSizeVCommand,
        typeof(int), "V Size",
        50, 5000, 1000, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Lens);
    
    // In the IcpBlanking group, the top and bottom entries run 0..100 and the left and right
    // entries run 0..255.
    parameters[ProjectorParameter.IcpBlankingEnabled] = new ParameterInfo(
    ProjectorParameterCategory.IcpBlanking, ProjectorCommand.BlankingEnable,
        typeof(bool), "Enable Blanking", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.IcpBlankingTop] = new ParameterInfo(
    ProjectorParameterCategory.IcpBlanking, ProjectorCommand.BlankingTopCommand,
        typeof(int), "Top Blanking", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.IcpBlankingBottom] = new ParameterInfo(
    ProjectorParameterCategory.IcpBlanking, ProjectorCommand.BlankingBottomCommand,
        typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.IcpBlankingLeft] = new ParameterInfo(
    ProjectorParameterCategory.IcpBlanking, ProjectorCommand.BlankingLeftCommand,
        typeof(int), "Left Blanking", 0, 255, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorParameter.IcpBlankingRight] = new ParameterInfo(
    ProjectorParameterCategory.IcpBlanking, ProjectorCommand.BlankingRightCommand,
        typeof(int), "Right Blanking", 0, 255, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The network entries are string or bool with no range and no Gui3D flag.
    parameters[ProjectorParameter.IpControlAddress] = new ParameterInfo(
    ProjectorParameterCategory.Network, ProjectorCommand.ControlPortAddress,
        typeof(string), "Control IP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.IpControlSubnet] = new ParameterInfo(
    ProjectorParameterCategory.Network, ProjectorCommand.ControlPortSubnetMask,
        typeof(string), "Control Subnet", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.IpControlDhcp] = new ParameterInfo(
    ProjectorParameterCategory.Network, ProjectorCommand.ControlPortDHCP,
        typeof(bool), "Control DHCP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.IpLanAddress] = new ParameterInfo(
    ProjectorParameterCategory.Network, ProjectorCommand.LanIPAddress,
        typeof(string), "Lan IP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.IpLanSubnet] = new ParameterInfo(
    ProjectorParameterCategory.Network, ProjectorCommand.LanSubnetMask,
        typeof(string), "Lan Subnet", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorParameter.IpLanDhcp] = new ParameterInfo(
    ProjectorParameterCategory.Network, ProjectorCommand.LanDHCP,
        typeof(bool), "Lan DHCP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The temperature readings are int, ReadOnly and carry no range.
    parameters[ProjectorParameter.TempDmd] = new ParameterInfo(
      ProjectorParameterCategory.Temperature, ProjectorCommand.DmdTemperature,
    typeof(int), "DMD temperature", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.TempInlet] = new ParameterInfo(
    ProjectorParameterCategory.Temperature, ProjectorCommand.InletTemperature,
        typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

    // Bounded by the literals 0 and 1 rather than SystemConfig members.
    parameters[ProjectorParameter.SystemOptions] = new ParameterInfo(
    ProjectorParameterCategory.System, ProjectorCommand.STUConfiguration,
        typeof(SystemConfig), "Configuration", 0,
        1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The display processing range runs Latency.Slow..Fast under the GeoCompMode command.
    parameters[ProjectorParameter.ProcessingMode] = new ParameterInfo(
        ProjectorParameterCategory.System, ProjectorCommand.GeoCompMode,
    typeof(Latency), "Display processing", (int)Latency.Slow,
        (int)Latency.Fast, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Bounded from Orientation.FrontDesktop to Orientation.RearCeiling.
    parameters[ProjectorParameter.Orientation] = new ParameterInfo(
    ProjectorParameterCategory.System, ProjectorCommand.ProjectionMode,
        typeof(Orientation), "Orientation", (int)Orientation.FrontDesktop,
        (int)Orientation.RearCeiling,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The IR address runs 0..255 and is sent through the RemoteIdEnable command.
    parameters[ProjectorParameter.IrAddress] = new ParameterInfo(
    ProjectorParameterCategory.System, ProjectorCommand.RemoteIdEnable,
        typeof(int), "IR Address", 0, 255,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The range runs VerticalMode.Vertical..Normal with the third number 0. It pairs with the
    // strings "vertical" and "normal".
    parameters[ProjectorParameter.VerticalMode] = new ParameterInfo(
          ProjectorParameterCategory.System, ProjectorCommand.VerticalMode,
        typeof(VerticalMode), "Vertical Mode", (int)VerticalMode.Vertical,
          (int)VerticalMode.Normal, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The bounds 0..21 cover exactly the 22 strings that GetParameterValues returns for this key,
    // from "white" at index 0 to "off" at index 21.
    parameters[ProjectorParameter.FormatterPattern] = new ParameterInfo(
          ProjectorParameterCategory.System, ProjectorCommand.SetFormatterPattern,
          typeof(FormatterPattern), "Formatter pattern",
          0, 21,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The Version entries are all ReadOnly and have no range. Those listed here are also named in
    // IsReadOnlyParameter.
    parameters[ProjectorParameter.BoardOpModel] = new ParameterInfo(
    ProjectorParameterCategory.Version, ProjectorCommand.BoardOpModelInfo,
        typeof(string), "Model name", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardOpLens] = new ParameterInfo(
    ProjectorParameterCategory.Version, ProjectorCommand.BoardOpLensInfo,
        typeof(string), "Lens version", ParameterFlags.ReadOnly);

    // The lamp serial entries sit in the Version category, not Lamp. The lamp-count branch in the
    // projector-aware queries therefore never looks at them: they are returned on flags and the 3D
    // check alone, even though the lamp-count lists name them.
    parameters[ProjectorParameter.Lamp4Serial] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardLamp4Info3,
          typeof(string), "Lamp4 serial no", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp3Serial] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardLamp3Info3,
          typeof(string), "Lamp3 serial no", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp2Serial] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardLamp2Info3,
          typeof(string), "Lamp2 serial no", ParameterFlags.ReadOnly);

    // The board IDs are typed int and the other Version entries are string. BoardInfo3DID and
    // BoardInfo3DVER are also in Is3DParameter.
    parameters[ProjectorParameter.BoardBaseInfoID] = new ParameterInfo(
    ProjectorParameterCategory.Version, ProjectorCommand.BoardBaseInfoID,
        typeof(int), "Board ID", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardInfo3DID] = new ParameterInfo(
    ProjectorParameterCategory.Version, ProjectorCommand.BoardInfo3DID,
        typeof(int), "3D board ID", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardInfo3DVersion] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardInfo3DVersion,
          typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardOpInfoSerNo] = new ParameterInfo(
    ProjectorParameterCategory.Version, ProjectorCommand.BoardOpInfoSerNo,
        typeof(string), "Serial number", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardBaseInfoBASE] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardSoftVersion,
          typeof(string), "Software version", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardBaseInfoVER] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardBaseInfoVER,
          typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardMainInfoVER] = new ParameterInfo(
          ProjectorParameterCategory.Version, ProjectorCommand.BoardMainInfoVER,
          typeof(string), "Firmware version", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.BoardInfo3DVER] = new ParameterInfo(
    ProjectorParameterCategory.Version, ProjectorCommand.BoardInfo3DVER,
        typeof(string), "3D firmware version", ParameterFlags.ReadOnly);

    parameters[ProjectorParameter.Lamp1Serial] = new ParameterInfo(
          ProjectorParameterCategory.Version,
          ProjectorCommand.BoardLamp1Info3,
          typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

         // The finished dictionary is handed to the Parameters getter, which stores it in
         // _parameters.
         return parameters;
      }

      /// <summary>
      /// Returns the option strings for list-type settings, keyed by ProjectorParameter. It builds
      /// a new array on each call, so callers may modify the result.
      /// </summary>
      public static string[] GetParameterValues(
            ProjectorParameter parameter)
      {
            // Each case here has a twin in GetCommandValues, keyed by the parameter's command,
            // holding the same strings in the same order. Editing one list without the other makes
            // the two lookups disagree.
            switch(parameter) {
            case ProjectorParameter.TestPattern:
            // Fourteen pattern names, from "greyvbars" to "convergence".
            return new string[] { "greyvbars", "greyhbars",
          "aspecttest", "alignmentgrid", "warpadjust", "smpte",
         "checker", "whitefield", "blackfield", "custom1", "custom2",
         "custom3", "custom4", "convergence" };
         case ProjectorParameter.Format3D:
            return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
         case ProjectorParameter.FormatterPattern:
            // Twenty-two names, so index 21 is "off". This matches the FormatterPattern table
            // range of 0..21.
            return new string[] { "white", "black", "green", "red", "blue", "magenta",
         "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
          "max_lumens", "native_white", "native_black", "native_green",
         "native_red", "native_blue", "native_magenta", "native_cyan",
         "native_yellow", "off" };
         case ProjectorParameter.Dominance3D:
            return new string[] { "left", "right" };
         case ProjectorParameter.SyncPolarity3D:
                return new string[] { "pos", "neg" };
            case ProjectorParameter.IcpSizePosSettings:
                return new string[] { "global", "modal"};
            case ProjectorParameter.CompensationMode:
                return new string[] { "auto", "manual" };
            case ProjectorParameter.VerticalMode:
                return new string[] { "vertical", "normal" };
            case ProjectorParameter.WmInput:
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
      public static List<ProjectorParameter> GetParameters(
            ProjectorParameterCategory category)
      {
         List<ProjectorParameter>
            parameters;

         parameters = new List<ProjectorParameter>();

         // Reads _parameters directly, so it relies on Parameters having been read at least once
         // beforehand.
         foreach(KeyValuePair<ProjectorParameter, ParameterInfo> pair in _parameters)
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
      public static List<ProjectorParameter> GetParameters(
            ParameterFlags flags)
      {
         // Every requested bit must be set on the entry. For example, asking for HasAdmin | Gui3D
         // keeps PipSize (HasAdmin | WriteOnly | Gui3D) and drops Brightness (HasAdmin |
         // WriteOnly).
         List<ProjectorParameter>
            parameters;

         parameters = new List<ProjectorParameter>();

         foreach(KeyValuePair<ProjectorParameter, ParameterInfo> pair in _parameters)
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
      public static List<ProjectorParameter> GetParameters(
            Projector    projector,
            ParameterFlags flags)
      {
         // Applies the same all-bits flag test, then two projector checks: 3D-only parameters are
         // skipped for a non-3D projector, and Lamp-category parameters must appear in the list
         // for the projector's lamp count.
         List<ProjectorParameter>
            parameters;
         ProjectorParameter
            ppIndex;

         parameters = new List<ProjectorParameter>();

         foreach(KeyValuePair<ProjectorParameter, ParameterInfo> pair in _parameters)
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
               if(pair.Value.Category == ProjectorParameterCategory.Lamp)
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
      /// instead of the keys. It also reads _parameters directly, and any change to one filter must
      /// be copied to the other.
      /// </summary>
      public static List<ParameterInfo> GetParameterInfo(
          Projector projector, ParameterFlags flags)
      {
          List<ParameterInfo>
             info;
          ProjectorParameter
             ppIndex;

          info = new List<ParameterInfo>();

          foreach (KeyValuePair<ProjectorParameter, ParameterInfo> pair in _parameters)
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
                  if (pair.Value.Category == ProjectorParameterCategory.Lamp)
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
            ProjectorParameterCategory category)
      {
         List<ParameterInfo>
            parameters;

         parameters = new List<ParameterInfo>();

         foreach(KeyValuePair<ProjectorParameter, ParameterInfo> pair in _parameters)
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
            case ProjectorCommand.SetPattern:
                return new string[] { "greyvbars", "greyhbars", "aspecttest",
               "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield",
               "blackfield", "custom1", "custom2", "custom3", "custom4",
               "convergence" };
            case ProjectorCommand.InputFormat3D:
                return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
            case ProjectorCommand.SetFormatterPattern:
                return new string[] { "white", "black", "green", "red", "blue", "magenta",
               "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                "max_lumens", "native_white", "native_black", "native_green",
               "native_red", "native_blue", "native_magenta", "native_cyan",
               "native_yellow", "off" };
            case ProjectorCommand.Dominance3D:
                return new string[] { "left", "right" };
            case ProjectorCommand.SyncPolarity3D:
                return new string[] { "pos", "neg" };
            case ProjectorCommand.SizePosScope:
                return new string[] { "global", "modal"};
            case ProjectorCommand.CompensationMode:
                return new string[] { "auto", "manual" };
            case ProjectorCommand.VerticalMode:
                return new string[] { "vertical", "normal" };
            case ProjectorCommand.WMInput:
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
      public static bool Is3DParameter(ProjectorParameter parameter)
      {
         switch(parameter)
         {
            case ProjectorParameter.BoardInfo3DID:
            case ProjectorParameter.DarkTime3D:
            case ProjectorParameter.Dominance3D:
            case ProjectorParameter.Enable3D:
            case ProjectorParameter.BoardInfo3DVER:
            case ProjectorParameter.Format3D:
            case ProjectorParameter.FrameMultiplier3D:
            case ProjectorParameter.InputSourceForPip:
            case ProjectorParameter.SyncOffset3D:
            case ProjectorParameter.SyncPolarity3D:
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
      public static bool IsSingleLampParameter(ProjectorParameter parameter)
      {
         switch(parameter)
         {
            case ProjectorParameter.Lamp1Hours:
            case ProjectorParameter.Lamp1Serial:
            case ProjectorParameter.Lamp1Strikes:
            case ProjectorParameter.LampPower:
               return(true);
         }

         return(false);
      }

      /// <summary>
      /// For two lamps, the lamp 1 and lamp 2 counters, LampPower and Lamp2Mode are kept. Lamp4Mode
      /// is absent, so only one lamp-mode entry appears.
      /// </summary>
      public static bool IsDualLampParameter(ProjectorParameter parameter)
      {
         switch(parameter)
         {
            case ProjectorParameter.LampPower:
            case ProjectorParameter.Lamp1Hours:
            case ProjectorParameter.Lamp1Serial:
            case ProjectorParameter.Lamp1Strikes:
            case ProjectorParameter.Lamp2Hours:
            case ProjectorParameter.Lamp2Serial:
            case ProjectorParameter.Lamp2Strikes:
            case ProjectorParameter.Lamp2Mode:
                return (true);
        }

         return(false);
      }

      /// <summary>
      /// For four lamps, the counters for all four lamps, LampPower and Lamp4Mode are kept.
      /// Lamp2Mode is not listed, so a quad projector gets only the Lamp4Mode variant of the shared
      /// LampMode command.
      /// </summary>
      public static bool IsQuadLampParameter(ProjectorParameter parameter)
      {
         switch(parameter)
         {
            case ProjectorParameter.LampPower:
            case ProjectorParameter.Lamp2Hours:
            case ProjectorParameter.Lamp2Serial:
            case ProjectorParameter.Lamp2Strikes:
            case ProjectorParameter.Lamp3Hours:
            case ProjectorParameter.Lamp3Strikes:
            case ProjectorParameter.Lamp3Serial:
            case ProjectorParameter.Lamp4Hours:
            case ProjectorParameter.Lamp4Strikes:
            case ProjectorParameter.Lamp4Serial:
            case ProjectorParameter.Lamp4Mode:
            case ProjectorParameter.Lamp1Hours:
            case ProjectorParameter.Lamp1Strikes:
            case ProjectorParameter.Lamp1Serial:
                return(true);
         }
         return(false);
      }

      /// <summary>
      /// A hand-kept list that, as the table stands, names exactly the entries built with
      /// ParameterFlags.ReadOnly. It does not read the flags, so a new read-only entry must be
      /// added both to the table and here.
      /// </summary>
      public static bool IsReadOnlyParameter(ProjectorParameter parameter)
      {
         switch(parameter)
         {
            case ProjectorParameter.BoardBaseInfoBASE:
            case ProjectorParameter.BoardBaseInfoID:
            case ProjectorParameter.BoardBaseInfoVER:
            case ProjectorParameter.BoardInfo3DID:
            case ProjectorParameter.BoardInfo3DVER:
            case ProjectorParameter.BoardInfo3DVersion:
            case ProjectorParameter.BoardMainInfoVER:
            case ProjectorParameter.BoardOpInfoSerNo:
            case ProjectorParameter.BoardOpLens:
            case ProjectorParameter.Lamp1Hours:
            case ProjectorParameter.Lamp1Serial:
            case ProjectorParameter.Lamp1Strikes:
            case ProjectorParameter.Lamp2Hours:
            case ProjectorParameter.Lamp2Serial:
            case ProjectorParameter.Lamp2Strikes:
            case ProjectorParameter.Lamp3Hours:
            case ProjectorParameter.Lamp3Serial:
            case ProjectorParameter.Lamp3Strikes:
            case ProjectorParameter.Lamp4Hours:
            case ProjectorParameter.Lamp4Serial:
            case ProjectorParameter.Lamp4Strikes:
            case ProjectorParameter.Lamp1Status:
            case ProjectorParameter.Lamp2Status:
            case ProjectorParameter.Lamp3Status:
            case ProjectorParameter.Lamp4Status:
            case ProjectorParameter.TempDmd:
            case ProjectorParameter.TempInlet:
            case ProjectorParameter.Identify:
            case ProjectorParameter.BoardOpModel:
                return (true);
        }
         return(false);
      }

      /// <summary>
      /// The lazily built public view of the table. Its first read triggers CreateParameterTable,
      /// and every later read returns the same dictionary instance, so changes made through it are
      /// seen by all the static queries.
      /// </summary>
      public static Dictionary<ProjectorParameter, ParameterInfo> Parameters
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
