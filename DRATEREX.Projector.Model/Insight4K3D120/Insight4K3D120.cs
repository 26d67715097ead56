/*
 * Defines this model's value sets in the same groups as the other model namespaces and adds a
 * LampMode enum. Most enums take implicit values from 0 in declaration order, so default(T) is the
 * first member. EdgeBlendReset, LampMode and FormatterPattern set their numbers explicitly, so
 * those numbers do not change when their members are reordered.
 */
using System;
using System.ComponentModel;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4K3D120
{
    #region Initialisation Enums

    public enum Input { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe, DisplayPortDualPipeEastWest, HDMIDualPipeLR }
    public enum Input2D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDuelPipe }
    public enum Input3D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe }
    public enum Latency { LowLatency, BestPicture }

    #endregion

    #region Screen Output Enums

    public enum SystemConfig { PIP, EdgeBlend }
    public enum VerticalMode { Vertical, Normal }
    public enum Orientation { DesktopFront, CeilingFront, DesktopRear, CeilingRear }
    /// <summary>
    /// OK is 0 and Warm is 1, unlike the member names the other namespaces use for ErrorStatus.
    /// </summary>
    public enum ErrorStatus { OK, Warm }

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
        /// This Gamut has no user entries, so Empty is 8.
        /// </summary>
        Peak, REC709, REC601, C3200K, C5400K,C6500K, C8000K, C9000K, Empty
    }

    public enum BlackLevelOffset { IRE, IRE75 }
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
    /// <summary>
    /// Only 0 and 3 have names. Casting 1 or 2 to LampMode still compiles and gives a value that
    /// matches neither member, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum LampMode { All = 0, Auto1 = 3 } // 2 is not used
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
    /// <summary>
    /// Values 1, 2 and 4 combine as bits; for example, Width | Offset is 3.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset { Width = 1, Offset = 2, BLU = 4 }
    #endregion


    #region Formatter Tab Enums

    public enum FormatterPattern
    {
        /// <summary>
        /// The explicit numbers keep the positions of the full FormatterPattern list declared in
        /// other namespaces: Align is 9 and Off is 21 in both, so a value cast to int is the same
        /// here as there. The numbers in between, 10 to 12 and 18 to 20, have no name.
        /// </summary>
        Align = 9, NativeWhite = 13, NativeBlack = 14,
        NativeGreen = 15, NativeRed = 16, NativeBlue = 17,  Off = 21
    }

    #endregion
}
