using System;
using System.ComponentModel;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4KLED
{
    #region Initialisation Enums

    /// <summary>
    /// Values 0 to 6 correspond to Input2D and Input3D. Values 7 and 8 (the east-west and HDMI
    /// dual-pipe inputs) have no match in either of them.
    /// </summary>
    public enum Input { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe, DisplayPortDualPipeEastWest, HDMIDualPipeLR }
    /// <summary>
    /// DisplayPortDuelPipe and Input3D.DisplayPortDualPipe share the value 6 but differ in name, so
    /// round-tripping through strings fails between these two enums.
    /// </summary>
    public enum Input2D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDuelPipe }
    public enum Input3D { HDMIA, HDMIB, DisplayPortA, DisplayPortB, OptionSlotA, OptionSlotB, DisplayPortDualPipe }
    public enum Latency { LowLatency, BestPicture }

    #endregion

    #region Screen Output Enums

    public enum SystemConfig { PIP, EdgeBlend }
    public enum VerticalMode { Vertical, Normal }
    public enum Orientation { DesktopFront, CeilingFront, DesktopRear, CeilingRear }
    public enum ErrorStatus { None, Info }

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
    /// <summary>
    /// Nine members, so Empty is 8, the same as the other 4K models and unlike the Insight2KHead
    /// Gamut, where Empty is 10.
    /// </summary>
    public enum Gamut
    {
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
    /// Only 0 and 3 are named. 1 and 2 still cast to LampMode but produce unnamed values that
    /// Enum.IsDefined rejects.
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
    /// Bit flags with no zero member. Example: Offset | BLU is 6, and all three together are 7.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset { Width = 1, Offset = 2, BLU = 4 }
    #endregion


    #region Formatter Tab Enums

    /// <summary>
    /// Implicit values run from White 0 to Off 21. The 120 and 40K models assign the same numbers
    /// explicitly, so inserting or reordering members here would break the match between models.
    /// </summary>
    public enum FormatterPattern
    {
        White, Black, Green, Red, Blue, Magenta, Cyan, Yellow,
        Checker, Align, hRamp, VRamp, MaxLumens,
        NativeWhite, NativeBlack, NativeGreen, NativeRed, NativeBlue, NativeMagenta, NativeCyan, NativeYellow, Off
    }

    #endregion
}
