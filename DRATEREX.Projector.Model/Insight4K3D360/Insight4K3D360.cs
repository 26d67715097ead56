/*
 * Defines this model's value sets in the same groups as the other model namespaces. Every enum
 * except EdgeBlendReset and LampMode numbers its members implicitly from 0, so default(T) is the
 * first member. Inserting or reordering a member in those enums shifts every later value, which
 * changes any number already stored or sent.
 */
using System;
using System.ComponentModel;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4K3D360
{
    #region Initialisation Enums

    public enum Input { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe, DisplayPortDualPipeEastWest, HDMIDualPipeLR }
    /// <summary>
    /// Input2D ends with DisplayPortDuelPipe and Input3D with DisplayPortDualPipe, both 6. Mapping
    /// one to the other works by cast, not by Enum.Parse on the name.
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
        /// With no user entries, Empty is 8 here.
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
    /// <summary>
    /// Auto is 0 here, while the Format3D in the HIGHliteLaser namespace has Off at 0 and Auto at
    /// 1, so a cast between them changes the meaning.
    /// </summary>
    public enum Format3D { Auto, Sequential, FramePack, TopAndBottom, SideBySide }
    public enum Dominance3D { Left, Right }
    public enum SynchPolarity3D { Positive, Negative }
    /// <summary>
    /// Only 0 and 3 are named, so casting 1 gives an unnamed LampMode whose ToString returns "1".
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
    /// The flag bits combine; for example, Width | Offset | BLU is 7. A zero value has no member
    /// name.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset { Width = 1, Offset = 2, BLU = 4 }
    #endregion


    #region Formatter Tab Enums

    public enum FormatterPattern
    {
        /// <summary>
        /// Implicit numbering runs from White at 0 to Off at 21. Align at 9 and NativeWhite at 13
        /// match the explicit numbers in the Insight4K3D120 and Insight4K3D40K namespaces.
        /// </summary>
        White, Black, Green, Red, Blue, Magenta, Cyan, Yellow,
        Checker, Align, hRamp, VRamp, MaxLumens,
        NativeWhite, NativeBlack, NativeGreen, NativeRed, NativeBlue, NativeMagenta, NativeCyan, NativeYellow, Off
    }

    #endregion
}
