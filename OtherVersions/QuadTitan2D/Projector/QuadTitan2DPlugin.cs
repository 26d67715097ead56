/*
 * Defines the fixed option sets for a projector, where each member's integer value is the code
 * sent to the device. Most members have no explicit value and count up by one from the one before,
 * so adding or reordering a member changes every later code. Only EdgeBlendReset is a bit mask,
 * and all the others hold one choice at a time.
 */
using System;

namespace DRATEREX.Projector.QuadTitan2D
{
    // ------------------------------------------------------------------ //
    //  ENUMS                                                               //
    // ------------------------------------------------------------------ //

    public enum Input2D { CVBS1=0, CVBS2, SVideo, Component, VGA, SDI3G, DVI, HDMI, TestPattern }
    /// <summary>
    /// Codes 0 to 8 match Input2D member for member, and the 3D-only sources continue at MainDVI=9,
    /// SubHDMI=10 and DualPipe=11.
    /// </summary>
    public enum Input3D { CVBS1=0, CVBS2, SVideo, Component, VGA, SDI3G, DVI, HDMI,
                          TestPattern, MainDVI, SubHDMI, DualPipe }
    public enum VerticalMode       { Vertical=0, Normal }
    public enum ChromaSharpness    { Off=0, Low, High }
    public enum LumaSharpness      { Off=0, Low, High }
    public enum RecursiveNR        { Off=0, Low, Medium, High }
    public enum MosquitoNR         { Off=0, Low, Medium, High }
    public enum FocusDistance      { Near=0, Far }
    public enum SizePosScope       { Global=0, Modal }
    public enum AspectRatio        { Source=0, FillDisplay, FillCrop, Anamorphic, TheatreScope }
    public enum Overscan           { P0=0, P25, P5, P75 }
    public enum Orientation        { DesktopFront=0, CeilingFront, DesktopRear, CeilingRear }
    /// <summary>
    /// NudgeAction shares codes 0 to 3 with this set, but a cast of Centre (4) or Stop (5) to
    /// NudgeAction gives a value it does not define.
    /// </summary>
    public enum LensAction         { Up=0, Down, Left, Right, Centre, Stop }
    public enum NudgeAction        { Up=0, Down, Left, Right }
    public enum ColorTemp          { C5500K=0, C6500K, C7500K, C9300K }
    public enum CompensationMode   { Auto=0, Manual }
    public enum Format3D           { Auto=0, Sequential, FramePack, TopAndBottom, SideBySide }
    public enum Stream3GSDI        { Stream1=0, Stream2 }
    public enum DviPort            { Digital=0, Analog }
    /// <summary>
    /// Off is last at 21, so a pattern added before it would change the code for Off.
    /// </summary>
    public enum FormatterPattern   { White=0, Black, Green, Red, Blue, Magenta, Cyan,
                                     Yellow, Checker, Align, hRamp, VRamp, MaxLumens,
                                     NativeWhite, NativeBlack, NativeGreen, NativeRed,
                                     NativeBlue, NativeMagenta, NativeCyan, NativeYellow, Off }
    /// <summary>
    /// Members combine bitwise: Width|BLU is 0x05, and 0 selects nothing because no member is named
    /// for it.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset     { Width=0x01, Offset=0x02, BLU=0x04 }
    public enum EdgeBlendBlending  { Off=0, SCurve, AlignmentPattern }
    public enum BlackLevelOffset   { IRE=0, IRE75=1 }
    public enum DigitalColorSpace  { RGB=0, YPbPr, Auto }
    public enum DigitalRange       { Full=0, Limited, Auto }
    public enum ComponentColorSpace{ RGB=0, YPbPr }
    public enum ComponentSyncType  { ThreeWire=0, FourWire, Auto }
    public enum Latency            { LowLatency=0, BestPicture }
    public enum Gamma              { G10=0, G18, G20, G22, G24, G26, G28 }
    public enum Gamut              { Peak=0, HDTV, SDTV, C3200K, C5400K, C6500K,
                                     C8000K, C9000K, User1, User2 }
    public enum TestPattern        { GreyVBars=0, GreyHBars, AspectTest, AlignmentGrid,
                                     WarpAdjust, SMPTE, CheckerBoard, WhiteField,
                                     BlackField, Custom1, Custom2, Custom3, Custom4, Convergence }
    public enum PipMode            { Off=0, PIP, PAP, POP }
    public enum PipPosition        { TopLeft=0, TopRight, BottomLeft, BottomRight, FreeHV }
    public enum PipSize            { Small=0, Medium, Large }
    /// <summary>
    /// Numbers 0 to 7 line up with Input2D (HDSDI=5 as SDI3G=5), so a cast between them keeps the
    /// source, but TestPattern (8) has no match here.
    /// </summary>
    public enum PipInput           { Composite1=0, Composite2, SVideo, Component,
                                     VGA, HDSDI, DVI, HDMI }
    public enum SystemConfig       { PIP=0, EdgeBlend=1 }
    // 3D enums
    public enum Dominance3D        { Left=0, Right=1 }
    public enum SynchPolarity3D    { Positive=0, Negative=1 }
    /// <summary>
    /// Members are ordinal codes 0 to 3, so the time in a name is never the value sent.
    /// </summary>
    public enum DarkTime3D         { t0us=0, t650us, t1300us, t7500us }
    public enum FrameMultiplier3D  { X1=0, X2, X3 }
}
