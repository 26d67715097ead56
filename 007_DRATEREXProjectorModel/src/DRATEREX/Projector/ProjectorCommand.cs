/*
 * Maps each command the program can name to the text keyword sent for it. Every member carries a
 * CommandAttr: its Cmd holds that keyword, and IsAction is set on the members that fire a one-off
 * action. The members have no explicit values, so each takes its position as its number, starting
 * at zero with Invalid. Some keywords are shared by two or three members, so text lookup is
 * ambiguous in those cases. Long and short spellings of the same setting are separate members, and
 * each sends its own keyword as written.
 */
using System;
using DRATEREX.Projector;

namespace DRATEREX.Tools
{
    /// <summary>
    /// No base type or explicit values are given, so the underlying type is int and each member's
    /// value is its position: Invalid 0, Input 1, Input2D 2, Input3D 3, TestPattern 4. Inserting or
    /// removing a member anywhere except at the end renumbers every member after it. For example,
    /// adding one after Brightness (6) would make Contrast 8 instead of 7.
    /// </summary>
    public enum ProjectorCommand
    {
        /// <summary>
        /// Invalid has the value 0, so default(ProjectorCommand) and any zero-initialised field or
        /// array element of this type read as Invalid. Its keyword is the literal word Invalid.
        /// </summary>
        [CommandAttr(Cmd = "Invalid")]
        Invalid,
        /// <summary>
        /// Input, Input2D and Input3D all send "input". Code keyed on the enum can tell them apart,
        /// but the projector receives the same keyword for each. A lookup by keyword text alone
        /// cannot say which of the three was meant.
        /// </summary>
        [CommandAttr(Cmd = "input")]
        Input,
        [CommandAttr(Cmd = "input")]
        Input2D,
        [CommandAttr(Cmd = "input")]
        Input3D,
        /// <summary>
        /// These two keywords are distinct strings and neither carries IsAction. Choosing between
        /// them therefore changes only the text that is sent.
        /// </summary>
        [CommandAttr(Cmd = "test.pattern")]
        TestPattern,
        [CommandAttr(Cmd = "if.pattern")]
        TestPatternIF,
        [CommandAttr(Cmd = "brightness")]
        Brightness,
        [CommandAttr(Cmd = "contrast")]
        Contrast,
        /// <summary>
        /// "gamma" is the start of five other keywords below: gamma.sel, gamma.sdr, gamma.hdr.eotf,
        /// gamma.hlg and gamma.hdr.range. Matching on a prefix rather than the whole keyword would
        /// blur these members together.
        /// </summary>
        [CommandAttr(Cmd = "gamma")]
        Gamma,
        [CommandAttr(Cmd = "gamma.sel")]
        GammaSel,
        [CommandAttr(Cmd = "gamma.sdr")]
        GammaSDR,
        [CommandAttr(Cmd = "gamma.hdr.eotf")]
        GammaHdrEOTF,
        [CommandAttr(Cmd = "gamma.hlg")]
        GammaHlg,
        [CommandAttr(Cmd = "gamma.hdr.range")]
        GammaHdrRange,
        /// <summary>
        /// The three knee members share the "knee." prefix but each sends its own full keyword.
        /// None is an action.
        /// </summary>
        [CommandAttr(Cmd = "knee.on")]
        KneeOn,
        [CommandAttr(Cmd = "knee.point")]
        KneePoint,
        [CommandAttr(Cmd = "knee.slope")]
        KneeSlope,
        [CommandAttr(Cmd = "knee.smooth")]
        KneeSmooth,
        [CommandAttr(Cmd = "hue")]
        Hue,
        [CommandAttr(Cmd = "saturation")]
        Saturation,
        [CommandAttr(Cmd = "blacklevel.offset")]
        BlackLevelOffset,
        [CommandAttr(Cmd = "sharpness")]
        Sharpness,
        [CommandAttr(Cmd = "color.temp")]
        ColorTemp,
        [CommandAttr(Cmd = "color.gamut")]
        ColorGamut,
        /// <summary>
        /// The plain ColorTarget sends "color.target". The five numbered members add a suffix that
        /// matches their name, for example ColorTarget3 sends "color.target.3".
        /// </summary>
        [CommandAttr(Cmd = "color.target")]
        ColorTarget,
        [CommandAttr(Cmd = "color.target.0")]
        ColorTarget0,
        [CommandAttr(Cmd = "color.target.1")]
        ColorTarget1,
        [CommandAttr(Cmd = "color.target.2")]
        ColorTarget2,
        [CommandAttr(Cmd = "color.target.3")]
        ColorTarget3,
        [CommandAttr(Cmd = "color.target.4")]
        ColorTarget4,
        [CommandAttr(Cmd = "color.sensor")]
        ColorSensor,
        [CommandAttr(Cmd = "color.sensor.type")]
        ColorSensorType,
        /// <summary>
        /// Six separate members cover the lift and gain stages, one per channel and stage. Each
        /// sends only its own keyword; no single member here carries all six.
        /// </summary>
        [CommandAttr(Cmd = "red.lift")]
        RedLift,
        [CommandAttr(Cmd = "green.lift")]
        GreenLift,
        [CommandAttr(Cmd = "blue.lift")]
        BlueLift,
        [CommandAttr(Cmd = "red.gain")]
        RedGain,
        [CommandAttr(Cmd = "green.gain")]
        GreenGain,
        [CommandAttr(Cmd = "blue.gain")]
        BlueGain,
        [CommandAttr(Cmd = "aspect.ratio")]
        AspectRatio,
        [CommandAttr(Cmd = "h.position")]
        HPosition,
        [CommandAttr(Cmd = "v.position")]
        VPosition,
        [CommandAttr(Cmd = "geometry.engine")]
        GeometryEngine,
        /// <summary>
        /// The member names capitalise KeyStone, but the keywords are lower case throughout. Only
        /// the Cmd text decides what is sent.
        /// </summary>
        [CommandAttr(Cmd = "h.keystone")]
        HKeyStone,
        [CommandAttr(Cmd = "v.keystone")]
        VKeyStone,
        [CommandAttr(Cmd = "keystone.rotation")]
        KeyStoneRotation,
        [CommandAttr(Cmd = "pin.barrel")]
        PinBarrel,
        [CommandAttr(Cmd = "h.pin.barrel")]
        HPinBarrel,
        [CommandAttr(Cmd = "v.pin.barrel")]
        VPinBarrel,
        [CommandAttr(Cmd = "pin.barrel.keystoneh")]
        PinBarrelKeystoneH,
        [CommandAttr(Cmd = "pin.barrel.keystonev")]
        PinBarrelKeystoneV,
        [CommandAttr(Cmd = "pin.barrel.rotation")]
        PinBarrelRotation,
        /// <summary>
        /// C# identifiers cannot begin with a digit, so these names start with Corner4 while the
        /// keywords keep the leading "4corner". There are eight members: two letter-pair suffixes
        /// times four, each with an x and a y form.
        /// </summary>
        [CommandAttr(Cmd = "4corner.ulx")]
        Corner4ULX,
        [CommandAttr(Cmd = "4corner.uly")]
        Corner4ULY,
        [CommandAttr(Cmd = "4corner.urx")]
        Corner4URX,
        [CommandAttr(Cmd = "4corner.ury")]
        Corner4URY,
        [CommandAttr(Cmd = "4corner.llx")]
        Corner4LLX,
        [CommandAttr(Cmd = "4corner.lly")]
        Corner4LLY,
        [CommandAttr(Cmd = "4corner.lrx")]
        Corner4LRX,
        [CommandAttr(Cmd = "4corner.lry")]
        Corner4LRY,
        [CommandAttr(Cmd = "rotation")]
        Rotation,
        /// <summary>
        /// WarpSlot sends "warp.map", which is unrelated to the member name. Renaming the member
        /// leaves the sent text alone; editing Cmd changes it.
        /// </summary>
        [CommandAttr(Cmd = "warp.map")]
        WarpSlot,
        /// <summary>
        /// Keywords beginning "3d." get a 3D suffix on the member name, because an identifier
        /// cannot start with a digit. EmitterOutControl3D is the exception here: its keyword has no
        /// "3d." prefix at all.
        /// </summary>
        [CommandAttr(Cmd = "3d.enable")]
        Enable3D,
        [CommandAttr(Cmd = "3d.frmultiplier")]
        FrameMultiplier3D,
        [CommandAttr(Cmd = "3d.format")]
        Format3D,
        [CommandAttr(Cmd = "3d.darktime")]
        DarkTime3D,
        [CommandAttr(Cmd = "3d.syncoffset")]
        SynchOffset3D,
        [CommandAttr(Cmd = "3d.syncpolarity")]
        SynchPolarity3D,
        [CommandAttr(Cmd = "3d.syncoutenable")]
        SyncOutEnabled3D,
        [CommandAttr(Cmd = "3d.syncoutpolarity")]
        SyncOutPolarity3D,
        [CommandAttr(Cmd = "3d.syncinenable")]
        SyncInEnabled3D,
        [CommandAttr(Cmd = "3d.syncinpolarity")]
        SyncInPolarity3D,
        [CommandAttr(Cmd = "3d.dominance")]
        Dominance3D,
        [CommandAttr(Cmd = "3d.speed")]
        Speed3D,
        [CommandAttr(Cmd = "emitter.out.control")]
        EmitterOutControl3D,
        [CommandAttr(Cmd = "3d.syncref")]
        SyncRef3D,
        /// <summary>
        /// LampMode, Lamp2Mode and Lamp4Mode all send "lamp.mode". Like the Input trio, they differ
        /// only as enum values.
        /// </summary>
        [CommandAttr(Cmd = "lamp.mode")]
        LampMode,
        [CommandAttr(Cmd = "lamp.mode")]
        Lamp2Mode,
        [CommandAttr(Cmd = "lamp.mode")]
        Lamp4Mode,
        [CommandAttr(Cmd = "lamp.power")]
        LampPower,
        /// <summary>
        /// In these hour and strike counters, the digit in the member name always matches the digit
        /// in the keyword. The Starts members send "strikes", for example Lamp2Starts sends
        /// "lamp2.strikes".
        /// </summary>
        [CommandAttr(Cmd = "lamp1.hours")]
        Lamp1Hours,
        [CommandAttr(Cmd = "lamp2.hours")]
        Lamp2Hours,
        [CommandAttr(Cmd = "lamp3.hours")]
        Lamp3Hours,
        [CommandAttr(Cmd = "lamp4.hours")]
        Lamp4Hours,
        [CommandAttr(Cmd = "lamp1.strikes")]
        Lamp1Starts,
        [CommandAttr(Cmd = "lamp2.strikes")]
        Lamp2Starts,
        [CommandAttr(Cmd = "lamp3.strikes")]
        Lamp3Starts,
        [CommandAttr(Cmd = "lamp4.strikes")]
        Lamp4Starts,
        /// <summary>
        /// None of the five laser members carries IsAction. Each one names a single value by its
        /// own keyword.
        /// </summary>
        [CommandAttr(Cmd = "laser.power")]
        LaserPower,
        [CommandAttr(Cmd = "laser.mode")]
        LaserMode,
        [CommandAttr(Cmd = "laser.preset")]
        LaserPreset,
        [CommandAttr(Cmd = "laser.status")]
        LaserStatus,
        [CommandAttr(Cmd = "laser.hours")]
        LaserHours,
        /// <summary>
        /// "lamp.power.mode", "lamp.power" and "power.mode" are three separate keywords. Matching
        /// must compare whole strings to keep them apart, and the same applies to "lamp.pow"
        /// further down.
        /// </summary>
        [CommandAttr(Cmd = "lamp.power.mode")]
        LampPowerMode,
        [CommandAttr(Cmd = "power.mode")]
        PowerMode,
        [CommandAttr(Cmd = "orientation")]
        Orientation,
        [CommandAttr(Cmd = "dvi.boosteq")]
        DviBoostEq,
        [CommandAttr(Cmd = "digital.colspace")]
        DigitalColorSpace,
        [CommandAttr(Cmd = "digital.range")]
        DigitalRange,
        [CommandAttr(Cmd = "dvi.port")]
        DviPort,
        [CommandAttr(Cmd = "component.colspace")]
        ComponentColorSpace,
        [CommandAttr(Cmd = "component.synctype")]
        ComponentSyncType,
        [CommandAttr(Cmd = "3gsdi.stream")]
        Stream3GSDI,
        /// <summary>
        /// Shutter, Power and PicMute send plain keywords without IsAction, the same as ordinary
        /// settings.
        /// </summary>
        [CommandAttr(Cmd = "shutter")]
        Shutter,
        [CommandAttr(Cmd = "power")]
        Power,
        [CommandAttr(Cmd = "power.cycles")]
        PowerCycles,
        [CommandAttr(Cmd = "pic.mute")]
        PicMute,
        /// <summary>
        /// SoftwareVersion ("sw.version") and SoftVersion ("soft.version") are distinct keywords.
        /// The numbered sw1–sw3 forms further down are separate members again.
        /// </summary>
        [CommandAttr(Cmd = "sw.version")]
        SoftwareVersion,
        [CommandAttr(Cmd = "soft.version")]
        SoftVersion,
        [CommandAttr(Cmd = "board.id")]
        BoardID,
        [CommandAttr(Cmd = "fw.version")]
        FirmwareVersion,
        /// <summary>
        /// FactoryROMVersion sends "from.version". The keyword is not derived from the member name.
        /// </summary>
        [CommandAttr(Cmd = "from.version")]
        FactoryROMVersion,
        [CommandAttr(Cmd = "lens.version")]
        LensVersion,
        /// <summary>
        /// The 3D board and firmware members append "3d" to the end of the keyword rather than the
        /// start, unlike the "3d." settings above.
        /// </summary>
        [CommandAttr(Cmd = "board.id3d")]
        BoardID3D,
        [CommandAttr(Cmd = "fw.version3d")]
        FirmwareVersion3D,
        [CommandAttr(Cmd = "seq.version")]
        SequenceVersion,
        [CommandAttr(Cmd = "model.name")]
        ModelName,
        [CommandAttr(Cmd = "projector.name")]
        ProjectorName,
        [CommandAttr(Cmd = "serial")]
        Serial,
        /// <summary>
        /// The lamp serials follow the same rule as the hours and strikes: the name's digit equals
        /// the keyword's digit.
        /// </summary>
        [CommandAttr(Cmd = "lamp1.serial")]
        Lamp1Serial,
        [CommandAttr(Cmd = "lamp2.serial")]
        Lamp2Serial,
        [CommandAttr(Cmd = "lamp3.serial")]
        Lamp3Serial,
        [CommandAttr(Cmd = "lamp4.serial")]
        Lamp4Serial,
        [CommandAttr(Cmd = "red.dmd")]
        RedDmd,
        [CommandAttr(Cmd = "green.dmd")]
        GreenDmd,
        [CommandAttr(Cmd = "blue.dmd")]
        BlueDmd,
        /// <summary>
        /// MCGDData has no flag while MCGDFactory carries IsAction. The flag is set per member, so
        /// two commands in one family can differ.
        /// </summary>
        [CommandAttr(Cmd = "mcgd.data")]
        MCGDData,
        [CommandAttr(Cmd = "mcgd.factory", IsAction = true)]
        MCGDFactory,
        [CommandAttr(Cmd = "tcgd1.data")]
        TCGD1Data,
        [CommandAttr(Cmd = "tcgd2.data")]
        TCGD2Data,
        [CommandAttr(Cmd = "gamut")]
        Gamut,
        [CommandAttr(Cmd = "formatter.pattern")]
        FormatterPattern,
        /// <summary>
        /// Indentify sends "identify". The compiler does not relate a member name to its Cmd text,
        /// so only the string decides what is sent.
        /// </summary>
        [CommandAttr(Cmd = "identify", IsAction = true)]
        Indentify,
        [CommandAttr(Cmd = "freeze")]
        Freeze,
        [CommandAttr(Cmd = "inlet.temp")]
        InLetTemp,
        [CommandAttr(Cmd = "exhaust.temp")]
        ExhaustTemp,
        [CommandAttr(Cmd = "dmd.temp")]
        DMDTemp,
        /// <summary>
        /// Every lens, zoom, focus and nudge move from here through CalibrateFocus is flagged
        /// IsAction. LensCentre and LensCenter are two members whose keywords differ in spelling.
        /// </summary>
        [CommandAttr(Cmd = "zoom.in", IsAction = true)]
        ZoomIn,
        [CommandAttr(Cmd = "zoom.out", IsAction = true)]
        ZoomOut,
        [CommandAttr(Cmd = "focus.near", IsAction = true)]
        FocusNear,
        [CommandAttr(Cmd = "focus.far", IsAction = true)]
        FocusFar,
        [CommandAttr(Cmd = "nudge.up", IsAction = true)]
        NudgeUp,
        [CommandAttr(Cmd = "nudge.down", IsAction = true)]
        NudgeDown,
        [CommandAttr(Cmd = "nudge.left", IsAction = true)]
        NudgeLeft,
        [CommandAttr(Cmd = "nudge.right", IsAction = true)]
        NudgeRight,
        [CommandAttr(Cmd = "lens.up", IsAction = true)]
        LensUp,
        [CommandAttr(Cmd = "lens.down", IsAction = true)]
        LensDown,
        [CommandAttr(Cmd = "lens.left", IsAction = true)]
        LensLeft,
        [CommandAttr(Cmd = "lens.right", IsAction = true)]
        LensRight,
        [CommandAttr(Cmd = "lens.stop", IsAction = true)]
        LensStop,
        [CommandAttr(Cmd = "lens.centre", IsAction = true)]
        LensCentre,
        [CommandAttr(Cmd = "lens.center", IsAction = true)]
        LensCenter,
        [CommandAttr(Cmd = "calibrate.zoom", IsAction = true)]
        CalibrateZoom,
        [CommandAttr(Cmd = "calibrate.focus", IsAction = true)]
        CalibrateFocus,
        /// <summary>
        /// The "lensmemory." pair carries no IsAction. The shorter "lens.save", "lens.load" and
        /// "lens.clear" members do. The flag follows the member, not the kind of operation.
        /// </summary>
        [CommandAttr(Cmd = "lensmemory.save")]
        LensSave,
        [CommandAttr(Cmd = "lensmemory.recall")]
        LensRecall,
        [CommandAttr(Cmd = "lens.save", IsAction =true)]
        LensSaveShort,
        [CommandAttr(Cmd = "lens.load", IsAction =true)]
        LensRecallShort,
        [CommandAttr(Cmd = "lens.clear", IsAction =true)]
        LensClear,
        [CommandAttr(Cmd = "lens.lock")]
        LensLock,
        /// <summary>
        /// The four side members send plain "eb.&lt;side&gt;" keywords. The BLU members that follow
        /// all use an "eb.blu." prefix, so the two families never share a keyword.
        /// </summary>
        [CommandAttr(Cmd = "eb.top")]
        EdgeBlendTop,
        [CommandAttr(Cmd = "eb.bottom")]
        EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.left")]
        EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.right")]
        EdgeBlendRight,
        [CommandAttr(Cmd = "eb.blu.top")]
        EdgeBlendBLUTop,
        [CommandAttr(Cmd = "eb.blu.topl")]
        EdgeBlendBLUTopLeft,
        [CommandAttr(Cmd = "eb.blu.topr")]
        EdgeBlendBLUTopRight,
        [CommandAttr(Cmd = "eb.blu.bottom")]
        EdgeBlendBLUBottom,
        [CommandAttr(Cmd = "eb.blu.bottoml")]
        EdgeBlendBLUBottomLeft,
        [CommandAttr(Cmd = "eb.blu.bottomr")]
        EdgeBlendBLUBottomRight,
        [CommandAttr(Cmd = "eb.blu.unblended")]
        EdgeBlendBLUUnBlended,
        [CommandAttr(Cmd = "eb.blu.midl")]
        EdgeBlendBLUMiddleLeft,
        [CommandAttr(Cmd = "eb.blu.midr")]
        EdgeBlendBLUMiddleRight,
        /// <summary>
        /// Four X/Y pairs, numbered 1 to 4. Each name's digit and axis appear unchanged in its
        /// keyword, for example EdgeBlendBLUY3 sends "eb.blu.y3".
        /// </summary>
        [CommandAttr(Cmd = "eb.blu.x1")]
        EdgeBlendBLUX1,
        [CommandAttr(Cmd = "eb.blu.y1")]
        EdgeBlendBLUY1,
        [CommandAttr(Cmd = "eb.blu.x2")]
        EdgeBlendBLUX2,
        [CommandAttr(Cmd = "eb.blu.y2")]
        EdgeBlendBLUY2,
        [CommandAttr(Cmd = "eb.blu.x3")]
        EdgeBlendBLUX3,
        [CommandAttr(Cmd = "eb.blu.y3")]
        EdgeBlendBLUY3,
        [CommandAttr(Cmd = "eb.blu.x4")]
        EdgeBlendBLUX4,
        [CommandAttr(Cmd = "eb.blu.y4")]
        EdgeBlendBLUY4,
        /// <summary>
        /// EdgeBlendReset is the only action among the edge-blend members up to this point.
        /// "blending" on the next member has no "eb." prefix.
        /// </summary>
        [CommandAttr(Cmd = "eb.reset", IsAction = true)]
        EdgeBlendReset,
        [CommandAttr(Cmd = "blending")]
        EdgeBlendBlending,
        /// <summary>
        /// AutoVGA is flagged as an action, while the samples and phase members beside it are
        /// values.
        /// </summary>
        [CommandAttr(Cmd = "vga.auto", IsAction = true)]
        AutoVGA,
        [CommandAttr(Cmd = "vga.samples")]
        VGASamples,
        [CommandAttr(Cmd = "vga.phase")]
        VGAPhase,
        [CommandAttr(Cmd = "overscan")]
        Overscan,
        /// <summary>
        /// PipSwap is the only action in this PIP family.
        /// </summary>
        [CommandAttr(Cmd = "pip.input")]
        PipInput,
        [CommandAttr(Cmd = "pip.mode")]
        PipMode,
        [CommandAttr(Cmd = "pip.size")]
        PipSize,
        [CommandAttr(Cmd = "pip.position")]
        PipPosition,
        [CommandAttr(Cmd = "pip.hpos")]
        PipHPosition,
        [CommandAttr(Cmd = "pip.vpos")]
        PipVPosition,
        [CommandAttr(Cmd = "pip.swap", IsAction = true)]
        PipSwap,
        [CommandAttr(Cmd = "pip.on")]
        PipOn,
        [CommandAttr(Cmd = "pip.source")]
        PipSource,
        /// <summary>
        /// The keywords "configuration" and "detail" have no dotted prefix.
        /// </summary>
        [CommandAttr(Cmd = "configuration")]
        SystemConfig,
        [CommandAttr(Cmd = "detail")]
        Detail,
        [CommandAttr(Cmd = "luma.sharpness")]
        LumaSharpness,
        [CommandAttr(Cmd = "chroma.sharpness")]
        ChromaSharpness,
        [CommandAttr(Cmd = "recursive.nr")]
        RecursiveNR,
        [CommandAttr(Cmd = "mosquito.nr")]
        MosquitoNR,
        /// <summary>
        /// CCSEnabled sends "ccs". Nothing in the keyword reflects the member name.
        /// </summary>
        [CommandAttr(Cmd = "ccs")]
        CCSEnabled,
        [CommandAttr(Cmd = "latency")]
        Latency,
        /// <summary>
        /// SCurvePower sends "scurve.value". The keyword, not the name, is what reaches the
        /// projector.
        /// </summary>
        [CommandAttr(Cmd = "scurve.value")]
        SCurvePower,
        [CommandAttr(Cmd = "segmentation")]
        Segmentation,
        [CommandAttr(Cmd = "array.height")]
        ArrayHeight,
        [CommandAttr(Cmd = "array.width")]
        ArrayWidth,
        [CommandAttr(Cmd = "array.hset")]
        ArrayHSet,
        [CommandAttr(Cmd = "array.vset")]
        ArrayVSet,
        /// <summary>
        /// The lamp status members follow the same digit-matching rule as the other lamp members.
        /// </summary>
        [CommandAttr(Cmd = "lamp1.status")]
        Lamp1Status,
        [CommandAttr(Cmd = "lamp2.status")]
        Lamp2Status,
        [CommandAttr(Cmd = "lamp3.status")]
        Lamp3Status,
        [CommandAttr(Cmd = "lamp4.status")]
        Lamp4Status,
        [CommandAttr(Cmd = "sizepos.enable")]
        SizePosEnable,
        [CommandAttr(Cmd = "sizepos.scope")]
        SizePosScope,
        [CommandAttr(Cmd = "sizepos.aspect")]
        SizePosAspectLock,
        [CommandAttr(Cmd = "h.size")]
        HSize,
        [CommandAttr(Cmd = "v.size")]
        VSize,
        /// <summary>
        /// Spacing inside the attribute arguments varies (Cmd ="…", Cmd="…"). C# ignores that
        /// whitespace, so it has no effect on the stored keyword.
        /// </summary>
        [CommandAttr(Cmd ="blanking.enable")]
        BlankingEnable,
        [CommandAttr(Cmd="blanking.top")]
        BlankingTop,
        [CommandAttr(Cmd="blanking.bottom")]
        BlankingBottom,
        [CommandAttr(Cmd="blanking.left")]
        BlankingLeft,
        [CommandAttr(Cmd="blanking.right")]
        BlankingRight,
        /// <summary>
        /// BlankingReset is the only action in the blanking family.
        /// </summary>
        [CommandAttr(Cmd="blanking.reset", IsAction = true)]
        BlankingReset,
        [CommandAttr(Cmd ="ir.address")]
        IRAddress,
        [CommandAttr(Cmd ="ir.enable")]
        IREnable,
        [CommandAttr(Cmd= "ir.code")]
        IRCode,
        /// <summary>
        /// ResetIRCode is the only IR member flagged as an action.
        /// </summary>
        [CommandAttr(Cmd="ir.code.rst",IsAction =true)]
        ResetIRCode,
        [CommandAttr(Cmd="vertical.mode")]
        VerticalMode,
        [CommandAttr(Cmd="compensation.mode")]
        CompensationMode,
        [CommandAttr(Cmd="compensation")]
        Compensation,
        [CommandAttr(Cmd="conditioning")]
        Conditioning,
        /// <summary>
        /// IpConfig and DiscoveryStatus are values. The two factory members below carry IsAction.
        /// </summary>
        [CommandAttr(Cmd="ipconfig")]
        IpConfig,
        [CommandAttr(Cmd="discovery")]
        DiscoveryStatus,
        [CommandAttr(Cmd="factory.reset",IsAction = true)]
        FactoryReset,
        [CommandAttr(Cmd="fr.protect",IsAction = true)]
        FactoryProtect,
        /// <summary>
        /// Three separate address families follow: "control.*" here, "lan.*" next, and "net.*"
        /// further down. Each member sends only its own prefix, so choosing the wrong family sends
        /// a different keyword.
        /// </summary>
        [CommandAttr(Cmd="control.ip")]
        ControlIP,
        [CommandAttr(Cmd="control.subnet")]
        ControlSubnet,
        [CommandAttr(Cmd="control.dhcp")]
        ControlDHCP,
        [CommandAttr(Cmd="lan.ip")]
        LanIP,
        [CommandAttr(Cmd="lan.subnet")]
        LanSubnet,
        [CommandAttr(Cmd="lan.dhcp")]
        LanDHCP,
        [CommandAttr(Cmd="lan.gateway")]
        LanGateway,
        [CommandAttr(Cmd="lan.dns")]
        LanDNS,
        [CommandAttr(Cmd="lan.standby")]
        LanStandby,
        [CommandAttr(Cmd="router.version")]
        RouterVersion,
        [CommandAttr(Cmd="warpmap.overlay")]
        WarpOverlay,
        [CommandAttr(Cmd="warpmap.input")]
        WarpInput,
        [CommandAttr(Cmd="warpmap.freeze")]
        WarpFreeze,
        /// <summary>
        /// PictureMode and PictureModeShort are separate members with different keywords. The same
        /// long/short split is used for the dynamic-black pair just below.
        /// </summary>
        [CommandAttr(Cmd="picture.mode")]
        PictureMode,
        [CommandAttr(Cmd="pic.mode")]
        PictureModeShort,
        [CommandAttr(Cmd="dblack")]
        DynamicBlack,
        [CommandAttr(Cmd="db.on")]
        DynamicBlackShort,
        [CommandAttr(Cmd="adcontrast")]
        AdaptiveContrast,
        /// <summary>
        /// NoiseReduction sends the bare "nr". The "nr." family further down uses longer keywords
        /// that begin with the same letters.
        /// </summary>
        [CommandAttr(Cmd="nr")]
        NoiseReduction,
        [CommandAttr(Cmd="tracking")]
        VGATracking,
        [CommandAttr(Cmd="sync.level")]
        VGASyncLevel,
        /// <summary>
        /// Resync and WarpReset are actions. The surrounding VGA and colour-space members are
        /// values.
        /// </summary>
        [CommandAttr(Cmd="resync",IsAction=true)]
        Resync,
        [CommandAttr(Cmd="color.space")]
        ColorSpace,
        [CommandAttr(Cmd="warp.reset",IsAction=true)]
        WarpReset,
        [CommandAttr(Cmd="eb.stat")]
        EdgeBlendStatus,
        [CommandAttr(Cmd="eb.adl")]
        EdgeBlendAlignPattern,
        /// <summary>
        /// EdgeBlendBLUAll sends "eb.all", which lacks the "blu" part that its member name
        /// suggests.
        /// </summary>
        [CommandAttr(Cmd="eb.all")]
        EdgeBlendBLUAll,
        [CommandAttr(Cmd="eb.red")]
        EdgeBlendBLURed,
        [CommandAttr(Cmd="eb.green")]
        EdgeBlendBLUGreen,
        [CommandAttr(Cmd="eb.blue")]
        EdgeBlendBLUBlue,
        [CommandAttr(Cmd="3d.dlplink")]
        DLPlink3D,
        [CommandAttr(Cmd="3d.24p.mode")]
        Mode24p3D,
        /// <summary>
        /// HighAltitude sends "altitude", which is also the start of AltitudeInfo's keyword further
        /// down.
        /// </summary>
        [CommandAttr(Cmd="altitude")]
        HighAltitude,
        [CommandAttr(Cmd="auto.poweroff")]
        AutoPowerOff,
        [CommandAttr(Cmd="auto.poweron")]
        AutoPowerOn,
        [CommandAttr(Cmd="startup.logo")]
        StartupLogo,
        [CommandAttr(Cmd="blank.screen")]
        BlankScreen,
        [CommandAttr(Cmd="trig.1")]
        Trigger1,
        [CommandAttr(Cmd="trig.2")]
        Trigger2,
        [CommandAttr(Cmd="auto.source")]
        AutoSource,
        [CommandAttr(Cmd="auto.src")]
        AutoSourceShort,
        [CommandAttr(Cmd="net.dhcp")]
        NetDHCP,
        [CommandAttr(Cmd="net.ipaddr")]
        NetIP,
        [CommandAttr(Cmd="net.subnet")]
        NetSubnet,
        [CommandAttr(Cmd="net.gateway")]
        NetGateway,
        [CommandAttr(Cmd="net.dns")]
        NetDNS,
        /// <summary>
        /// RecallMemory is a value while SaveMemory is flagged as an action, even though both
        /// concern memory.
        /// </summary>
        [CommandAttr(Cmd="recall.mem")]
        RecallMemory,
        [CommandAttr(Cmd="save.mem",IsAction = true)]
        SaveMemory,
        [CommandAttr(Cmd="sw1.version")]
        SoftwareVersion1,
        [CommandAttr(Cmd="sw2.version")]
        SoftwareVersion2,
        [CommandAttr(Cmd="sw3.version")]
        SoftwareVersion3,
        [CommandAttr(Cmd="act.source")]
        ActiveSource,
        [CommandAttr(Cmd="signal")]
        Signal,
        [CommandAttr(Cmd="h.refresh")]
        HRefresh,
        [CommandAttr(Cmd="v.refresh")]
        VRefresh,
        [CommandAttr(Cmd="pixel.clock")]
        PixelClock,
        /// <summary>
        /// EdgeBlendBLULeft and EdgeBlendBLURight sit here, after PixelClock, rather than beside
        /// the other BLU members. Their numbers follow this position, not the family they belong
        /// to.
        /// </summary>
        [CommandAttr(Cmd="eb.blu.left")]
        EdgeBlendBLULeft,
        [CommandAttr(Cmd="eb.blu.right")]
        EdgeBlendBLURight,
        [CommandAttr(Cmd="warp.filter")]
        WarpFilter,
        [CommandAttr(Cmd="warp.h.filter")]
        WarpHFilter,
        [CommandAttr(Cmd="warp.v.filter")]
        WarpVFilter,
        [CommandAttr(Cmd="warp.cust")]
        WarpCustomMode,
        /// <summary>
        /// WarpDB9Mode sends "warp.ctrl". Only the keyword is sent.
        /// </summary>
        [CommandAttr(Cmd="warp.ctrl")]
        WarpDB9Mode,
        [CommandAttr(Cmd="warp.cs")]
        WarpChipSelect,
        /// <summary>
        /// All three members here are actions. BlankOuput sends "blank.output".
        /// </summary>
        [CommandAttr(Cmd="iolock",IsAction = true)]
        IOLock,
        [CommandAttr(Cmd="blank.output",IsAction = true)]
        BlankOuput,
        [CommandAttr(Cmd="blank.lock",IsAction = true)]
        BlankLock,
        [CommandAttr(Cmd="osd.lang")]
        OSDLanguage,
        [CommandAttr(Cmd="osd.menupos")]
        OSDMenuPos,
        [CommandAttr(Cmd="osd.trans")]
        OSDTransparency,
        [CommandAttr(Cmd="osd.timer")]
        OSDTimer,
        [CommandAttr(Cmd="osd.msgbox")]
        OSDMessageBox,
        /// <summary>
        /// The eight UserMCGD coordinate members send "user.std.*" keywords. The family ends with
        /// an IsAction reset.
        /// </summary>
        [CommandAttr(Cmd = "user.std.rx")]
        UserMCGDRX,
        [CommandAttr(Cmd = "user.std.ry")]
        UserMCGDRY,
        [CommandAttr(Cmd = "user.std.gx")]
        UserMCGDGX,
        [CommandAttr(Cmd = "user.std.gy")]
        UserMCGDGY,
        [CommandAttr(Cmd = "user.std.bx")]
        UserMCGDBX,
        [CommandAttr(Cmd = "user.std.by")]
        UserMCGDBY,
        [CommandAttr(Cmd = "user.std.wx")]
        UserMCGDWX,
        [CommandAttr(Cmd = "user.std.wy")]
        UserMCGDWY,
        [CommandAttr(Cmd = "user.std.reset",IsAction = true)]
        UserMCGDReset,
        /// <summary>
        /// This UserTCGD block has fourteen coordinate members and an IsAction reset, all under
        /// "user.target.". The block below repeats the same layout with a 2 suffix on the names and
        /// a "user2." prefix on the keywords.
        /// </summary>
        [CommandAttr(Cmd = "user.target.rx")]
        UserTCGDRX,
        [CommandAttr(Cmd = "user.target.ry")]
        UserTCGDRY,
        [CommandAttr(Cmd = "user.target.gx")]
        UserTCGDGX,
        [CommandAttr(Cmd = "user.target.gy")]
        UserTCGDGY,
        [CommandAttr(Cmd = "user.target.bx")]
        UserTCGDBX,
        [CommandAttr(Cmd = "user.target.by")]
        UserTCGDBY,
        [CommandAttr(Cmd = "user.target.cx")]
        UserTCGDCX,
        [CommandAttr(Cmd = "user.target.cy")]
        UserTCGDCY,
        [CommandAttr(Cmd = "user.target.mx")]
        UserTCGDMX,
        [CommandAttr(Cmd = "user.target.my")]
        UserTCGDMY,
        [CommandAttr(Cmd = "user.target.yx")]
        UserTCGDYX,
        [CommandAttr(Cmd = "user.target.yy")]
        UserTCGDYY,
        [CommandAttr(Cmd = "user.target.wx")]
        UserTCGDWX,
        [CommandAttr(Cmd = "user.target.wy")]
        UserTCGDWY,
        [CommandAttr(Cmd = "user.target.reset",IsAction = true)]
        UserTCGDReset,
        [CommandAttr(Cmd = "user2.target.rx")]
        UserTCGDRX2,
        [CommandAttr(Cmd = "user2.target.ry")]
        UserTCGDRY2,
        [CommandAttr(Cmd = "user2.target.gx")]
        UserTCGDGX2,
        [CommandAttr(Cmd = "user2.target.gy")]
        UserTCGDGY2,
        [CommandAttr(Cmd = "user2.target.bx")]
        UserTCGDBX2,
        [CommandAttr(Cmd = "user2.target.by")]
        UserTCGDBY2,
        [CommandAttr(Cmd = "user2.target.cx")]
        UserTCGDCX2,
        [CommandAttr(Cmd = "user2.target.cy")]
        UserTCGDCY2,
        [CommandAttr(Cmd = "user2.target.mx")]
        UserTCGDMX2,
        [CommandAttr(Cmd = "user2.target.my")]
        UserTCGDMY2,
        [CommandAttr(Cmd = "user2.target.yx")]
        UserTCGDYX2,
        [CommandAttr(Cmd = "user2.target.yy")]
        UserTCGDYY2,
        [CommandAttr(Cmd = "user2.target.wx")]
        UserTCGDWX2,
        [CommandAttr(Cmd = "user2.target.wy")]
        UserTCGDWY2,
        [CommandAttr(Cmd = "user2.target.reset",IsAction = true)]
        UserTCGD2Reset,
        /// <summary>
        /// UserP7Set, UserP7Reset and UserData are all flagged as actions.
        /// </summary>
        [CommandAttr(Cmd = "user.p7.set",IsAction = true)]
        UserP7Set,
        [CommandAttr(Cmd = "user.p7.rst",IsAction = true)]
        UserP7Reset,
        [CommandAttr(Cmd = "user.data",IsAction = true)]
        UserData,
        [CommandAttr(Cmd = "csc.matrix")]
        CSCMatrix,
        [CommandAttr(Cmd = "tod.setting")]
        TODSetting,
        /// <summary>
        /// The ten TODPreset members are actions and the ten TODQuery members are values. The
        /// numbers are not zero-padded, so "tod.preset1" is a prefix of "tod.preset10"; only a
        /// whole-string comparison separates them.
        /// </summary>
        [CommandAttr(Cmd = "tod.preset1",IsAction = true)]
        TODPreset1,
        [CommandAttr(Cmd = "tod.preset2",IsAction = true)]
        TODPreset2,
        [CommandAttr(Cmd = "tod.preset3",IsAction = true)]
        TODPreset3,
        [CommandAttr(Cmd = "tod.preset4",IsAction = true)]
        TODPreset4,
        [CommandAttr(Cmd = "tod.preset5",IsAction = true)]
        TODPreset5,
        [CommandAttr(Cmd = "tod.preset6",IsAction = true)]
        TODPreset6,
        [CommandAttr(Cmd = "tod.preset7",IsAction = true)]
        TODPreset7,
        [CommandAttr(Cmd = "tod.preset8",IsAction = true)]
        TODPreset8,
        [CommandAttr(Cmd = "tod.preset9",IsAction = true)]
        TODPreset9,
        [CommandAttr(Cmd = "tod.preset10",IsAction = true)]
        TODPreset10,
        [CommandAttr(Cmd = "tod.query1")]
        TODQuery1,
        [CommandAttr(Cmd = "tod.query2")]
        TODQuery2,
        [CommandAttr(Cmd = "tod.query3")]
        TODQuery3,
        [CommandAttr(Cmd = "tod.query4")]
        TODQuery4,
        [CommandAttr(Cmd = "tod.query5")]
        TODQuery5,
        [CommandAttr(Cmd = "tod.query6")]
        TODQuery6,
        [CommandAttr(Cmd = "tod.query7")]
        TODQuery7,
        [CommandAttr(Cmd = "tod.query8")]
        TODQuery8,
        [CommandAttr(Cmd = "tod.query9")]
        TODQuery9,
        [CommandAttr(Cmd = "tod.query10")]
        TODQuery10,
        [CommandAttr(Cmd = "auto.test.ptrn")]
        AutoTestPattern,
        /// <summary>
        /// ResetDigitalZoom sends "dig.zoom.rst" and ResetDigitalZoomLong sends "digi.zoom.rst".
        /// Both are actions, and each sends its own spelling.
        /// </summary>
        [CommandAttr(Cmd = "digi.zoom")]
        DigitalZoom,
        [CommandAttr(Cmd = "h.digital.zoom")]
        HorizontalDigitalZoom,
        [CommandAttr(Cmd = "v.digital.zoom")]
        VerticalDigitalZoom,
        [CommandAttr(Cmd = "h.shift")]
        HorizontalDigitalZoomShift,
        [CommandAttr(Cmd = "v.shift")]
        VerticalDigitalZoomShift,
        [CommandAttr(Cmd = "digi.pan")]
        DigitalPan,
        [CommandAttr(Cmd = "digi.pan.bound")]
        DigitalPanBounds,
        [CommandAttr(Cmd = "digi.scan")]
        DigitalScan,
        [CommandAttr(Cmd = "digi.scan.bound")]
        DigitalScanBounds,
        [CommandAttr(Cmd = "dig.zoom.rst",IsAction = true)]
        ResetDigitalZoom,
        [CommandAttr(Cmd = "digi.zoom.rst",IsAction = true)]
        ResetDigitalZoomLong,
        [CommandAttr(Cmd = "active.warp")]
        ActiveWarp,
        [CommandAttr(Cmd = "cooling.condition")]
        CoolingCondition,
        [CommandAttr(Cmd = "lens.type")]
        LensType,
        /// <summary>
        /// The "nr." family has five filters and a level, plus an IsAction reset. This family is
        /// separate from the bare "nr" member above.
        /// </summary>
        [CommandAttr(Cmd = "nr.temporal")]
        TemporalNoiseReduction,
        [CommandAttr(Cmd = "nr.block")]
        BlockNoiseReduction,
        [CommandAttr(Cmd = "nr.mosquito")]
        MosquitoNoiseReduction,
        [CommandAttr(Cmd = "nr.hori")]
        HorizontalNoiseReduction,
        [CommandAttr(Cmd = "nr.vert")]
        VerticalNoiseReduction,
        [CommandAttr(Cmd = "nr.reset",IsAction = true)]
        ResetNoiseReduction,
        [CommandAttr(Cmd = "nr.level")]
        NoiseReductionLevel,
        [CommandAttr(Cmd = "screen.setting")]
        ScreenSetting,
        /// <summary>
        /// These "lan." members extend the "lan.*" family begun further up. Their values, however,
        /// come from this position.
        /// </summary>
        [CommandAttr(Cmd = "lan.mode")]
        LanMode,
        [CommandAttr(Cmd = "lan.amx")]
        LanAmxControl,
        [CommandAttr(Cmd = "lan.power")]
        LanPower,
        [CommandAttr(Cmd = "lan.mac")]
        LanMac,
        [CommandAttr(Cmd = "atmos.alti")]
        AtmosphereAltitude,
        [CommandAttr(Cmd = "atmos.pressure")]
        AtmospherePressure,
        [CommandAttr(Cmd = "atmospheric")]
        Atmospheric,
        [CommandAttr(Cmd = "ac.voltage")]
        ACVoltage,
        [CommandAttr(Cmd = "total.hours")]
        TotalHours,
        /// <summary>
        /// ErrorStatus sends the bare word "status" and ErrorCode sends "errcode".
        /// </summary>
        [CommandAttr(Cmd = "status")]
        ErrorStatus,
        [CommandAttr(Cmd = "errcode")]
        ErrorCode,
        /// <summary>
        /// TiltDegree sends "g.ceiling". The keyword, not the name, is what is sent.
        /// </summary>
        [CommandAttr(Cmd = "g.ceiling")]
        TiltDegree,
        [CommandAttr(Cmd = "g.portrait")]
        PortraitDegree,
        [CommandAttr(Cmd = "g.tilt")]
        Tilt,
        [CommandAttr(Cmd = "altitude.info")]
        AltitudeInfo,
        [CommandAttr(Cmd = "laser.power.info")]
        LaserPowerInfo,
        /// <summary>
        /// These short keywords carry no dots. Their member names are the only description the code
        /// gives.
        /// </summary>
        [CommandAttr(Cmd = "ti")]
        PowerInTemperature,
        [CommandAttr(Cmd = "ti2")]
        RadiatorInTemperature,
        [CommandAttr(Cmd = "tc")]
        DmdTemperature,
        [CommandAttr(Cmd = "tc2")]
        Tc2,
        [CommandAttr(Cmd = "tb1")]
        LaserBank1Temperature,
        [CommandAttr(Cmd = "tb2")]
        LaserBank2Temperature,
        [CommandAttr(Cmd = "th")]
        DmdTemperatureHot,
        [CommandAttr(Cmd = "tp1")]
        PWNbr1Temperature,
        [CommandAttr(Cmd = "tp2")]
        PWNbr2Temperature,
        /// <summary>
        /// SystemInfo, the two water-pump members and FanSpeedInfo are all values, none of them
        /// flagged.
        /// </summary>
        [CommandAttr(Cmd = "sys.info")]
        SystemInfo,
        [CommandAttr(Cmd = "water.pump")]
        WaterPumpSpeed,
        [CommandAttr(Cmd = "water.pump2")]
        WaterPumpSpeed2,
        [CommandAttr(Cmd = "fans")]
        FanSpeedInfo,
        /// <summary>
        /// The HSG family has six hue, six saturation and six gain members, plus three white
        /// members: twenty-one values. It ends with an IsAction reset.
        /// </summary>
        [CommandAttr(Cmd = "hsg.hue.r")]
        HSGHueRed,
        [CommandAttr(Cmd = "hsg.hue.g")]
        HSGHueGreen,
        [CommandAttr(Cmd = "hsg.hue.b")]
        HSGHueBlue,
        [CommandAttr(Cmd = "hsg.hue.c")]
        HSGHueCyan,
        [CommandAttr(Cmd = "hsg.hue.m")]
        HSGHueMagenta,
        [CommandAttr(Cmd = "hsg.hue.y")]
        HSGHueYellow,
        [CommandAttr(Cmd = "hsg.sat.r")]
        HSGSaturationRed,
        [CommandAttr(Cmd = "hsg.sat.g")]
        HSGSaturationGreen,
        [CommandAttr(Cmd = "hsg.sat.b")]
        HSGSaturationBlue,
        [CommandAttr(Cmd = "hsg.sat.c")]
        HSGSaturationCyan,
        [CommandAttr(Cmd = "hsg.sat.m")]
        HSGSaturationMagenta,
        [CommandAttr(Cmd = "hsg.sat.y")]
        HSGSaturationYellow,
        [CommandAttr(Cmd = "hsg.gain.r")]
        HSGGainRed,
        [CommandAttr(Cmd = "hsg.gain.g")]
        HSGGainGreen,
        [CommandAttr(Cmd = "hsg.gain.b")]
        HSGGainBlue,
        [CommandAttr(Cmd = "hsg.gain.c")]
        HSGGainCyan,
        [CommandAttr(Cmd = "hsg.gain.m")]
        HSGGainMagenta,
        [CommandAttr(Cmd = "hsg.gain.y")]
        HSGGainYellow,
        [CommandAttr(Cmd = "hsg.white.r")]
        HSGWhiteBalanceRed,
        [CommandAttr(Cmd = "hsg.white.g")]
        HSGWhiteBalanceGreen,
        [CommandAttr(Cmd = "hsg.white.b")]
        HSGWhiteBalanceBlue,
        [CommandAttr(Cmd = "hsg.reset", IsAction = true)]
        HSGReset,
        /// <summary>
        /// There are two schedules, each with on and off, each with a day and a time: eight members
        /// in total.
        /// </summary>
        [CommandAttr(Cmd = "date")]
        Date,
        [CommandAttr(Cmd = "time.adjust")]
        Time,
        [CommandAttr(Cmd = "time.zone")]
        TimeZone,
        [CommandAttr(Cmd = "schedule.power")]
        SchedulePower,
        [CommandAttr(Cmd = "schedule1.on.day")]
        Schedule1OnDay,
        [CommandAttr(Cmd = "schedule1.on.time")]
        Schedule1OnTime,
        [CommandAttr(Cmd = "schedule1.off.day")]
        Schedule1OffDay,
        [CommandAttr(Cmd = "schedule1.off.time")]
        Schedule1OffTime,
        [CommandAttr(Cmd = "schedule2.on.day")]
        Schedule2OnDay,
        [CommandAttr(Cmd = "schedule2.on.time")]
        Schedule2OnTime,
        [CommandAttr(Cmd = "schedule2.off.day")]
        Schedule2OffDay,
        [CommandAttr(Cmd = "schedule2.off.time")]
        Schedule2OffTime,
        /// <summary>
        /// The "+" and "-" are part of the keyword text. These two actions therefore send different
        /// strings from the plain "eb.all" value.
        /// </summary>
        [CommandAttr(Cmd = "eb.all+", IsAction = true)]
        EdgeBlendBLUAllIncrement,
        [CommandAttr(Cmd = "eb.all-", IsAction = true)]
        EdgeBlendBLUAllDecrement,
        [CommandAttr(Cmd = "intake.temp")]
        IntakeTemp,
        [CommandAttr(Cmd = "laser.temp")]
        LaserTemp,
        [CommandAttr(Cmd = "wheel.speed")]
        WheelSpeed,
        [CommandAttr(Cmd = "fan.speed")]
        FanSpeed,
        /// <summary>
        /// ColorMode and ColorMax are values. ColorLiftsGainsReset sends "gainlift.reset" and is
        /// flagged as an action.
        /// </summary>
        [CommandAttr(Cmd = "color.mode")]
        ColorMode,
        [CommandAttr(Cmd = "color.max")]
        ColorMax,
        [CommandAttr(Cmd = "gainlift.reset", IsAction = true)]
        ColorLiftsGainsReset,
        /// <summary>
        /// SequenceSet3D sends "sequence.set", which has no "3d" in it.
        /// </summary>
        [CommandAttr(Cmd = "sequence.set")]
        SequenceSet3D,
        [CommandAttr(Cmd = "scaler.enable")]
        ScalerEnabled,
        [CommandAttr(Cmd = "scaler.coordinates")]
        ScalerCoordinates,
        [CommandAttr(Cmd = "videosw.version")]
        VideoSoftwareVersion,
        [CommandAttr(Cmd = "videoboard.id")]
        VideoBoardId,
        [CommandAttr(Cmd = "network.mode")]
        NetworkMode,
        [CommandAttr(Cmd = "blanking.coordinates")]
        BlankingCoordinates,
        [CommandAttr(Cmd = "arc.top")]
        ArcTop,
        [CommandAttr(Cmd = "arc.bottom")]
        ArcBottom,
        [CommandAttr(Cmd = "arc.left")]
        ArcLeft,
        [CommandAttr(Cmd = "arc.right")]
        ArcRight,
        /// <summary>
        /// LampCount sends "lamps" and LampPow sends "lamp.pow". Both differ from "lamp.power"
        /// above.
        /// </summary>
        [CommandAttr(Cmd = "lamps")]
        LampCount,
        [CommandAttr(Cmd = "lamp.pow")]
        LampPow,
        [CommandAttr(Cmd = "screen.format")]
        ScreenFormat,
        /// <summary>
        /// There are two fan groupings: six members covering fans 1–18 in threes, and six covering
        /// 1–24 in fours. The underscore is kept in each keyword, for example FanSpeed13_16 sends
        /// "fan13_16".
        /// </summary>
        [CommandAttr(Cmd = "fan1_3")]
        FanSpeed1_3,
        [CommandAttr(Cmd = "fan4_6")]
        FanSpeed4_6,
        [CommandAttr(Cmd = "fan7_9")]
        FanSpeed7_9,
        [CommandAttr(Cmd = "fan10_12")]
        FanSpeed10_12,
        [CommandAttr(Cmd = "fan13_15")]
        FanSpeed13_15,
        [CommandAttr(Cmd = "fan16_18")]
        FanSpeed16_18,
        [CommandAttr(Cmd = "fan1_4")]
        FanSpeed1_4,
        [CommandAttr(Cmd = "fan5_8")]
        FanSpeed5_8,
        [CommandAttr(Cmd = "fan9_12")]
        FanSpeed9_12,
        [CommandAttr(Cmd = "fan13_16")]
        FanSpeed13_16,
        [CommandAttr(Cmd = "fan17_20")]
        FanSpeed17_20,
        [CommandAttr(Cmd = "fan21_24")]
        FanSpeed21_24,
        /// <summary>
        /// SmoothPicture sends "sp.on".
        /// </summary>
        [CommandAttr(Cmd = "sp.on")]
        SmoothPicture,
        /// <summary>
        /// ConstantBrightness uses "laser.cbc.enable". Its target and state members sit further
        /// down, and their numbers follow that later position.
        /// </summary>
        [CommandAttr(Cmd = "laser.cbc.enable")]
        ConstantBrightness,
        [CommandAttr(Cmd = "standby.power")]
        StandbyPower,
        [CommandAttr(Cmd = "instant.startup")]
        InstantStartup,
        [CommandAttr(Cmd = "standby.period")]
        StandbyPeriod,
        [CommandAttr(Cmd = "standby.hours")]
        StandbyHours,
        [CommandAttr(Cmd = "interlock.status")]
        InterlockStatus,
        /// <summary>
        /// DBLightOffTimer ("db.lightofftimer") and LightOffTimer ("light.off.timer") are separate
        /// keywords.
        /// </summary>
        [CommandAttr(Cmd = "db.lightofftimer")]
        DBLightOffTimer,
        [CommandAttr(Cmd = "warp.key")]
        WarpKey,
        [CommandAttr(Cmd = "standby.mode")]
        StandbyMode,
        [CommandAttr(Cmd = "cust.mask")]
        CustomMask,
        /// <summary>
        /// The four ".start" members and the two gamma members extend the edge-blend family. Their
        /// values follow this position.
        /// </summary>
        [CommandAttr(Cmd = "eb.left.start")]
        EdgeBlendLeftStart,
        [CommandAttr(Cmd = "eb.right.start")]
        EdgeBlendRightStart,
        [CommandAttr(Cmd = "eb.top.start")]
        EdgeBlendTopStart,
        [CommandAttr(Cmd = "eb.bottom.start")]
        EdgeBlendBottomStart,
        [CommandAttr(Cmd = "eb.gamma.adj")]
        EdgeBlendGammaAdjust,
        [CommandAttr(Cmd = "eb.blu.gamma.adj")]
        EdgeBlendBLUGammaAdjust,
        /// <summary>
        /// DarkTime sends "darktime", which is distinct from DarkTime3D's "3d.darktime".
        /// </summary>
        [CommandAttr(Cmd = "darktime")]
        DarkTime,
        /// <summary>
        /// EdidModeHdmi3 and EdidModeHdmi4 appear further down, so the EDID members do not have
        /// consecutive values.
        /// </summary>
        [CommandAttr(Cmd = "edid.mode.hdmi")]
        EdidModeHdmi,
        [CommandAttr(Cmd = "edid.mode.hdmi2")]
        EdidModeHdmi2,
        [CommandAttr(Cmd = "edid.mode.dp")]
        EdidModeDp,
        [CommandAttr(Cmd = "edid.mode.hdbt")]
        EdidModeHdbt,
        /// <summary>
        /// ShutterActive and PicMuteConfig extend the "shutter" and "pic.mute" keywords with a
        /// suffix. Whole-string matching keeps them separate from those keywords.
        /// </summary>
        [CommandAttr(Cmd = "shutter.active")]
        ShutterActive,
        [CommandAttr(Cmd = "pic.mute.cfg")]
        PicMuteConfig,
        [CommandAttr(Cmd = "hdr")]
        Hdr,
        [CommandAttr(Cmd = "laser.cbc.target")]
        ConstantBrightnessTarget,
        [CommandAttr(Cmd = "laser.cbc.state")]
        ConstantBrightnessState,
        /// <summary>
        /// The three "mubc." members are values.
        /// </summary>
        [CommandAttr(Cmd = "mubc.enable")]
        MubcEnable,
        [CommandAttr(Cmd = "mubc.group")]
        MubcGroup,
        [CommandAttr(Cmd = "mubc.refresh.time")]
        MubcRefreshTime,
        [CommandAttr(Cmd = "3d.syncref.status")]
        SyncRefStatus3D,
        [CommandAttr(Cmd = "key.backlight")]
        KeyBacklight,
        [CommandAttr(Cmd = "smear.reduction")]
        SmearReduction,
        [CommandAttr(Cmd = "output.framerate")]
        OutputFramerate,
        /// <summary>
        /// The hotkey keywords carry no dot, only a trailing digit that matches the member name.
        /// </summary>
        [CommandAttr(Cmd = "hotkey1")]
        Hotkey1,
        [CommandAttr(Cmd = "hotkey2")]
        Hotkey2,
        [CommandAttr(Cmd = "hotkey3")]
        Hotkey3,
        [CommandAttr(Cmd = "pic.mute.fadein")]
        PicMuteFadeIn,
        [CommandAttr(Cmd = "pic.mute.fadeout")]
        PicMuteFadeOut,
        [CommandAttr(Cmd = "edid.mode.hdmi3")]
        EdidModeHdmi3,
        [CommandAttr(Cmd = "edid.mode.hdmi4")]
        EdidModeHdmi4,
        /// <summary>
        /// BrightnessCorrection sends "brigh.correction". The keyword is sent exactly as written.
        /// </summary>
        [CommandAttr(Cmd = "brigh.correction")]
        BrightnessCorrection,
        [CommandAttr(Cmd = "osd.rotation")]
        OSDRotation,
        [CommandAttr(Cmd = "light.off.timer")]
        LightOffTimer,
        [CommandAttr(Cmd = "nosignal.lightoff")]
        NoSignalLightOff,
        /// <summary>
        /// LensThrow, KeystoneLensThrow and PinBarrelLensThrow all send "lens.tr". This is the
        /// third shared keyword, so a text lookup alone cannot pick among them.
        /// </summary>
        [CommandAttr(Cmd = "lens.tr")]
        LensThrow,
        [CommandAttr(Cmd = "lens.tr")]
        KeystoneLensThrow,
        [CommandAttr(Cmd = "lens.tr")]
        PinBarrelLensThrow,
        [CommandAttr(Cmd = "canhostplugin")]
        CheckCanHostPlugin,
        [CommandAttr(Cmd = "plugin.rcv")]
        PluginReceive,
        /// <summary>
        /// None of the laser calibration members is flagged, so each names a value by its own
        /// keyword.
        /// </summary>
        [CommandAttr(Cmd = "laser.calibrate.enable")]
        LaserCalibEnable,
        [CommandAttr(Cmd = "laser.calibrate.red")]
        LaserCalibRed,
        [CommandAttr(Cmd = "laser.calibrate.green")]
        LaserCalibGreen,
        [CommandAttr(Cmd = "laser.calibrate.blue")]
        LaserCalibBlue,
        [CommandAttr(Cmd = "laser.dac.bitsize")]
        LaserDacBitSize,
        [CommandAttr(Cmd = "laser.string.sizes")]
        LaserStringSize,
        [CommandAttr(Cmd = "pj.color")]
        ProjectorColor,
        /// <summary>
        /// A member added after ZZZ takes the next number, while one inserted before it shifts ZZZ up.
        /// </summary>
        [CommandAttr(Cmd = "zzz")]
        ZZZ,
        /// <summary>
        /// Commands the core names that have no keyword in its files; values follow ZZZ.
        /// </summary>
        MLS_GET_CUE,
        MLS_GET_FILES,
        MLS_GET_PROJECTOR_STATUS,
        SendString,
        /// <summary>
        /// Other names for the members above. Each carries its target's CommandAttr, because
        /// GetAttr finds the field by ToString(), which may give either name. A member added
        /// after this block needs an explicit value.
        /// </summary>
        [CommandAttr(Cmd = "Invalid")]
        None = Invalid,
        [CommandAttr(Cmd = "Invalid")]
        NONE = Invalid,
        [CommandAttr(Cmd = "Invalid")]
        Unknown = Invalid,
        [CommandAttr(Cmd = "Invalid")]
        cmdNone = Invalid,
        [CommandAttr(Cmd = "Invalid")]
        GenericParameter = Invalid,
        [CommandAttr(Cmd = "lan.ip")]
        SET_LANIP_GENERIC = LanIP,
        [CommandAttr(Cmd = "lan.subnet")]
        SET_LANSM_GENERIC = LanSubnet,
        [CommandAttr(Cmd = "lan.ip")]
        STATUS_CHANGE_IP_GENERIC = LanIP,
        [CommandAttr(Cmd = "tod.preset1", IsAction = true)]
        PRESET_1 = TODPreset1,
        [CommandAttr(Cmd = "tod.preset2", IsAction = true)]
        PRESET_2 = TODPreset2,
        [CommandAttr(Cmd = "tod.preset3", IsAction = true)]
        PRESET_3 = TODPreset3,
        [CommandAttr(Cmd = "tod.preset4", IsAction = true)]
        PRESET_4 = TODPreset4,
        [CommandAttr(Cmd = "tod.preset5", IsAction = true)]
        PRESET_5 = TODPreset5,
        [CommandAttr(Cmd = "tod.preset6", IsAction = true)]
        PRESET_6 = TODPreset6,
        [CommandAttr(Cmd = "tod.preset7", IsAction = true)]
        PRESET_7 = TODPreset7,
        [CommandAttr(Cmd = "tod.preset8", IsAction = true)]
        PRESET_8 = TODPreset8,
        [CommandAttr(Cmd = "tod.preset9", IsAction = true)]
        PRESET_9 = TODPreset9,
        [CommandAttr(Cmd = "tod.preset10", IsAction = true)]
        PRESET_10 = TODPreset10,
        [CommandAttr(Cmd = "tod.preset1", IsAction = true)]
        TOD_RECALL_PRESET1_QRY = TODPreset1,
        [CommandAttr(Cmd = "tod.preset2", IsAction = true)]
        TOD_RECALL_PRESET2_QRY = TODPreset2,
        [CommandAttr(Cmd = "tod.preset3", IsAction = true)]
        TOD_RECALL_PRESET3_QRY = TODPreset3,
        [CommandAttr(Cmd = "tod.preset4", IsAction = true)]
        TOD_RECALL_PRESET4_QRY = TODPreset4,
        [CommandAttr(Cmd = "tod.preset5", IsAction = true)]
        TOD_RECALL_PRESET5_QRY = TODPreset5,
        [CommandAttr(Cmd = "tod.preset6", IsAction = true)]
        TOD_RECALL_PRESET6_QRY = TODPreset6,
        [CommandAttr(Cmd = "tod.preset7", IsAction = true)]
        TOD_RECALL_PRESET7_QRY = TODPreset7,
        [CommandAttr(Cmd = "tod.preset8", IsAction = true)]
        TOD_RECALL_PRESET8_QRY = TODPreset8,
        [CommandAttr(Cmd = "tod.preset9", IsAction = true)]
        TOD_RECALL_PRESET9_QRY = TODPreset9,
        [CommandAttr(Cmd = "tod.preset10", IsAction = true)]
        TOD_RECALL_PRESET10_QRY = TODPreset10,
        [CommandAttr(Cmd = "power")]
        GetPower = Power,
        [CommandAttr(Cmd = "power")]
        SetPower = Power,
        [CommandAttr(Cmd = "shutter")]
        GetShutter = Shutter,
        [CommandAttr(Cmd = "pic.mute")]
        GetPictureMuteStatus = PicMute,
    }
}
