/*
 * Defines this model's value sets in the same groups as the other model namespaces, with
 * Orientation and ErrorStatus placed under the general enums. Most enums number their members
 * implicitly from 0, so default(T) is the first member. EdgeBlendReset, LampMode and
 * FormatterPattern fix their numbers explicitly, so reordering their members leaves the values
 * unchanged.
 */
using System;
using System.ComponentModel;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    #region Initialisation Enums

    public enum Input { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe, DisplayPortDualPipeEastWest, HDMIDualPipeLR }
    /// <summary>
    /// DisplayPortDuelPipe here and DisplayPortDualPipe in Input3D are both 6, so the two enums
    /// match by number but not by name.
    /// </summary>
    public enum Input2D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDuelPipe }
    public enum Input3D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe }
    public enum Latency { LowLatency, BestPicture }

    #endregion

    #region Screen Output Enums

    public enum SystemConfig { PIP, EdgeBlend }

    #endregion
    #region Input Enums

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
        /// Empty is 8, the last of nine members.
        /// </summary>
        Peak, REC709, REC601, C3200K, C5400K, C6500K, C8000K, C9000K, Empty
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
    /// LampMode leaves 1 and 2 without names, and Enum.IsDefined is false for them.
    /// </summary>
    public enum LampMode { All = 0, Auto1 = 3 } // 2 is not used
    #endregion

    #region General Enums
    public enum NudgeAction { Up, Down, Left, Right }
    public enum PipMode { Off, PIP, PAP, POP }
    public enum PipInput { Composite1, Composite2, SVideo, Component, VGA, HDSDI, DVI, HDMI }
    public enum PipSize { Small, Medium, Large }
    public enum PipPosition { TopLeft, TopRight, BottomLeft, BottomRight, FreeHV }
    public enum Orientation { DesktopFront, CeilingFront, DesktopRear, CeilingRear }
    /// <summary>
    /// None is 0 and Info is 1, the same member names the Insight4K3D240 namespace uses.
    /// </summary>
    public enum ErrorStatus { None, Info }
    #endregion
    #region Lens
    public enum FocusDistance { Near, Far }
    public enum LensAction { Up, Down, Left, Right, Centre, Stop }
    #endregion

    #region OEM Settings
    public enum EdgeBlendBlending { Off, SCurve, AlignmentPattern }
    /// <summary>
    /// Bits 1, 2 and 4 combine; for example, Width | BLU is 5.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset { Width = 1, Offset = 2, BLU = 4 }
    #endregion


    #region Formatter Tab Enums

    public enum FormatterPattern
    {
         /// <summary>
         /// Only these seven patterns are named. Their numbers match positions in the full lists of
         /// the other namespaces, for example NativeBlue 17 and Off 21, and a cast of 10 gives an
         /// unnamed value.
         /// </summary>
         Align = 9, NativeWhite = 13, NativeBlack = 14,
         NativeGreen = 15, NativeRed = 16, NativeBlue = 17,  Off = 21
    }

    #endregion
}
