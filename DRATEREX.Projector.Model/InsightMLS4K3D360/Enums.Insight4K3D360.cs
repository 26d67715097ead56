/*
 * The setting enums that this model's files use but its Enums.cs does not declare, copied from
 * the Insight4K3D360 model's set (Insight4K3D360/Insight4K3D360.cs).
 */
using System;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public enum AspectRatio { Source, FillDisplay, FillCrop, Anamorphic, TheatreScope }
    public enum ChromaSharpness { Off, Low, High }
    public enum CompensationMode { Auto, Manual }
    public enum ColorTemp { C5500K, C6500K, C7500K, C9300K }
    public enum BlackLevelOffset { IRE, IRE75 }
    public enum DviPort { Digital, Analog }
    public enum DigitalColorSpace { RGB, YPbPr, Auto }
    public enum DigitalRange { Full, Limited, Auto }
    public enum ComponentColorSpace { RGB, YPbPr }
    public enum ComponentSyncType { ThreeWire, FourWire, Auto }
    public enum FrameMultiplier3D { Auto, X1, X2, X3 }
    public enum Format3D { Auto, Sequential, FramePack, TopAndBottom, SideBySide }
    public enum Dominance3D { Left, Right }
    public enum FocusDistance { Near, Far }
    public enum EdgeBlendBlending { Off, SCurve, AlignmentPattern }
    /// <summary>
    /// Bit flags with no zero member. Example: Width | Offset is 3, and all three together are 7.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset { Width = 1, Offset = 2, BLU = 4 }
    /// <summary>
    /// Implicit values from White 0 to Off 21 are the reference numbering. The explicit values in
    /// the 120 and 40K models must keep agreeing with this order.
    /// </summary>
    public enum FormatterPattern
    {
        White, Black, Green, Red, Blue, Magenta, Cyan, Yellow,
        Checker, Align, hRamp, VRamp, MaxLumens,
        NativeWhite, NativeBlack, NativeGreen, NativeRed, NativeBlue, NativeMagenta, NativeCyan, NativeYellow, Off
    }
}
