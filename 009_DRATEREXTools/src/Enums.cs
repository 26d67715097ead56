using System;


namespace DRATEREX.Tools
{
    public enum DhcpLeaseExpiryMode
    {
        Expires_30_mins,
        Expires_4_hours,
        Expires_8_hours,
        Expires_1_day,
        Expires_1_week,
        Expires_custom,
    }

    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so inserting or reordering members
    /// shifts every later value.
    /// </summary>
    public enum InputFormat
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "8K")]
        K8,
        [ParamAttr(Label = "4K")]
        K4,
        [ParamAttr(Label = "HD")]
        HD
    }

    public enum InputTransFormat
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "2-SI")]
        SI,
        [ParamAttr(Label = "SQD")]
        SQD
    }

    /// <summary>
    /// Values 4 and 5 are skipped on purpose; DisplayPortDualPipeLR and DisplayPortDualPipeEW are
    /// pinned to 6 and 7, so these numbers must not be renumbered when members are added.
    /// </summary>
    public enum InputMLS
    {
        [ParamAttr(Label = "HDMI A")]
        HDMIA,
        [ParamAttr(Label = "HDMI B")]
        HDMIB,
        [ParamAttr(Label = "DisplayPort A")]
        DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")]
        DisplayPortB,
        /// <summary>
        /// Setting an explicit value here resets implicit numbering, so a member added after
        /// DisplayPortDualPipeEW without a value becomes 8.
        /// </summary>
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7

    }
    public enum InputMLS4K
    {
        [ParamAttr(Label = "HDMI")]
        HDMI,
        [ParamAttr(Label = "HDBaseT")]
        HDBaseT,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort
    }
    /// <summary>
    /// Shares values 0 to 3 and 6 to 7 with InputMLS and extends them with 8 and 9, so a raw value
    /// means the same input in both enums.
    /// </summary>
    public enum InputMLS360
    {
        [ParamAttr(Label = "HDMI A")]
        HDMIA,
        [ParamAttr(Label = "HDMI B")]
        HDMIB,
        [ParamAttr(Label = "DisplayPort A")]        
        DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")]
        DisplayPortB,
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7,
        [ParamAttr(Label = "DisplayPort A-D 2Viewer")]
        DisplayPortAD2Viewer = 8,
        [ParamAttr(Label = "DisplayPort A-F 3Viewer")]
        DisplayPortAF3Viewer = 9

    }

    /// <summary>
    /// The Error member is labelled "Warning" for display, so the label and the member name differ
    /// on purpose and lookups by label must use "Warning".
    /// </summary>
    public enum ErrorStatus
    {
        [ParamAttr(Label = "Standby")]
        Standby,
        [ParamAttr(Label = "Warm Up")]
        Warmup,
        [ParamAttr(Label = "Imaging")]
        Imaging,
        [ParamAttr(Label = "Cooling")]
        Cooling,
        [ParamAttr(Label = "Warning")]
        Error,

    }

    public enum HdmiEQ
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "High")]
        High,
        [ParamAttr(Label = "Middle")]
        Middle,
        [ParamAttr(Label = "Low")]
        Low
    }

    /// <summary>
    /// Member names are lower case, so anything that parses or prints the names directly sees
    /// "auto", "rgb" and so on, not the labels.
    /// </summary>
    public enum CSCPresetMLS
    {
        [ParamAttr(Label = "Auto")]
        auto,
        [ParamAttr(Label = "User")]
        user,
        [ParamAttr(Label = "RGB")]
        rgb,
        [ParamAttr(Label = "YUV SD")]
        yuvsd,
        [ParamAttr(Label = "YUV HD")]
        yuvhd

    }

    public enum Dominance3D
    {
        Normal,
        Reverse
    }

    public enum Dominance3DMLS
    {
        [ParamAttr(Label = "Left")]
        left,
        [ParamAttr(Label = "Right")]
        right
    }

    public enum Format3D4K
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Dual Pipe")]
        DualPipe,
        [ParamAttr(Label = "Frame Sequential")]
        FrameSequential
    }

    public enum Format3D
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "Side by Side")]
        SideBySide,
        [ParamAttr(Label = "Top and Bottom")]
        TopAndBottom,
        [ParamAttr(Label = "Dual Pipe")]
        DualPipe,
        [ParamAttr(Label = "Frame Sequential")]
        FrameSequential
    }

    public enum Format3DMLS
    {
        [ParamAttr(Label = "Off")]
        off,
        [ParamAttr(Label = "Auto")]
        auto,
        [ParamAttr(Label = "Sequential")]
        seq,
        [ParamAttr(Label = "Top and Bottom")]
        tab,
        [ParamAttr(Label = "Side by Side")]
        sbs,
        [ParamAttr(Label = "Frame Packing")]
        fpack,
        [ParamAttr(Label = "Dual Pipe Left/Right")]
        dplt,
        [ParamAttr(Label = "Dual Pipe East/West")]
        dpew
    }
    /// <summary>
    /// Each underlying value equals its delay in milliseconds, so the value can be used as a time
    /// directly, for example t1500ms is 1500.
    /// </summary>
    public enum DarkTime3DMLS
    {
        [ParamAttr(Label = "0 ms")]
        t0ms = 0,
        [ParamAttr(Label = "250 ms")]
        t250ms = 250,
        [ParamAttr(Label = "500 ms")]
        t500ms = 500,
        [ParamAttr(Label = "1000 ms")]
        t1000ms = 1000,
        [ParamAttr(Label = "1500 ms")]
        t1500ms = 1500,
        [ParamAttr(Label = "7000 ms")]
        t7000ms = 7000
    }

    /// <summary>
    /// Values are not in declaration order and not contiguous; Off is 21 while the native colour
    /// patterns run 13 to 17, with NativeGreen at 15 before NativeRed at 16. Casting an index from
    /// a list position to this enum gives the wrong pattern.
    /// </summary>
    public enum FormatterPatternMLS
    {
        [ParamAttr(Label = "Off")]
        Off = 21,
        [ParamAttr(Label = "ANSI CheckerBoard")]
        ANSICheckerBoard = 8,
        [ParamAttr(Label = "Colour Bar")]
        ColorBar = 28,
        [ParamAttr(Label = "Alignment Grid")]
        Alignment = 9,
        [ParamAttr(Label = "Native White")]
        NativeWhite = 13,
        [ParamAttr(Label = "Native Black")]
        NativeBlack = 14,
        [ParamAttr(Label = "Native Red")]
        NativeRed = 16,
        [ParamAttr(Label = "Native Green")]
        NativeGreen = 15,
        [ParamAttr(Label = "Native Blue")]
        NativeBlue = 17
    }

    /// <summary>
    /// Declaration order gives G10 the value 0 and DICOM the value 7; Gamma1 and Gamma3 share
    /// values 0 to 5 for the same curves.
    /// </summary>
    public enum Gamma
    {
        [ParamAttr(Label = "1.0")]
        G10,
        [ParamAttr(Label = "1.8")]
        G18,
        [ParamAttr(Label = "2.0")]
        G20,
        [ParamAttr(Label = "2.2")]
        G22,
        [ParamAttr(Label = "2.35")]
        G235,
        [ParamAttr(Label = "2.5")]
        G25,
        [ParamAttr(Label = "SCurve")]
        SCurve,
        [ParamAttr(Label = "DICOM")]
        DICOM,
    }
    public enum Gamma1
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25,
    }
    /// <summary>
    /// Members are numbered G0 to G6 by position, not by gamma value, so G3 is 2.2 and G6 is DICOM;
    /// there is no SCurve, so DICOM is 6 here but 7 in Gamma and Gamma3.
    /// </summary>
    public enum Gamma2
    {
        [ParamAttr(Label = "1.0")]
        G0,
        [ParamAttr(Label = "1.8")]
        G1,
        [ParamAttr(Label = "2.0")]
        G2,
        [ParamAttr(Label = "2.2")]
        G3,
        [ParamAttr(Label = "2.35")]
        G4,
        [ParamAttr(Label = "2.5")]
        G5,
        [ParamAttr(Label = "DICOM")]
        G6,
    }
    /// <summary>
    /// Values 0 to 7 match Gamma and the HDR curves follow as 8 to 11, so a value valid in Gamma
    /// keeps its meaning here.
    /// </summary>
    public enum Gamma3
    {
        [ParamAttr(Label = "1.0")]
        G10,
        [ParamAttr(Label = "1.8")]
        G18,
        [ParamAttr(Label = "2.0")]
        G20,
        [ParamAttr(Label = "2.2")]
        G22,
        [ParamAttr(Label = "2.35")]
        G235,
        [ParamAttr(Label = "2.5")]
        G25,
        [ParamAttr(Label = "SCurve")]
        SCurve,
        [ParamAttr(Label = "DICOM")]
        DICOM,
        [ParamAttr(Label = "HDR-PQ400")]
        HDRPQ400,
        [ParamAttr(Label = "HDR-PQ500")]
        HDRPQ500,
        [ParamAttr(Label = "HDR-PQ1000")]
        HDRPQ1000,
        [ParamAttr(Label = "HDR-HLG")]
        HDRHLG
    }

    /// <summary>
    /// Empty is the last member with value 8 and a single space as its label, so it shows as a
    /// blank entry rather than disappearing from a list.
    /// </summary>
    public enum GamutMLS
    {
        [ParamAttr(Label = "Peak")]
        Peak,
        [ParamAttr(Label = "REC 709")]
        Rec709,
        [ParamAttr(Label = "REC 601")]
        Rec601,
        [ParamAttr(Label = "3200K")]
        C3200K,
        [ParamAttr(Label = "5400K")]
        C5400K,
        [ParamAttr(Label = "6500K")]
        C6500K,
        [ParamAttr(Label = "8000K")]
        C8000K,
        [ParamAttr(Label = "9000K")]
        C9000K,
        [ParamAttr(Label = " ")]
        Empty,
    }

    /// <summary>
    /// User is declared first but has value 100, so iterating the enum in declaration order and
    /// sorting by value give different lists; the other members keep the same values as GamutMLS up
    /// to C9000K.
    /// </summary>
    public enum GamutMLS4k
    {
        [ParamAttr(Label = "User")]
        User = 100,
        [ParamAttr(Label = "Peak")]
        Peak = 0,
        [ParamAttr(Label = "REC 709")]
        Rec709 = 1,
        [ParamAttr(Label = "REC 601")]
        Rec601 = 2,
        [ParamAttr(Label = "3200K")]
        C3200K = 3,
        [ParamAttr(Label = "5400K")]
        C5400K = 4,
        [ParamAttr(Label = "6500K")]
        C6500K = 5,
        [ParamAttr(Label = "8000K")]
        C8000K = 6,
        [ParamAttr(Label = "9000K")]
        C9000K = 7,
        [ParamAttr(Label = "Extended")]
        Extened = 8,
        [ParamAttr(Label = "Ultra")]
        Ultra = 9,
        /// <summary>
        /// Empty is 10 here but 8 in GamutMLS, so a blank selection cannot be converted between the
        /// two enums by raw value.
        /// </summary>
        [ParamAttr(Label = " ")]
        Empty = 10,
    }

    /// <summary>
    /// Every member has an explicit value, so new categories should take the next free number and
    /// existing numbers must stay fixed.
    /// </summary>
    public enum CommandCategory
    {
        None = 0,
        Input = 1,
        Lens = 2,
        Image = 3,
        Color = 4,
        ColorMax = 5,
        ColorSpaceCoeff = 6,
        ManualColorMatching = 7,
        Geometry = 8,
        EdgeBlend = 9,
        EdgeBlendWidth = 10,
        EdgeBlendBLU = 11,
        EdgeBlendBLUR = 12,
        Warp = 13,
        PIP = 14,
        Settings3D = 15,
        Lamps = 16,
        Laser = 17,
        VideoFilters = 18,
        InputConfig = 19,
        Status = 20,
        Diagnostics = 21,
        Network = 22,
        Information = 23,
        VGASetup = 24,
        SizePosition = 25,
        Blanking = 26,
        Setup = 27,
        OSD = 28,
        Presets = 29,
        SystemConfig = 30,
        WarpSlot = 31,
        TimeOffDay = 32,
        IR = 33,
        SystemInformation = 34,
        ThermalInformation = 35,
        ErrorInformation = 36,
        LampInformation = 37,
        ClockAdjust = 38,
        Power = 39,
        ColorLiftsAndGains = 40,
        ColorMaxMCGD = 41,
        ColorMaxTCGD1 = 42,
        ColorMaxTCGD2 = 43,
        Mask = 44,
        Edid = 45,
        Shutter = 46,
        Hotkey = 47,
        PicMuteSettings = 48,
        Inventory = 49,
        TestPattern = 50
    }

    public enum Direction
    {
        Up,
        Down,
        Left,
        Right
    }

    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }

    public enum FocusDistance
    {
        Near,
        Far
    }

    //4k EV
    public enum InputEV4K
    {
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI,
        [ParamAttr(Label = "HDMI 3")]
        HDMI3,
        [ParamAttr(Label = "HDMI 4")]
        HDMI4
    }

    public enum InputEV
    {
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "VGA")]
        VGA,
        [ParamAttr(Label = "Component")]
        Component,
        [ParamAttr(Label = "DVI")]
        DVI,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI
    }

    public enum InputHL
    {
        HDMI1,
        HDMI2,
        VGA,
        Component,
        DisplayPort,
        HDBaseT,
        ThreeGSDI
    }

    public enum InputHL4K
    {
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI
    }

    public enum InputMV
    {
        HDMI1,
        HDMI2,
        DisplayPort1,
        DisplayPort2,
        HDBaseT,
        ThreeGSDI
    }

    /// <summary>
    /// DisplayPort8K is pinned to 11, leaving 8 to 10 unnamed, and the other values match InputMLS.
    /// </summary>
    public enum InputInsight8K
    {
        [ParamAttr(Label = "HDMI A")]
        HDMIA,
        [ParamAttr(Label = "HDMI B")]
        HDMIB,
        [ParamAttr(Label = "DisplayPort A")]
        DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")]
        DisplayPortB,
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7,
        [ParamAttr(Label = "DisplayPort 8K")]
        DisplayPort8K = 11
    }

    public enum Input8k
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "SDI")]
        SDI,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDMI")]
        HDMI
    }

    /// <summary>
    /// K4 is fixed at 2 while Auto is 0, so value 1 has no member; casting 1 to this enum gives an
    /// unnamed value.
    /// </summary>
    public enum InputFormat_HDMI
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "4K")]
        K4 = 2
    }

    //titan
    public enum InputTitan
    {
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "HDMI 3")]
        HDMI3,
        [ParamAttr(Label = "HDMI 4")]
        HDMI4,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI
    }

    public enum CustomMask
    {
        Off,
        User1,
        User2
    }

    public enum Hdr
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "HDR-PQ400")]
        HDRPQ400,
        [ParamAttr(Label = "HDR-PQ500")]
        HDRPQ500,
        [ParamAttr(Label = "HDR-PQ1000")]
        HDRPQ1000,
        [ParamAttr(Label = "HDR-HLG")]
        HDRHLG
    }

    public enum BrightnessCorrection
    {
        [ParamAttr(Label = "Off")]
        Off = 0,
        [ParamAttr(Label = "BC1")]
        BC1 = 1,
        [ParamAttr(Label = "BC2")]
        BC2 = 2,
        [ParamAttr(Label = "BC3")]
        BC3 = 3,
        [ParamAttr(Label = "BC4")]
        BC4 = 4,
        [ParamAttr(Label = "BC5")]
        BC5 = 5,
        [ParamAttr(Label = "BC6")]
        BC6 = 6
    }

    public enum CoolingCondition
    {
        [ParamAttr(Label = "Table")]
        Table = 0,
        [ParamAttr(Label = "Ceiling")]
        Ceiling = 1,
        [ParamAttr(Label = "Free tilt")]
        Freetilt = 2,
        [ParamAttr(Label = "Auto")]
        Auto = 3

    }

    public enum GammaHDRRange
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,
        [ParamAttr(Label = "Narrow")]
        Narrow = 1,
        [ParamAttr(Label = "Full")]
        Full = 2
    }

    /// <summary>
    /// Values run in a fixed order from All at 0 to Lamp4 at 17; Auto3 is 1 and Auto1 is 3, so the
    /// number after "Auto" is not the value.
    /// </summary>
    public enum Lamp4Mode
    {
        All = 0,
        Auto3 = 1,
        Auto2 = 2,
        Auto1 = 3,
        Lamp123 = 4,
        Lamp124 = 5,
        Lamp134 = 6,
        Lamp234 = 7,
        Lamp12 = 8,
        Lamp13 = 9,
        Lamp14 = 10,
        Lamp23 = 11,
        Lamp24 = 12,
        Lamp34 = 13,
        Lamp1 = 14,
        Lamp2 = 15,
        Lamp3 = 16,
        Lamp4 = 17
    }

    /// <summary>
    /// Auto1 is 3 here but 3 also means Auto1 in Lamp4Mode only by coincidence; the other values
    /// differ between the two lamp enums.
    /// </summary>
    public enum Lamp2Mode
    {
        All = 0,
        Lamp1 = 1,
        Lamp2 = 2,
        Auto1 = 3
    }

    public enum LensAction
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,
        Centre = 4,
        Stop = 5
    }

    public enum LensTypeEV
    {
        NonUST = 0,
        UST = 1
    }

    /// <summary>
    /// LensType2 repeats these six members with the same values 0 to 5 and adds 6 and 7, so a value
    /// from this enum casts to the same lens there.
    /// </summary>
    public enum LensType1
    {
        [ParamAttr(Label = "1.4~1.9:1")]
        M10_Ratio14To19 = 0,
        [ParamAttr(Label = "1.8~-2.6:1")]
        M20_Ratio18To26 = 1,
        [ParamAttr(Label = "2.5~-4.2:1")]
        M40_Ratio25To42 = 2,
        [ParamAttr(Label = "4.1~7.0:1")]
        M50_Ratio41_70 = 3,
        [ParamAttr(Label = "1.2~1.5:1")]
        DP_New1_Ratio12To15 = 4,
        [ParamAttr(Label = "6.9~10.4:1")]
        DP_New2_Ration69To104 = 5
    }
    public enum LensType2
    {
        [ParamAttr(Label = "1.4~1.9:1")]
        M10_Ratio14To19 = 0,
        [ParamAttr(Label = "1.8~-2.6:1")]
        M20_Ratio18To26 = 1,
        [ParamAttr(Label = "2.5~-4.2:1")]
        M40_Ratio25To42 = 2,
        [ParamAttr(Label = "4.1~7.0:1")]
        M50_Ratio41_70 = 3,
        [ParamAttr(Label = "1.2~1.5:1")]
        DP_New1_Ratio12To15 = 4,
        [ParamAttr(Label = "6.9~10.4:1")]
        DP_New2_Ration69To104 = 5,
        [ParamAttr(Label = "0.7:1")]
        MF01_Ratio07 = 6,
        [ParamAttr(Label = "1.1:1")]
        MF02_Ratio11 = 7
    }

    public enum LensTypeMV
    {
        T090_120 = 0,
        T120_156 = 1,
        T150_200 = 2,
        T200_400 = 3,
        T400_700 = 4,
        EN090_120 = 5,
        EN120_156 = 6,
        EN150_200 = 7,
        EN200_400 = 8,
        EN400_700 = 9,
        UnKnown = 10
    }

    public enum LampStage
    {
        Off = 0,
        PreCooling = 1,
        Ignition = 2,
        IgnitionConfirm = 3,
        EnableCommunication = 4,
        DelayCooling = 5,
        WarmUpEcoMode = 6,
        WarmUp = 7,
        CoolDownNoRestrike = 8,
        CoolDownOkRestrike = 9,
        Normal = 10,
        Error = 11,
        IgnitionRetry = 12,
        ReStrikeDelay = 13,
        EnableSCI = 14,
        DeferredShutdown = 15,
        ShutdownConfirm = 16,
        ErrorShutdown = 17,
        LampWarmUpStage1 = 18,
        LampWarmUpStage2 = 19
    }

    public enum LampStatus
    {
        Off,
        On,
        Error,
        WarmUp,
        CoolDown
    }

    public enum LaserMode
    {
        [ParamAttr(Label = "Eco")]
        Eco,
        [ParamAttr(Label = "Normal")]
        Normal,
        [ParamAttr(Label = "Custom")]
        Custom
    }


    public enum LaserPreset
    {
        [ParamAttr(Label = "Auto Color")]
        AutoColor,
        [ParamAttr(Label = "Preset Color 1")]
        Preset1,
        [ParamAttr(Label = "Preset Color 2")]
        Preset2,
        [ParamAttr(Label = "Preset Color 3")]
        Preset3,
        [ParamAttr(Label = "Preset Color 4")]
        Preset4
    }

    /// <summary>
    /// Fast is 0 and Normal is 1 here, while ImageLatency1 reverses them, so a raw value must be
    /// read with the matching enum.
    /// </summary>
    public enum ImageLatency
    {
        Fast = 0,
        Normal = 1
    }

    public enum ImageLatency1
    {
        Normal = 0, Fast = 1
    }

    /// <summary>
    /// The value is a step index, not a duration: SEC_3_0 is 5 and SEC_4_0 is 6, so it cannot be
    /// scaled into seconds.
    /// </summary>
    public enum LightOffTimer
    {
        [ParamAttr(Label = "Disable")]
        DISABLE = 0,
        [ParamAttr(Label = "0.5s")]
        SEC_0_5 = 1,
        [ParamAttr(Label = "1.0s")]
        SEC_1_0 = 2,
        [ParamAttr(Label = "1.5s")]
        SEC_1_5 = 3,
        [ParamAttr(Label = "2.0s")]
        SEC_2_0 = 4,
        [ParamAttr(Label = "3.0s")]
        SEC_3_0 = 5,
        [ParamAttr(Label = "4.0s")]
        SEC_4_0 = 6
    }

    public enum ColorMode
    {
        [ParamAttr(Label = "ColorMax")]
        ColorMax,
        [ParamAttr(Label = "Manual Color Matching")]
        ManualColorMatching,
        [ParamAttr(Label = "Color Temperature")]
        ColorTemperature,
        [ParamAttr(Label = "Gains and Lifts")]
        GainsAndLifts
    }

    public enum ColorMode2
    {
        [ParamAttr(Label = "ColorMax")]
        ColorMax,
        [ParamAttr(Label = "Manual Color Matching")]
        ManualColorMatching
    }

    public enum ColorSpace
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "YPbPr")]
        YPbPr,
        [ParamAttr(Label = "YCbCr")]
        YCbCr,
        [ParamAttr(Label = "RGB-PC")]
        RGBPC,
        [ParamAttr(Label = "RGB-Video")]
        RGBVideo
    }

    public enum ColorSpace2
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "REC 709")]
        Rec709,
        [ParamAttr(Label = "REC 2020")]
        Rec2020
    }

    public enum ColorMax
    {
        HDTV,
        Peak,
        User1,
        User2
    }

    public enum ColorMax1
    {
        [ParamAttr(Label = "REC709")]
        REC709,
        [ParamAttr(Label = "EBU")]
        EBU,
        [ParamAttr(Label = "SMPTE")]
        SMPTE,
        [ParamAttr(Label = "Peak")]
        Peak,
        [ParamAttr(Label = "User 1")]
        User1,
        [ParamAttr(Label = "User 2")]
        User2
    }

    public enum ColorMax2
    {
        [ParamAttr(Label = "REC709")]
        REC709,
        [ParamAttr(Label = "Extended")]
        Extended,
        [ParamAttr(Label = "Ultra")]
        Ultra,
        [ParamAttr(Label = "Peak")]
        Peak,
        [ParamAttr(Label = "User 1")]
        User1,
        [ParamAttr(Label = "User 2")]
        User2
    }

    public enum ColorMax3
    {
        [ParamAttr(Label = "REC 709")]
        REC709,
        [ParamAttr(Label = "REC 2020")]
        REC2020,
        [ParamAttr(Label = "DCI-P3")]
        DCIP3,
        [ParamAttr(Label = "Native")]
        Native,
        [ParamAttr(Label = "User 1")]
        User1,
        [ParamAttr(Label = "User 2")]
        User2
    }

    public enum ColorTemp
    {
        [ParamAttr(Label = "3200K")]
        C3200K,
        [ParamAttr(Label = "5400K")]
        C5400K,
        [ParamAttr(Label = "6500K")]
        C6500K,
        [ParamAttr(Label = "7500K")]
        C7500K,
        [ParamAttr(Label = "9300K")]
        C9300K,
        [ParamAttr(Label = "Native")]
        Native
    }

    public enum ColorSamplingFormat
    {
        [ParamAttr(Label = "Auto")]
        _auto,
        [ParamAttr(Label = "RGB")]
        _rgb,
        [ParamAttr(Label = "4:4:4")]
        _444,
        [ParamAttr(Label = "4:2:2")]
        _422,
        [ParamAttr(Label = "4:2:0")]
        _420,
    }

    /// <summary>
    /// FrameMultiplier3D_1 drops Auto but keeps X1 to X3 at 1 to 3, so its values cast to this enum
    /// unchanged and 0 is never a valid value there.
    /// </summary>
    public enum FrameMultiplier3D
    {
        Auto = 0,
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

    public enum FrameMultiplier3D_1
    {
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

    public enum EdidMode
    {
        Default = 0,
        Mode_1024x768_AT_60 = 1,
        Mode_1280x720_AT_60 = 2,
        Mode_1280x800_AT_60 = 3,
        Mode_1280x1024_AT_60 = 4,
        Mode_1600x1200_AT_60 = 5,
        Mode_1680x1050_AT_60 = 6,
        Mode_1920x1080_AT_60 = 7
    }

    public enum EdidModeHdmi
    {

        [ParamAttr(Label = "4K/60 HDR")]
        Edid4K60Hdr = 0,
        [ParamAttr(Label = "4K/30")]
        Edid4K30 = 1,
        [ParamAttr(Label = "1920x1200 p60")]
        Edid1920x1200p60 = 2,
        [ParamAttr(Label = "1920x1080 p60")]
        Edid1920x1080p60 = 3,
        [ParamAttr(Label = "1280x800 p60")]
        Edid1280x800p60 = 4
    }

    public enum EdidModeHdmi3D
    {
        [ParamAttr(Label = "1920x1080 p120")]
        Edid1920x1080p120 = 0,
        [ParamAttr(Label = "1920x1200 p100")]
        Edid1920x1200p100 = 1
    }

    public enum EdidModeHdbt
    {
        [ParamAttr(Label = "4K/30")]
        Edid4K30 = 0,
        [ParamAttr(Label = "1920x1200 p60")]
        Edid1920x1200p60 = 1,
        [ParamAttr(Label = "1920x1080 p60")]
        Edid1920x1080p60 = 2,
        [ParamAttr(Label = "1280x800 p60")]
        Edid1280x800p60 = 3
    }

    public enum GammaSDR
    {
        [ParamAttr(Label = "2.0")]
        GSDR_20 = 0,
        [ParamAttr(Label = "2.1")]
        GSDR_21 = 1,
        [ParamAttr(Label = "2.2")]
        GSDR_22 = 2,
        [ParamAttr(Label = "2.3")]
        GSDR_23 = 3,
        [ParamAttr(Label = "2.4")]
        GSDR_24 = 4,
        [ParamAttr(Label = "2.5")]
        GSDR_25 = 5,
        [ParamAttr(Label = "2.6")]
        GSDR_26 = 6,
        [ParamAttr(Label = "2.7")]
        GSDR_27 = 7,
        [ParamAttr(Label = "2.8")]
        GSDR_28 = 8
    }

    public enum GammaHLG
    {
        [ParamAttr(Label = "1.0")]
        GHLG_0 = 0,
        [ParamAttr(Label = "1.1")]
        GHLG_1 = 1,
        [ParamAttr(Label = "1.2")]
        GHLG_2 = 2,
        [ParamAttr(Label = "1.3")]
        GHLG_3 = 3,
        [ParamAttr(Label = "1.4")]
        GHLG_4 = 4,
        [ParamAttr(Label = "1.5")]
        GHLG_5 = 5
    }

    public enum GammaSel
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,
        [ParamAttr(Label = "SDR")]
        SDR = 1,
        [ParamAttr(Label = "HDR")]
        HDR = 2
    }

    public enum GammaHDREOTF
    {
        [ParamAttr(Label = "HLG")]
        HLG = 0,
        [ParamAttr(Label = "PQ")]
        PQ = 1
    }

    /// <summary>
    /// Member names give the time in microseconds while labels show milliseconds, for example
    /// t1300us is "1.30 ms"; the underlying values are 0 to 2, not times.
    /// </summary>
    public enum DarkTime3D
    {
        [ParamAttr(Label = "0.65 ms")]
        t650us,
        [ParamAttr(Label = "1.30 ms")]
        t1300us,
        [ParamAttr(Label = "1.95 ms")]
        t1950us
    }

    /// <summary>
    /// HotKey1 keeps these five members at the same values 0 to 4 and adds PIPSwap as 5.
    /// </summary>
    public enum HotKey
    {
        [ParamAttr(Label = "Information")]
        Info,
        [ParamAttr(Label = "Test Pattern")]
        TestPatt,
        [ParamAttr(Label = "Lens Memory Load")]
        LensMemLoad,
        [ParamAttr(Label = "Amb Brightness Correction")]
        AmbBright,
        [ParamAttr(Label = "FREEZE")]
        Freeze,
    }

    public enum HotKey1
    {
        [ParamAttr(Label = "Information")]
        Info,
        [ParamAttr(Label = "Test Pattern")]
        TestPatt,
        [ParamAttr(Label = "Lens Memory Load")]
        LensMemLoad,
        [ParamAttr(Label = "Amb Brightness Correction")]
        AmbBright,
        [ParamAttr(Label = "FREEZE")]
        Freeze,
        [ParamAttr(Label = "PIP Swap")]
        PIPSwap
    }
}
