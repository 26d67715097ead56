/*
 * Defines the value sets for this model's settings, grouped into initialisation, screen output,
 * input, input config, 3D, lens, OEM and formatter tab. Every enum except EdgeBlendReset takes
 * implicit values from 0 in declaration order. So default(T) is the first member, and inserting or
 * reordering a member shifts the number of every member after it.
 */
using System;
using System.ComponentModel;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight2KHead
{
    #region Initialisation Enums

    public enum Input { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe, DisplayPortDualPipeEastWest, HDMIDualPipeLR }
    /// <summary>
    /// Input2D spells its last member DisplayPortDuelPipe while Input3D uses DisplayPortDualPipe.
    /// Both are 6, so converting by number pairs them but converting by name does not.
    /// </summary>
    public enum Input2D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDuelPipe }
    public enum Input3D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe }
    public enum Latency { LowLatency, BestPicture }

    #endregion

    #region Screen Output Enums

    public enum SystemConfig { PIP, EdgeBlend }
    public enum VerticalMode { Vertical, Normal }
    public enum Orientation { DesktopFront, CeilingFront, DesktopRear, CeilingRear }

    #endregion
    #region Input Enums

    public enum TestPattern { GreyVBars, GreyHBars, AspectTest, AlignmentGrid, WarpAdjust, SMPTE, CheckerBoard, WhiteField, BlackField, ScreenLayout }
    public enum Overscan { P0, P25, P5, P75 }
    public enum AspectRatio { Source, FillDisplay, FillCrop, Anamorphic, TheatreScope }
    public enum SizePosScope { Global, Modal }
    public enum MosquitoNR { Off, Low, Medium, High }
    public enum RecursiveNR { Off, Low, Medium, High }
    public enum ChromaSharpness { Off, Low, High }
    public enum LumaSharpness { Off, Low, High }
    public enum CompensationMode { Auto, Manual }
    public enum ColorTemp { C5500K, C6500K, C7500K, C9300K }
    public enum Gamut
    {
        /// <summary>
        /// Empty is 10 here because User1 and User2 come before it. The Gamut enums in the
        /// Insight4K3D namespaces have no user entries, so their Empty is 8.
        /// </summary>
        Peak, HDTV, SDTV, C3200K, C5400K, C6500K, C8000K, C9000K, User1, User2, Empty
    }

    public enum BlackLevelOffset { IRE, IRE75 }
    /// <summary>
    /// Normal is 0. The other model namespaces declare their own ErrorStatus with different member
    /// names.
    /// </summary>
    public enum ErrorStatus { Normal, OutputTiming }
    #endregion



    #region Input Config Enums
    public enum DviPort { Digital, Analog }
    public enum DigitalColorSpace { RGB, YPbPr, Auto }
    public enum DigitalRange { Full, Limited, Auto }
    public enum Stream3GSDI { Stream1, Stream2 }
    public enum ComponentColorSpace { RGB, YPbPr }
    public enum ComponentSyncType { ThreeWire, FourWire, Auto }
    #endregion  

    #region 3D Settings Enums
    public enum FrameMultiplier3D { Auto, X1, X2, X3 }
    public enum Format3D { Auto, Sequential, FramePack, TopAndBottom, SideBySide }
    public enum Dominance3D { Left, Right }
    public enum SynchPolarity3D { Positive, Negative }
    #endregion

    #region General Enums
    public enum NudgeAction { Up, Down, Left, Right }
    public enum PipMode { Off, PIP, PAP, POP }
    public enum PipInput { Composite1, Composite2, SVideo, Component, VGA, HDSDI, DVI, HDMI }
    public enum PipSize { Small, Medium, Large }
    public enum PipPosition { TopLeft, TopRight, BottomLeft, BottomRight, FreeHV }
    #endregion
    #region Lens
    public enum FocusDistance { Near, Far }
    public enum LensAction { Up, Down, Left, Right, Centre, Stop }
    #endregion

    #region OEM Settings
    public enum EdgeBlendBlending { Off, SCurve, AlignmentPattern }
    public enum EdgeBlendMaskStyle { L, R, M, T, B, N, BL, BR, TL, TR }
    /// <summary>
    /// The values are powers of two, so they combine as bits: Width | BLU is 5, and all three
    /// together is 7. There is no zero member, so default(EdgeBlendReset) is 0 with no name.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset { Width = 1, Offset = 2, BLU = 4 }
    #endregion


    #region Formatter Tab Enums

    public enum FormatterPattern
    {
        /// <summary>
        /// Implicit numbering puts Align at 9, NativeWhite at 13 and Off at 21. The Insight4K3D120
        /// and Insight4K3D40K namespaces pin these same numbers explicitly.
        /// </summary>
        White, Black, Green, Red, Blue, Magenta, Cyan, Yellow,
        Checker, Align, hRamp, VRamp, MaxLumens,
        NativeWhite, NativeBlack, NativeGreen, NativeRed, NativeBlue, NativeMagenta, NativeCyan, NativeYellow, Off
    }

    #endregion
}
