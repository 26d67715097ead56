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
        [CommandAttr(Cmd="eb.all")] BLACK_LEVEL_UPLIFT_ALL = EdgeBlendBLUAll,
        [CommandAttr(Cmd = "eb.all-", IsAction = true)] BLACK_LEVEL_UPLIFT_ALL_DEC = EdgeBlendBLUAllDecrement,
        [CommandAttr(Cmd = "eb.all+", IsAction = true)] BLACK_LEVEL_UPLIFT_ALL_INC = EdgeBlendBLUAllIncrement,
        [CommandAttr(Cmd = "eb.blu.bottom")] BLACK_LEVEL_UPLIFT_AREA_BOTTOM = EdgeBlendBLUBottom,
        [CommandAttr(Cmd="eb.blu.left")] BLACK_LEVEL_UPLIFT_AREA_LEFT = EdgeBlendBLULeft,
        [CommandAttr(Cmd="eb.blu.right")] BLACK_LEVEL_UPLIFT_AREA_RIGHT = EdgeBlendBLURight,
        [CommandAttr(Cmd = "eb.blu.top")] BLACK_LEVEL_UPLIFT_AREA_TOP = EdgeBlendBLUTop,
        [CommandAttr(Cmd="eb.blue")] BLACK_LEVEL_UPLIFT_BLUE = EdgeBlendBLUBlue,
        [CommandAttr(Cmd = "eb.blu.gamma.adj")] BLACK_LEVEL_UPLIFT_GAMMA = EdgeBlendBLUGammaAdjust,
        [CommandAttr(Cmd="eb.green")] BLACK_LEVEL_UPLIFT_GREEN = EdgeBlendBLUGreen,
        [CommandAttr(Cmd="eb.red")] BLACK_LEVEL_UPLIFT_RED = EdgeBlendBLURed,
        [CommandAttr(Cmd = "blackness")] Blackness = 555,
        [CommandAttr(Cmd="resync",IsAction=true)] BlankerReSync = Resync,
        [CommandAttr(Cmd="eb.adl")] BlendingPatternSelect = EdgeBlendAlignPattern,
        [CommandAttr(Cmd="eb.all")] BlueAll = EdgeBlendBLUAll,
        [CommandAttr(Cmd = "color.gamut")] COLOR_GAMUT = ColorGamut,
        [CommandAttr(Cmd = "color.preset")] COLOR_MANAGEMENT_PRESETNO = 556,
        [CommandAttr(Cmd = "color.reset", IsAction = true)] COLOR_MANAGEMENT_RESET = 557,
        [CommandAttr(Cmd = "color.mode")] COLOR_MANAGEMENT_TYPE = ColorMode,
        [CommandAttr(Cmd = "color.temp")] COLOR_TEMPERATURE_SELECT = ColorTemp,
        [CommandAttr(Cmd = "color.temp.user")] COLOR_TEMPERATURE_USER_ADJUST = 558,
        [CommandAttr(Cmd="ir.code.rst",IsAction =true)] CONTROL_IR_RESET = ResetIRCode,
        [CommandAttr(Cmd = "warp.file.centre")] CenterWarpFile = 559,
        [CommandAttr(Cmd = "3d.darktime")] DARK_TIME_3D = DarkTime3D,
        [CommandAttr(Cmd="lan.ip")] DC_LAN_IP_ADDRESS = LanIP,
        [CommandAttr(Cmd="lan.subnet")] DC_LAN_IP_SUBNET = LanSubnet,
        [CommandAttr(Cmd = "lan.mode")] DC_LAN_MODE = LanMode,
        [CommandAttr(Cmd = "3d.dominance")] DOMINANCE_3D = Dominance3D,
        [CommandAttr(Cmd="eb.adl")] ECMD_CMDCHGEDGEBLENDALIGNPATTERN = EdgeBlendAlignPattern,
        [CommandAttr(Cmd = "blending")] ECMD_CMDCHGEDGEBLENDBLEND1 = EdgeBlendBlending,
        [CommandAttr(Cmd = "blending2")] ECMD_CMDCHGEDGEBLENDBLEND2 = 560,
        [CommandAttr(Cmd="eb.all")] ECMD_CMDCHGEDGEBLENDBLUALL = EdgeBlendBLUAll,
        [CommandAttr(Cmd="eb.blue")] ECMD_CMDCHGEDGEBLENDBLUBLUE = EdgeBlendBLUBlue,
        [CommandAttr(Cmd = "eb.blu.bottom")] ECMD_CMDCHGEDGEBLENDBLUBOTTOM = EdgeBlendBLUBottom,
        [CommandAttr(Cmd = "eb.blu.bottoml")] ECMD_CMDCHGEDGEBLENDBLUBOTTOMLEFT = EdgeBlendBLUBottomLeft,
        [CommandAttr(Cmd = "eb.blu.bottomr")] ECMD_CMDCHGEDGEBLENDBLUBOTTOMRIGHT = EdgeBlendBLUBottomRight,
        [CommandAttr(Cmd = "eb.blu.gamma.adj")] ECMD_CMDCHGEDGEBLENDBLUGAMMAADJUST = EdgeBlendBLUGammaAdjust,
        [CommandAttr(Cmd="eb.green")] ECMD_CMDCHGEDGEBLENDBLUGREEN = EdgeBlendBLUGreen,
        [CommandAttr(Cmd="eb.blu.left")] ECMD_CMDCHGEDGEBLENDBLULEFT = EdgeBlendBLULeft,
        [CommandAttr(Cmd="eb.red")] ECMD_CMDCHGEDGEBLENDBLURED = EdgeBlendBLURed,
        [CommandAttr(Cmd="eb.blu.right")] ECMD_CMDCHGEDGEBLENDBLURIGHT = EdgeBlendBLURight,
        [CommandAttr(Cmd = "eb.blu.top")] ECMD_CMDCHGEDGEBLENDBLUTOP = EdgeBlendBLUTop,
        [CommandAttr(Cmd = "eb.blu.topl")] ECMD_CMDCHGEDGEBLENDBLUTOPLEFT = EdgeBlendBLUTopLeft,
        [CommandAttr(Cmd = "eb.blu.topr")] ECMD_CMDCHGEDGEBLENDBLUTOPRIGHT = EdgeBlendBLUTopRight,
        [CommandAttr(Cmd = "eb.blu.unblended")] ECMD_CMDCHGEDGEBLENDBLUUNBLEND = EdgeBlendBLUUnBlended,
        [CommandAttr(Cmd = "eb.blu.x1")] ECMD_CMDCHGEDGEBLENDBLUX1 = EdgeBlendBLUX1,
        [CommandAttr(Cmd = "eb.blu.x2")] ECMD_CMDCHGEDGEBLENDBLUX2 = EdgeBlendBLUX2,
        [CommandAttr(Cmd = "eb.blu.x3")] ECMD_CMDCHGEDGEBLENDBLUX3 = EdgeBlendBLUX3,
        [CommandAttr(Cmd = "eb.blu.x4")] ECMD_CMDCHGEDGEBLENDBLUX4 = EdgeBlendBLUX4,
        [CommandAttr(Cmd = "eb.blu.y1")] ECMD_CMDCHGEDGEBLENDBLUY1 = EdgeBlendBLUY1,
        [CommandAttr(Cmd = "eb.blu.y2")] ECMD_CMDCHGEDGEBLENDBLUY2 = EdgeBlendBLUY2,
        [CommandAttr(Cmd = "eb.blu.y3")] ECMD_CMDCHGEDGEBLENDBLUY3 = EdgeBlendBLUY3,
        [CommandAttr(Cmd = "eb.blu.y4")] ECMD_CMDCHGEDGEBLENDBLUY4 = EdgeBlendBLUY4,
        [CommandAttr(Cmd = "eb.bottom")] ECMD_CMDCHGEDGEBLENDBOTTOM = EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.bottom.start")] ECMD_CMDCHGEDGEBLENDBOTTOMSTART = EdgeBlendBottomStart,
        [CommandAttr(Cmd = "eb.gamma.adj")] ECMD_CMDCHGEDGEBLENDGAMMAADJUST = EdgeBlendGammaAdjust,
        [CommandAttr(Cmd = "eb.geo1")] ECMD_CMDCHGEDGEBLENDGEO1 = 561,
        [CommandAttr(Cmd = "eb.geo2")] ECMD_CMDCHGEDGEBLENDGEO2 = 562,
        [CommandAttr(Cmd = "eb.geo3")] ECMD_CMDCHGEDGEBLENDGEO3 = 563,
        [CommandAttr(Cmd = "eb.geo4")] ECMD_CMDCHGEDGEBLENDGEO4 = 564,
        [CommandAttr(Cmd = "eb.geo5")] ECMD_CMDCHGEDGEBLENDGEO5 = 565,
        [CommandAttr(Cmd = "eb.geo6")] ECMD_CMDCHGEDGEBLENDGEO6 = 566,
        [CommandAttr(Cmd = "eb.left")] ECMD_CMDCHGEDGEBLENDLEFT = EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.left.start")] ECMD_CMDCHGEDGEBLENDLEFTSTART = EdgeBlendLeftStart,
        [CommandAttr(Cmd = "eb.blu.midl")] ECMD_CMDCHGEDGEBLENDMIDLEFT = EdgeBlendBLUMiddleLeft,
        [CommandAttr(Cmd = "eb.blu.midr")] ECMD_CMDCHGEDGEBLENDMIDRIGHT = EdgeBlendBLUMiddleRight,
        [CommandAttr(Cmd = "eb.right")] ECMD_CMDCHGEDGEBLENDRIGHT = EdgeBlendRight,
        [CommandAttr(Cmd = "eb.right.start")] ECMD_CMDCHGEDGEBLENDRIGHTSTART = EdgeBlendRightStart,
        [CommandAttr(Cmd="eb.stat")] ECMD_CMDCHGEDGEBLENDSTATUS = EdgeBlendStatus,
        [CommandAttr(Cmd = "eb.top")] ECMD_CMDCHGEDGEBLENDTOP = EdgeBlendTop,
        [CommandAttr(Cmd = "eb.top.start")] ECMD_CMDCHGEDGEBLENDTOPSTART = EdgeBlendTopStart,
        [CommandAttr(Cmd="eb.adl")] EDGE_ALIGN_PATTERN = EdgeBlendAlignPattern,
        [CommandAttr(Cmd = "eb.reset", IsAction = true)] EDGE_BLENDING_BLEND_DEFAULTS = EdgeBlendReset,
        [CommandAttr(Cmd = "eb.bottom.start")] EDGE_BLENDING_BOTTOM_START = EdgeBlendBottomStart,
        [CommandAttr(Cmd = "eb.gamma.adj")] EDGE_BLENDING_GAMMA_ADJUST = EdgeBlendGammaAdjust,
        [CommandAttr(Cmd = "eb.left.start")] EDGE_BLENDING_LEFT_START = EdgeBlendLeftStart,
        [CommandAttr(Cmd = "eb.lut.save", IsAction = true)] EDGE_BLENDING_LUT_SAVE = 567,
        [CommandAttr(Cmd = "eb.lut.setup")] EDGE_BLENDING_LUT_SETUP = 568,
        [CommandAttr(Cmd = "eb.right.start")] EDGE_BLENDING_RIGHT_START = EdgeBlendRightStart,
        [CommandAttr(Cmd="eb.stat")] EDGE_BLENDING_STATUS = EdgeBlendStatus,
        [CommandAttr(Cmd = "eb.top.start")] EDGE_BLENDING_TOP_START = EdgeBlendTopStart,
        [CommandAttr(Cmd = "eb.bottom")] EDGE_BLENDING_WIDTH_BOTTOM = EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.left")] EDGE_BLENDING_WIDTH_LEFT = EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.right")] EDGE_BLENDING_WIDTH_RIGHT = EdgeBlendRight,
        [CommandAttr(Cmd = "eb.top")] EDGE_BLENDING_WIDTH_TOP = EdgeBlendTop,
        [CommandAttr(Cmd = "edgeblend")] EdgeBlend = 569,
        [CommandAttr(Cmd="eb.adl")] EdgeBlendAlign = EdgeBlendAlignPattern,
        [CommandAttr(Cmd = "eb.all-", IsAction = true)] EdgeBlendBLUAllDec = EdgeBlendBLUAllDecrement,
        [CommandAttr(Cmd = "eb.all+", IsAction = true)] EdgeBlendBLUAllInc = EdgeBlendBLUAllIncrement,
        [CommandAttr(Cmd="eb.all")] EdgeBlendBluAll = EdgeBlendBLUAll,
        [CommandAttr(Cmd="eb.blue")] EdgeBlendBluBlue = EdgeBlendBLUBlue,
        [CommandAttr(Cmd = "eb.blu.gamma.adj")] EdgeBlendBluGamma = EdgeBlendBLUGammaAdjust,
        [CommandAttr(Cmd="eb.green")] EdgeBlendBluGreen = EdgeBlendBLUGreen,
        [CommandAttr(Cmd="eb.red")] EdgeBlendBluRed = EdgeBlendBLURed,
        [CommandAttr(Cmd = "eb.blu.bottom")] EdgeBlendBluWidthBottom = EdgeBlendBLUBottom,
        [CommandAttr(Cmd="eb.blu.left")] EdgeBlendBluWidthLeft = EdgeBlendBLULeft,
        [CommandAttr(Cmd="eb.blu.right")] EdgeBlendBluWidthRight = EdgeBlendBLURight,
        [CommandAttr(Cmd = "eb.blu.top")] EdgeBlendBluWidthTop = EdgeBlendBLUTop,
        [CommandAttr(Cmd = "eb.bottom")] EdgeBlendBottomRCH = EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.bottom.start")] EdgeBlendBottomStartRCH = EdgeBlendBottomStart,
        [CommandAttr(Cmd = "eb.bottom")] EdgeBlendBottomWidth = EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.gamma.adj")] EdgeBlendGamma = EdgeBlendGammaAdjust,
        [CommandAttr(Cmd = "eb.left")] EdgeBlendLeftRCH = EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.left.start")] EdgeBlendLeftStartRCH = EdgeBlendLeftStart,
        [CommandAttr(Cmd = "eb.left")] EdgeBlendLeftWidth = EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.bottom.start")] EdgeBlendMaskBottomStart = EdgeBlendBottomStart,
        [CommandAttr(Cmd = "eb.left.start")] EdgeBlendMaskLeftStart = EdgeBlendLeftStart,
        [CommandAttr(Cmd = "eb.right.start")] EdgeBlendMaskRightStart = EdgeBlendRightStart,
        [CommandAttr(Cmd = "eb.top.start")] EdgeBlendMaskTopStart = EdgeBlendTopStart,
        [CommandAttr(Cmd = "eb.right")] EdgeBlendRightRCH = EdgeBlendRight,
        [CommandAttr(Cmd = "eb.right.start")] EdgeBlendRightStartRCH = EdgeBlendRightStart,
        [CommandAttr(Cmd = "eb.right")] EdgeBlendRightWidth = EdgeBlendRight,
        [CommandAttr(Cmd = "eb.top")] EdgeBlendTopRCH = EdgeBlendTop,
        [CommandAttr(Cmd = "eb.top.start")] EdgeBlendTopStartRCH = EdgeBlendTopStart,
        [CommandAttr(Cmd = "eb.top")] EdgeBlendTopWidth = EdgeBlendTop,
        [CommandAttr(Cmd = "eb.bottom")] EdgeBlendWidthBottom = EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.left")] EdgeBlendWidthLeft = EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.right")] EdgeBlendWidthRight = EdgeBlendRight,
        [CommandAttr(Cmd = "eb.top")] EdgeBlendWidthTop = EdgeBlendTop,
        [CommandAttr(Cmd="eb.stat")] EdgeBlendatusEdgeBlendAll = EdgeBlendStatus,
        [CommandAttr(Cmd = "eb.preset")] EdgeblendPreset = 570,
        [CommandAttr(Cmd = "exit.exec", IsAction = true)] ExitExec = 571,
        [CommandAttr(Cmd="factory.reset",IsAction = true)] FACTORY_RESET = FactoryReset,
        [CommandAttr(Cmd = "focus.far", IsAction = true)] FOCUS_FAR = FocusFar,
        [CommandAttr(Cmd = "focus.near", IsAction = true)] FOCUS_NEAR = FocusNear,
        [CommandAttr(Cmd = "3d.format")] FORMAT_3D = Format3D,
        [CommandAttr(Cmd = "3d.frmultiplier")] FRAME_RATE_3D = FrameMultiplier3D,
        [CommandAttr(Cmd = "focus.near", IsAction = true)] FocusDecrement = FocusNear,
        [CommandAttr(Cmd = "focus.far", IsAction = true)] FocusIncrement = FocusFar,
        [CommandAttr(Cmd = "gamma")] GAMMA = Gamma,
        [CommandAttr(Cmd = "geometry.warp.mode")] GEOMETRY_WARP_MODE = 572,
        [CommandAttr(Cmd = "gain.all.main.sat")] GainAllMainSaturation = 573,
        [CommandAttr(Cmd = "gain.all.main.sat.exec", IsAction = true)] GainAllMainSaturationExec = 574,
        [CommandAttr(Cmd = "blue.gain")] GammaBlueGain = BlueGain,
        [CommandAttr(Cmd = "blue.lift")] GammaBlueOffset = BlueLift,
        [CommandAttr(Cmd = "green.gain")] GammaGreenGain = GreenGain,
        [CommandAttr(Cmd = "green.lift")] GammaGreenOffset = GreenLift,
        [CommandAttr(Cmd = "gamma.purity")] GammaPurity = 575,
        [CommandAttr(Cmd = "red.gain")] GammaRedGain = RedGain,
        [CommandAttr(Cmd = "red.lift")] GammaRedOffset = RedLift,
        [CommandAttr(Cmd = "gamma.saturation")] GammaSaturation = 576,
        [CommandAttr(Cmd = "orientation")] IMAGE_ORIENTATION = Orientation,
        [CommandAttr(Cmd="resync",IsAction=true)] INPUT_RESYNC = Resync,
        [CommandAttr(Cmd = "input")] INPUT_SOURCE = Input,
        [CommandAttr(Cmd = "input")] INPUT_SOURCE_2D = Input2D,
        [CommandAttr(Cmd = "input")] INPUT_SOURCE_3D = Input3D,
        [CommandAttr(Cmd = "input")] InputSelect = Input,
        [CommandAttr(Cmd = "lamp.match.mcgd.gmy", IsAction = true)] LAMP_CYCLE_COLOR_MATCH_MCGD_GMY = 577,
        [CommandAttr(Cmd = "lamp.match.tcgd.gmy1", IsAction = true)] LAMP_CYCLE_COLOR_MATCH_TCGD_GMY1 = 578,
        [CommandAttr(Cmd = "lamp.match.tcgd.gmy2", IsAction = true)] LAMP_CYCLE_COLOR_MATCH_TCGD_GMY2 = 579,
        [CommandAttr(Cmd = "lamp.save.avg", IsAction = true)] LAMP_SAVE_AVERAGE = 580,
        [CommandAttr(Cmd="lan.gateway")] LAN_SETUP_DEFAULT_GW = LanGateway,
        [CommandAttr(Cmd="lan.dhcp")] LAN_SETUP_DHCP = LanDHCP,
        [CommandAttr(Cmd="lan.subnet")] LAN_SETUP_NET_MASK = LanSubnet,
        [CommandAttr(Cmd = "calibrate.focus", IsAction = true)] LENS_AUTO_FOCUS_START = CalibrateFocus,
        [CommandAttr(Cmd = "calibrate.zoom", IsAction = true)] LENS_AUTO_ZOOM_START = CalibrateZoom,
        [CommandAttr(Cmd = "lens.center", IsAction = true)] LENS_CENTER = LensCenter,
        [CommandAttr(Cmd = "gainlift.reset", IsAction = true)] LIFTS_GAINS_RESET = ColorLiftsGainsReset,
        [CommandAttr(Cmd="lan.ip")] LanAddress = LanIP,
        [CommandAttr(Cmd="lan.subnet")] LanMask = LanSubnet,
        [CommandAttr(Cmd = "warp.file.left")] LeftWarpFile = 581,
        [CommandAttr(Cmd = "lens.down", IsAction = true)] LensShiftDown = LensDown,
        [CommandAttr(Cmd = "lens.left", IsAction = true)] LensShiftLeft = LensLeft,
        [CommandAttr(Cmd = "lens.right", IsAction = true)] LensShiftRight = LensRight,
        [CommandAttr(Cmd = "lens.up", IsAction = true)] LensShiftUp = LensUp,
        [CommandAttr(Cmd = "gainlift.reset", IsAction = true)] LiftReset = ColorLiftsGainsReset,
        [CommandAttr(Cmd = "hsg.reset", IsAction = true)] MANUAL_COLOR_MATCHING_RESET = HSGReset,
        [CommandAttr(Cmd = "hsg.reset", IsAction = true)] ManualColorResetAll = HSGReset,
        [CommandAttr(Cmd = "Invalid")] NoResponse = Invalid,
        [CommandAttr(Cmd = "pic.mute")] PIC_MUTE_CONTROL = PicMute,
        [CommandAttr(Cmd = "pip.swap", IsAction = true)] PIP_SOURCE_SWAP = PipSwap,
        [CommandAttr(Cmd = "power")] POWER = Power,
        [CommandAttr(Cmd = "power")] POWER_STATUS = Power,
        [CommandAttr(Cmd = "persp.tl.h")] PerspectiveTopLeftHorizontal = 582,
        [CommandAttr(Cmd = "persp.tl.v")] PerspectiveTopLeftVertical = 583,
        [CommandAttr(Cmd = "dig.zoom.rst",IsAction = true)] RESET_DIGITAL_ZOOM = ResetDigitalZoom,
        [CommandAttr(Cmd = "nr.reset",IsAction = true)] RESET_NOISE_REDUCTION = ResetNoiseReduction,
        [CommandAttr(Cmd="factory.reset",IsAction = true)] ResetFactoryDefaults = FactoryReset,
        [CommandAttr(Cmd="ir.code.rst",IsAction =true)] ResetInfraredSettings = ResetIRCode,
        [CommandAttr(Cmd = "user.std.reset",IsAction = true)] ResetMCGD = UserMCGDReset,
        [CommandAttr(Cmd = "user.target.reset",IsAction = true)] ResetTCGD1 = UserTCGDReset,
        [CommandAttr(Cmd = "user2.target.reset",IsAction = true)] ResetTCGD2 = UserTCGD2Reset,
        [CommandAttr(Cmd = "warp.file.right")] RightWarpFile = 584,
        [CommandAttr(Cmd = "segmentation")] SEGMENTED_3D_ENABLE = Segmentation,
        [CommandAttr(Cmd = "lens.down", IsAction = true)] SHIFT_DOWN = LensDown,
        [CommandAttr(Cmd = "lens.left", IsAction = true)] SHIFT_LEFT = LensLeft,
        [CommandAttr(Cmd = "lens.centre", IsAction = true)] SHIFT_RESET = LensCentre,
        [CommandAttr(Cmd = "lens.right", IsAction = true)] SHIFT_RIGHT = LensRight,
        [CommandAttr(Cmd = "lens.up", IsAction = true)] SHIFT_UP = LensUp,
        [CommandAttr(Cmd = "shutter")] SHUTTER = Shutter,
        [CommandAttr(Cmd = "shutter")] SHUTTER_STATUS = Shutter,
        [CommandAttr(Cmd = "eb.preset.save", IsAction = true)] SaveEBpreset = 585,
        [CommandAttr(Cmd = "screen.width.h")] ScreenWidthHoriziontal = 586,
        [CommandAttr(Cmd = "screen.width.v")] ScreenWidthVertical = 587,
        [CommandAttr(Cmd = "lens.centre", IsAction = true)] SendLensReset = LensCentre,
        [CommandAttr(Cmd = "warp.map")] SlotId = WarpSlot,
        [CommandAttr(Cmd = "test.pattern.pos")] TEST_PATTERN_POSITION = 588,
        [CommandAttr(Cmd = "test.pattern.enable")] TestPatternEnable = 589,
        [CommandAttr(Cmd = "test.pattern")] TestPatternSelect = TestPattern,
        [CommandAttr(Cmd = "warp.mask.load", IsAction = true)] WARP_LOAD_MASK_BY_ID = 590,
        [CommandAttr(Cmd = "eb.bottom")] WidthBottom = EdgeBlendBottom,
        [CommandAttr(Cmd = "eb.left")] WidthLeft = EdgeBlendLeft,
        [CommandAttr(Cmd = "eb.right")] WidthRight = EdgeBlendRight,
        [CommandAttr(Cmd = "eb.top")] WidthTop = EdgeBlendTop,
        [CommandAttr(Cmd = "zoom.in", IsAction = true)] ZOOM_IN = ZoomIn,
        [CommandAttr(Cmd = "zoom.out", IsAction = true)] ZOOM_OUT = ZoomOut,
        [CommandAttr(Cmd = "zoom.out", IsAction = true)] ZoomDecrement = ZoomOut,
        [CommandAttr(Cmd = "zoom.in", IsAction = true)] ZoomIncrement = ZoomIn,
        [CommandAttr(Cmd = "connect", IsAction = true)] connect = 591,
        [CommandAttr(Cmd = "inventory.count")] InventoryCount = 592,
        [CommandAttr(Cmd = "inventory.active")] InventoryActive = 593,
        [CommandAttr(Cmd = "inventory.name")] InventoryName = 594,
        [CommandAttr(Cmd = "inventory.status")] CommandComponentDataUpdate = 595,
        [CommandAttr(Cmd = "inventory.probe")] CommandComponentList = 596,
        [CommandAttr(Cmd = "laser.preset.save", IsAction = true)] LRPwrTCGDSave = 597,
        [CommandAttr(Cmd = "laser.trigger")] PROJ_LASER_TRIGGER = 598,
        [CommandAttr(Cmd = "shutter")] SetShutter = Shutter,
        [CommandAttr(Cmd = "cmdrip.ctrl")] PJ_CMDRIP_CTRL = 599,
        [CommandAttr(Cmd = "cmdrip.addr")] PJ_CMDRIP_ADDR = 600,
        [CommandAttr(Cmd = "cmdrip.port")] PJ_CMDRIP_PORT = 601,
        [CommandAttr(Cmd = "ThreeDModeOff")] ThreeDModeOff = 602,
        [CommandAttr(Cmd = "ThreeDMode3dSync")] ThreeDMode3dSync = 603,
        [CommandAttr(Cmd = "ThreeDModeFrameSequential")] ThreeDModeFrameSequential = 604,
        [CommandAttr(Cmd = "ThreeDModeSideBySide")] ThreeDModeSideBySide = 605,
        [CommandAttr(Cmd = "ThreeDModeDlp3dReady")] ThreeDModeDlp3dReady = 606,
        [CommandAttr(Cmd = "HPositionLeft1")] HPositionLeft1 = 607,
        [CommandAttr(Cmd = "HPositionRight1")] HPositionRight1 = 608,
        [CommandAttr(Cmd = "LaserRuntimeClearLamp1")] LaserRuntimeClearLamp1 = 609,
        [CommandAttr(Cmd = "LaserRuntimeClearLamp2")] LaserRuntimeClearLamp2 = 610,
        [CommandAttr(Cmd = "LaserRuntimeClearLamp3")] LaserRuntimeClearLamp3 = 611,
        [CommandAttr(Cmd = "LaserRuntimeClearLamp4")] LaserRuntimeClearLamp4 = 612,
        [CommandAttr(Cmd = "LaserHoursBank1")] LaserHoursBank1 = 613,
        [CommandAttr(Cmd = "LaserHoursBank2")] LaserHoursBank2 = 614,
        [CommandAttr(Cmd = "LaserHoursBank3")] LaserHoursBank3 = 615,
        [CommandAttr(Cmd = "LaserHoursBank4")] LaserHoursBank4 = 616,
        [CommandAttr(Cmd = "ChoicePowerOn", IsAction = true)] ChoicePowerOn = 617,
        [CommandAttr(Cmd = "ChoicePowerDown", IsAction = true)] ChoicePowerDown = 618,
        Remote_RedLaser_Timeout = 619,
        Remote_RedLaser_ErrorStatusCheck = 620,
        LampCalibrationStatus = 621,
        DataDestinationSelect = 622,
        DVIModeCapability = 623,
        LampHourGet = 624,
        LampOnOffGet = 625,
        LampStrategyGet = 626,
        GeneralPurposeTempGet = 627,
        GeneralPurposeTemp1Get = 628,
        GeneralPurposeTemp2Get = 629,
        GeneralPurposeTemp3Get = 630,
        GeneralPurposeInCurrentGet = 631,
        GeneralPurposeOutGet = 632,
        GeneralPurposeVersionGet = 633,
        GeneralPurposeIdGet = 634,
        GeneralPurposeOutVersionGet = 635,
        GeneralPurposeOutIdGet = 636,
        FpgaBoardId = 637,
        AuxiliaryFirmwareVersion_Get = 638,
        BootFirmwareVersion_Get = 639,
        ChangeParametersCommand = 640,
        [CommandAttr(Cmd = "AMX_ControI")] AMX_ControI = 641,
        [CommandAttr(Cmd = "AUTO_SOURCE_INPUT")] AUTO_SOURCE_INPUT = 642,
        [CommandAttr(Cmd = "ActiveTriggerSignalRef")] ActiveTriggerSignalRef = 643,
        [CommandAttr(Cmd = "Altitude1")] Altitude1 = 644,
        [CommandAttr(Cmd = "AmxControl")] AmxControl = 645,
        [CommandAttr(Cmd = "AmxDdd")] AmxDdd = 646,
        [CommandAttr(Cmd = "AtmosphericPressureInFeet")] AtmosphericPressureInFeet = 647,
        [CommandAttr(Cmd = "AutoOff1")] AutoOff1 = 648,
        [CommandAttr(Cmd = "AutoOn1")] AutoOn1 = 649,
        [CommandAttr(Cmd = "AutoTestPattern1")] AutoTestPattern1 = 650,
        [CommandAttr(Cmd = "AvmPresetRecall")] AvmPresetRecall = 651,
        [CommandAttr(Cmd = "AvmPresetSave")] AvmPresetSave = 652,
        [CommandAttr(Cmd = "Background")] Background = 653,
        [CommandAttr(Cmd = "Blank")] Blank = 654,
        [CommandAttr(Cmd = "Blanking4BottomEdgeSize")] Blanking4BottomEdgeSize = 655,
        [CommandAttr(Cmd = "Blanking4LeftEdgeSize")] Blanking4LeftEdgeSize = 656,
        [CommandAttr(Cmd = "Blanking4RightEdgeSize")] Blanking4RightEdgeSize = 657,
        [CommandAttr(Cmd = "Blanking4TopEdgeSize")] Blanking4TopEdgeSize = 658,
        [CommandAttr(Cmd = "BlankingB")] BlankingB = 659,
        [CommandAttr(Cmd = "BlankingL")] BlankingL = 660,
        [CommandAttr(Cmd = "BlankingR")] BlankingR = 661,
        [CommandAttr(Cmd = "BlankingT")] BlankingT = 662,
        [CommandAttr(Cmd = "Blue_Hue")] Blue_Hue = 663,
        [CommandAttr(Cmd = "Blue_Saturation")] Blue_Saturation = 664,
        [CommandAttr(Cmd = "Bottom_Blanking")] Bottom_Blanking = 665,
        [CommandAttr(Cmd = "Brightness_Mode")] Brightness_Mode = 666,
        [CommandAttr(Cmd = "CUSTOM_WARP_BUTTON")] CUSTOM_WARP_BUTTON = 667,
        [CommandAttr(Cmd = "C_STONE_LL_X_WARP")] C_STONE_LL_X_WARP = 668,
        [CommandAttr(Cmd = "C_STONE_LL_Y_WARP")] C_STONE_LL_Y_WARP = 669,
        [CommandAttr(Cmd = "C_STONE_LR_X_WARP")] C_STONE_LR_X_WARP = 670,
        [CommandAttr(Cmd = "C_STONE_LR_Y_WARP")] C_STONE_LR_Y_WARP = 671,
        [CommandAttr(Cmd = "C_STONE_UL_X_WARP")] C_STONE_UL_X_WARP = 672,
        [CommandAttr(Cmd = "C_STONE_UL_Y_WARP")] C_STONE_UL_Y_WARP = 673,
        [CommandAttr(Cmd = "C_STONE_UR_X_WARP")] C_STONE_UR_X_WARP = 674,
        [CommandAttr(Cmd = "C_STONE_UR_Y_WARP")] C_STONE_UR_Y_WARP = 675,
        [CommandAttr(Cmd = "ClockDate")] ClockDate = 676,
        [CommandAttr(Cmd = "ClockTime")] ClockTime = 677,
        [CommandAttr(Cmd = "ClockTimeZone")] ClockTimeZone = 678,
        [CommandAttr(Cmd = "ColorModeRestore")] ColorModeRestore = 679,
        [CommandAttr(Cmd = "Color_Mode1")] Color_Mode1 = 680,
        [CommandAttr(Cmd = "Color_Space1")] Color_Space1 = 681,
        [CommandAttr(Cmd = "ConstantBrightnessHysteresis")] ConstantBrightnessHysteresis = 682,
        [CommandAttr(Cmd = "Current_bottom_blanking")] Current_bottom_blanking = 683,
        [CommandAttr(Cmd = "Current_left_blanking")] Current_left_blanking = 684,
        [CommandAttr(Cmd = "Current_right_blanking")] Current_right_blanking = 685,
        [CommandAttr(Cmd = "Current_top_blanking")] Current_top_blanking = 686,
        [CommandAttr(Cmd = "Cyan_Gain")] Cyan_Gain = 687,
        [CommandAttr(Cmd = "Cyan_Hue")] Cyan_Hue = 688,
        [CommandAttr(Cmd = "Cyan_Saturation")] Cyan_Saturation = 689,
        [CommandAttr(Cmd = "D3Sync_ref")] D3Sync_ref = 690,
        [CommandAttr(Cmd = "D3Sync_ref1")] D3Sync_ref1 = 691,
        [CommandAttr(Cmd = "DECK_MUBC_GROUP")] DECK_MUBC_GROUP = 692,
        [CommandAttr(Cmd = "DHCP")] DHCP = 693,
        [CommandAttr(Cmd = "DMD_TEMP_LS9000_READ")] DMD_TEMP_LS9000_READ = 694,
        [CommandAttr(Cmd = "DP_EDID_MODE")] DP_EDID_MODE = 695,
        [CommandAttr(Cmd = "Dateget")] Dateget = 696,
        [CommandAttr(Cmd = "DhcpMode")] DhcpMode = 697,
        [CommandAttr(Cmd = "DigitalZoomPan")] DigitalZoomPan = 698,
        [CommandAttr(Cmd = "DigitalZoomScan")] DigitalZoomScan = 699,
        [CommandAttr(Cmd = "Digital_Pan_Movex")] Digital_Pan_Movex = 700,
        [CommandAttr(Cmd = "Digital_shift")] Digital_shift = 701,
        [CommandAttr(Cmd = "Discovery")] Discovery = 702,
        [CommandAttr(Cmd = "Display_Messages")] Display_Messages = 703,
        [CommandAttr(Cmd = "DistanceSeparationKeystoneH")] DistanceSeparationKeystoneH = 704,
        [CommandAttr(Cmd = "DistanceSeparationPinKH")] DistanceSeparationPinKH = 705,
        [CommandAttr(Cmd = "DnsAddress")] DnsAddress = 706,
        [CommandAttr(Cmd = "Dominance_3D")] Dominance_3D = 707,
        [CommandAttr(Cmd = "DynamicBlack1")] DynamicBlack1 = 708,
        [CommandAttr(Cmd = "EB_B")] EB_B = 709,
        [CommandAttr(Cmd = "EB_BLEND_BOTTOM")] EB_BLEND_BOTTOM = 710,
        [CommandAttr(Cmd = "EB_BLEND_LEFT")] EB_BLEND_LEFT = 711,
        [CommandAttr(Cmd = "EB_BLEND_RIGHT")] EB_BLEND_RIGHT = 712,
        [CommandAttr(Cmd = "EB_BLEND_TOP")] EB_BLEND_TOP = 713,
        [CommandAttr(Cmd = "EB_Bottom")] EB_Bottom = 714,
        [CommandAttr(Cmd = "EB_Bottom_BLU")] EB_Bottom_BLU = 715,
        [CommandAttr(Cmd = "EB_EBU_AREA_BOTTOM")] EB_EBU_AREA_BOTTOM = 716,
        [CommandAttr(Cmd = "EB_EBU_AREA_LEFT")] EB_EBU_AREA_LEFT = 717,
        [CommandAttr(Cmd = "EB_EBU_AREA_RIGHT")] EB_EBU_AREA_RIGHT = 718,
        [CommandAttr(Cmd = "EB_EBU_AREA_TOP")] EB_EBU_AREA_TOP = 719,
        [CommandAttr(Cmd = "EB_EBU_LEVEL_BLUE")] EB_EBU_LEVEL_BLUE = 720,
        [CommandAttr(Cmd = "EB_EBU_LEVEL_GREEN")] EB_EBU_LEVEL_GREEN = 721,
        [CommandAttr(Cmd = "EB_EBU_LEVEL_RED")] EB_EBU_LEVEL_RED = 722,
        [CommandAttr(Cmd = "EB_Enables")] EB_Enables = 723,
        [CommandAttr(Cmd = "EB_G")] EB_G = 724,
        [CommandAttr(Cmd = "EB_Left")] EB_Left = 725,
        [CommandAttr(Cmd = "EB_Left_BLU")] EB_Left_BLU = 726,
        [CommandAttr(Cmd = "EB_Pattern")] EB_Pattern = 727,
        [CommandAttr(Cmd = "EB_R")] EB_R = 728,
        [CommandAttr(Cmd = "EB_RGB")] EB_RGB = 729,
        [CommandAttr(Cmd = "EB_Right")] EB_Right = 730,
        [CommandAttr(Cmd = "EB_Right_BLU")] EB_Right_BLU = 731,
        [CommandAttr(Cmd = "EB_TEST_PATTERN")] EB_TEST_PATTERN = 732,
        [CommandAttr(Cmd = "EB_Top")] EB_Top = 733,
        [CommandAttr(Cmd = "EB_Top_BLU")] EB_Top_BLU = 734,
        [CommandAttr(Cmd = "EB_WIDTH_BOTTOM")] EB_WIDTH_BOTTOM = 735,
        [CommandAttr(Cmd = "EB_WIDTH_LEFT")] EB_WIDTH_LEFT = 736,
        [CommandAttr(Cmd = "EB_WIDTH_RIGHT")] EB_WIDTH_RIGHT = 737,
        [CommandAttr(Cmd = "EB_WIDTH_TOP")] EB_WIDTH_TOP = 738,
        [CommandAttr(Cmd = "EdgeBlendAllIncrDecr")] EdgeBlendAllIncrDecr = 739,
        [CommandAttr(Cmd = "EdgeBlendBluDec")] EdgeBlendBluDec = 740,
        [CommandAttr(Cmd = "EdgeBlendBluInc")] EdgeBlendBluInc = 741,
        [CommandAttr(Cmd = "EdidModeDisplayPort")] EdidModeDisplayPort = 742,
        [CommandAttr(Cmd = "EdidModeHDMI1")] EdidModeHDMI1 = 743,
        [CommandAttr(Cmd = "EdidModeHdbaseT")] EdidModeHdbaseT = 744,
        [CommandAttr(Cmd = "ErrorStatus_Inquiry")] ErrorStatus_Inquiry = 745,
        [CommandAttr(Cmd = "FAN_SPEEDS")] FAN_SPEEDS = 746,
        [CommandAttr(Cmd = "FREEZE_SET_GET")] FREEZE_SET_GET = 747,
        [CommandAttr(Cmd = "ForceInputReSync")] ForceInputReSync = 748,
        [CommandAttr(Cmd = "Format_3D")] Format_3D = 749,
        [CommandAttr(Cmd = "Format_3D4K")] Format_3D4K = 750,
        [CommandAttr(Cmd = "FreezeScreenStatus1")] FreezeScreenStatus1 = 751,
        [CommandAttr(Cmd = "GAMMA_MODE")] GAMMA_MODE = 752,
        [CommandAttr(Cmd = "GET_ADJUSTMENT_SCREEN_GEOMETRY_ASPECTMODE")] GET_ADJUSTMENT_SCREEN_GEOMETRY_ASPECTMODE = 753,
        [CommandAttr(Cmd = "GET_AUTO_PRESET_PRESETNUMBER")] GET_AUTO_PRESET_PRESETNUMBER = 754,
        [CommandAttr(Cmd = "GET_SCREEN_GEOMETRY_OVERSCAN")] GET_SCREEN_GEOMETRY_OVERSCAN = 755,
        [CommandAttr(Cmd = "GainBlue")] GainBlue = 756,
        [CommandAttr(Cmd = "GainCyan")] GainCyan = 757,
        [CommandAttr(Cmd = "GainGreen")] GainGreen = 758,
        [CommandAttr(Cmd = "GainMagenta")] GainMagenta = 759,
        [CommandAttr(Cmd = "GainRed")] GainRed = 760,
        [CommandAttr(Cmd = "GainYellow")] GainYellow = 761,
        [CommandAttr(Cmd = "Gamma_flaggingEOTF")] Gamma_flaggingEOTF = 762,
        [CommandAttr(Cmd = "GateWayAddress")] GateWayAddress = 763,
        [CommandAttr(Cmd = "Green_Hue")] Green_Hue = 764,
        [CommandAttr(Cmd = "Green_Saturation")] Green_Saturation = 765,
        [CommandAttr(Cmd = "HDBT_EDID_MODE")] HDBT_EDID_MODE = 766,
        [CommandAttr(Cmd = "HDMI_EDID_3D_MODE_1")] HDMI_EDID_3D_MODE_1 = 767,
        [CommandAttr(Cmd = "HDMI_EDID_3D_MODE_2")] HDMI_EDID_3D_MODE_2 = 768,
        [CommandAttr(Cmd = "HDMI_EDID_MODE_1")] HDMI_EDID_MODE_1 = 769,
        [CommandAttr(Cmd = "HDMI_EDID_MODE_2")] HDMI_EDID_MODE_2 = 770,
        [CommandAttr(Cmd = "HDR10")] HDR10 = 771,
        [CommandAttr(Cmd = "HDR_PARAM")] HDR_PARAM = 772,
        [CommandAttr(Cmd = "HRefreshRate")] HRefreshRate = 773,
        [CommandAttr(Cmd = "H_KEYSTONE_CORRECTION")] H_KEYSTONE_CORRECTION = 774,
        [CommandAttr(Cmd = "HorizontalRefresh")] HorizontalRefresh = 775,
        [CommandAttr(Cmd = "HorzKeystoneCorrection")] HorzKeystoneCorrection = 776,
        [CommandAttr(Cmd = "HorzPinBarrel")] HorzPinBarrel = 777,
        [CommandAttr(Cmd = "HueBlue")] HueBlue = 778,
        [CommandAttr(Cmd = "HueCyan")] HueCyan = 779,
        [CommandAttr(Cmd = "HueGreen")] HueGreen = 780,
        [CommandAttr(Cmd = "HueMagenta")] HueMagenta = 781,
        [CommandAttr(Cmd = "HueRed")] HueRed = 782,
        [CommandAttr(Cmd = "HueYellow")] HueYellow = 783,
        [CommandAttr(Cmd = "IR_Setting")] IR_Setting = 784,
        [CommandAttr(Cmd = "ImageDigitalZoomReset")] ImageDigitalZoomReset = 785,
        [CommandAttr(Cmd = "ImageToInputVdSynchOffset")] ImageToInputVdSynchOffset = 786,
        [CommandAttr(Cmd = "InfraredReset")] InfraredReset = 787,
        [CommandAttr(Cmd = "InquiryPrjName")] InquiryPrjName = 788,
        [CommandAttr(Cmd = "Invert_3D")] Invert_3D = 789,
        [CommandAttr(Cmd = "IpAddress")] IpAddress = 790,
        [CommandAttr(Cmd = "IrFunctionCode")] IrFunctionCode = 791,
        [CommandAttr(Cmd = "KEY_BACKLIGHT_CTRL")] KEY_BACKLIGHT_CTRL = 792,
        [CommandAttr(Cmd = "Keystone4Corners4LLX")] Keystone4Corners4LLX = 793,
        [CommandAttr(Cmd = "Keystone4Corners4LLY")] Keystone4Corners4LLY = 794,
        [CommandAttr(Cmd = "Keystone4Corners4LRX")] Keystone4Corners4LRX = 795,
        [CommandAttr(Cmd = "Keystone4Corners4LRY")] Keystone4Corners4LRY = 796,
        [CommandAttr(Cmd = "Keystone4Corners4ULX")] Keystone4Corners4ULX = 797,
        [CommandAttr(Cmd = "Keystone4Corners4ULY")] Keystone4Corners4ULY = 798,
        [CommandAttr(Cmd = "Keystone4Corners4URX")] Keystone4Corners4URX = 799,
        [CommandAttr(Cmd = "Keystone4Corners4URY")] Keystone4Corners4URY = 800,
        [CommandAttr(Cmd = "Keystone4Rectilinear4ImageRotation")] Keystone4Rectilinear4ImageRotation = 801,
        [CommandAttr(Cmd = "Keystone4Rectilinear4KeystoneH")] Keystone4Rectilinear4KeystoneH = 802,
        [CommandAttr(Cmd = "Keystone4Rectilinear4KeystoneRotation")] Keystone4Rectilinear4KeystoneRotation = 803,
        [CommandAttr(Cmd = "Keystone4Rectilinear4KeystoneV")] Keystone4Rectilinear4KeystoneV = 804,
        [CommandAttr(Cmd = "Keystone4Rectilinear4PinBarrelH")] Keystone4Rectilinear4PinBarrelH = 805,
        [CommandAttr(Cmd = "Keystone4Rectilinear4PinBarrelKeystoneH")] Keystone4Rectilinear4PinBarrelKeystoneH = 806,
        [CommandAttr(Cmd = "Keystone4Rectilinear4PinBarrelKeystoneV")] Keystone4Rectilinear4PinBarrelKeystoneV = 807,
        [CommandAttr(Cmd = "Keystone4Rectilinear4PinBarrelRotation")] Keystone4Rectilinear4PinBarrelRotation = 808,
        [CommandAttr(Cmd = "Keystone4Rectilinear4PinBarrelV")] Keystone4Rectilinear4PinBarrelV = 809,
        [CommandAttr(Cmd = "KeystoneLensRangeDistance")] KeystoneLensRangeDistance = 810,
        [CommandAttr(Cmd = "Keystone_H")] Keystone_H = 811,
        [CommandAttr(Cmd = "Keystone_V")] Keystone_V = 812,
        [CommandAttr(Cmd = "LAMP1_TIMER_READ")] LAMP1_TIMER_READ = 813,
        [CommandAttr(Cmd = "LAMP1_TIMER_READ_WRITE_D03")] LAMP1_TIMER_READ_WRITE_D03 = 814,
        [CommandAttr(Cmd = "LAMP1_TIMER_WRITE")] LAMP1_TIMER_WRITE = 815,
        [CommandAttr(Cmd = "LAMP2_TIMER_READ")] LAMP2_TIMER_READ = 816,
        [CommandAttr(Cmd = "LAMP2_TIMER_READ_WRITE_D03")] LAMP2_TIMER_READ_WRITE_D03 = 817,
        [CommandAttr(Cmd = "LAMP2_TIMER_WRITE")] LAMP2_TIMER_WRITE = 818,
        [CommandAttr(Cmd = "LAMP3_TIMER_READ")] LAMP3_TIMER_READ = 819,
        [CommandAttr(Cmd = "LAMP3_TIMER_READ_WRITE_D03")] LAMP3_TIMER_READ_WRITE_D03 = 820,
        [CommandAttr(Cmd = "LAMP3_TIMER_WRITE")] LAMP3_TIMER_WRITE = 821,
        [CommandAttr(Cmd = "LAMP4_TIMER_READ")] LAMP4_TIMER_READ = 822,
        [CommandAttr(Cmd = "LAMP4_TIMER_READ_WRITE_D03")] LAMP4_TIMER_READ_WRITE_D03 = 823,
        [CommandAttr(Cmd = "LAMP4_TIMER_WRITE")] LAMP4_TIMER_WRITE = 824,
        [CommandAttr(Cmd = "LASER1_1_TEMP_780U_READ")] LASER1_1_TEMP_780U_READ = 825,
        [CommandAttr(Cmd = "LASER1_2_TEMP_780U_READ")] LASER1_2_TEMP_780U_READ = 826,
        [CommandAttr(Cmd = "LASER_CONSTANT_BRIGHTNESS")] LASER_CONSTANT_BRIGHTNESS = 827,
        [CommandAttr(Cmd = "LASER_CONSTANT_BRIGHTNESS_ENABLE")] LASER_CONSTANT_BRIGHTNESS_ENABLE = 828,
        [CommandAttr(Cmd = "LASER_CONSTANT_BRIGHTNESS_TARGET")] LASER_CONSTANT_BRIGHTNESS_TARGET = 829,
        [CommandAttr(Cmd = "LASER_CURRENT_EOS_READ")] LASER_CURRENT_EOS_READ = 830,
        [CommandAttr(Cmd = "LASER_MUBC_ENABLE")] LASER_MUBC_ENABLE = 831,
        [CommandAttr(Cmd = "LASER_MUBC_REFRESH_TIME")] LASER_MUBC_REFRESH_TIME = 832,
        [CommandAttr(Cmd = "LENS_THROW_LOCK_RATIO")] LENS_THROW_LOCK_RATIO = 833,
        [CommandAttr(Cmd = "LENS_THROW_LOCK_RATIO_I")] LENS_THROW_LOCK_RATIO_I = 834,
        [CommandAttr(Cmd = "LENS_THROW_LOCK_RATIO_II")] LENS_THROW_LOCK_RATIO_II = 835,
        [CommandAttr(Cmd = "Language")] Language = 836,
        [CommandAttr(Cmd = "Left_Blanking")] Left_Blanking = 837,
        [CommandAttr(Cmd = "LensDownIncrement")] LensDownIncrement = 838,
        [CommandAttr(Cmd = "LensFocusDecrement")] LensFocusDecrement = 839,
        [CommandAttr(Cmd = "LensFocusIncrement")] LensFocusIncrement = 840,
        [CommandAttr(Cmd = "LensLeftIncrement")] LensLeftIncrement = 841,
        [CommandAttr(Cmd = "LensMemoryClear")] LensMemoryClear = 842,
        [CommandAttr(Cmd = "LensMemoryRecall")] LensMemoryRecall = 843,
        [CommandAttr(Cmd = "LensMemorySave")] LensMemorySave = 844,
        [CommandAttr(Cmd = "LensMemoryStatus1_30")] LensMemoryStatus1_30 = 845,
        [CommandAttr(Cmd = "LensRightIncrement")] LensRightIncrement = 846,
        [CommandAttr(Cmd = "LensUpIncrement")] LensUpIncrement = 847,
        [CommandAttr(Cmd = "LensZoomDecrement")] LensZoomDecrement = 848,
        [CommandAttr(Cmd = "LensZoomIncrement")] LensZoomIncrement = 849,
        [CommandAttr(Cmd = "LiftGainReset")] LiftGainReset = 850,
        [CommandAttr(Cmd = "Load")] Load = 851,
        [CommandAttr(Cmd = "Logo")] Logo = 852,
        [CommandAttr(Cmd = "Lower_Left_X")] Lower_Left_X = 853,
        [CommandAttr(Cmd = "Lower_Left_Y")] Lower_Left_Y = 854,
        [CommandAttr(Cmd = "Lower_Right_X")] Lower_Right_X = 855,
        [CommandAttr(Cmd = "Lower_Right_Y")] Lower_Right_Y = 856,
        [CommandAttr(Cmd = "MCGD_BX")] MCGD_BX = 857,
        [CommandAttr(Cmd = "MCGD_BY")] MCGD_BY = 858,
        [CommandAttr(Cmd = "MCGD_GX")] MCGD_GX = 859,
        [CommandAttr(Cmd = "MCGD_GY")] MCGD_GY = 860,
        [CommandAttr(Cmd = "MCGD_RX")] MCGD_RX = 861,
        [CommandAttr(Cmd = "MCGD_RY")] MCGD_RY = 862,
        [CommandAttr(Cmd = "MCGD_WX")] MCGD_WX = 863,
        [CommandAttr(Cmd = "MCGD_WY")] MCGD_WY = 864,
        [CommandAttr(Cmd = "MacAddress")] MacAddress = 865,
        [CommandAttr(Cmd = "Magenta_Gain")] Magenta_Gain = 866,
        [CommandAttr(Cmd = "Magenta_Hue")] Magenta_Hue = 867,
        [CommandAttr(Cmd = "Magenta_Saturation")] Magenta_Saturation = 868,
        [CommandAttr(Cmd = "ManualColorMatchReset")] ManualColorMatchReset = 869,
        [CommandAttr(Cmd = "McgdbxSave")] McgdbxSave = 870,
        [CommandAttr(Cmd = "McgdbySave")] McgdbySave = 871,
        [CommandAttr(Cmd = "McgdgxSave")] McgdgxSave = 872,
        [CommandAttr(Cmd = "McgdgySave")] McgdgySave = 873,
        [CommandAttr(Cmd = "Mcgdreset")] Mcgdreset = 874,
        [CommandAttr(Cmd = "McgdrxSave")] McgdrxSave = 875,
        [CommandAttr(Cmd = "McgdryYSave")] McgdryYSave = 876,
        [CommandAttr(Cmd = "McgdwxSave")] McgdwxSave = 877,
        [CommandAttr(Cmd = "McgdwySave")] McgdwySave = 878,
        [CommandAttr(Cmd = "Menu_Location")] Menu_Location = 879,
        [CommandAttr(Cmd = "Menu_Timer")] Menu_Timer = 880,
        [CommandAttr(Cmd = "Mode_3D")] Mode_3D = 881,
        [CommandAttr(Cmd = "MubcTime")] MubcTime = 882,
        [CommandAttr(Cmd = "MulPipSwap")] MulPipSwap = 883,
        [CommandAttr(Cmd = "NetMaskAddress")] NetMaskAddress = 884,
        [CommandAttr(Cmd = "Net_MAC")] Net_MAC = 885,
        [CommandAttr(Cmd = "NetworkClass3MultiscreenLicence")] NetworkClass3MultiscreenLicence = 886,
        [CommandAttr(Cmd = "NetworkControl")] NetworkControl = 887,
        [CommandAttr(Cmd = "NetworkDhcp")] NetworkDhcp = 888,
        [CommandAttr(Cmd = "NetworkDns")] NetworkDns = 889,
        [CommandAttr(Cmd = "NetworkGateway")] NetworkGateway = 890,
        [CommandAttr(Cmd = "NetworkIpAddress")] NetworkIpAddress = 891,
        [CommandAttr(Cmd = "NetworkMacAddress")] NetworkMacAddress = 892,
        [CommandAttr(Cmd = "NetworkSubnetMask")] NetworkSubnetMask = 893,
        [CommandAttr(Cmd = "NoSignalOff1", IsAction = true)] NoSignalOff1 = 894,
        [CommandAttr(Cmd = "NoSignalOn1", IsAction = true)] NoSignalOn1 = 895,
        [CommandAttr(Cmd = "NoiseReductionReset")] NoiseReductionReset = 896,
        [CommandAttr(Cmd = "Noise_Recuction")] Noise_Recuction = 897,
        [CommandAttr(Cmd = "ON_SCREEN_DISPLAY_LANGUAGE")] ON_SCREEN_DISPLAY_LANGUAGE = 898,
        [CommandAttr(Cmd = "ON_SCREEN_DISPLAY_MENU_POSITION")] ON_SCREEN_DISPLAY_MENU_POSITION = 899,
        [CommandAttr(Cmd = "ON_SCREEN_DISPLAY_MENU_ROTATION")] ON_SCREEN_DISPLAY_MENU_ROTATION = 900,
        [CommandAttr(Cmd = "ON_SCREEN_DISPLAY_MESSAGE_BOX")] ON_SCREEN_DISPLAY_MESSAGE_BOX = 901,
        [CommandAttr(Cmd = "ON_SCREEN_DISPLAY_TIMER")] ON_SCREEN_DISPLAY_TIMER = 902,
        [CommandAttr(Cmd = "ON_SCREEN_DISPLAY_TRANSPARENCY")] ON_SCREEN_DISPLAY_TRANSPARENCY = 903,
        [CommandAttr(Cmd = "OSD_Position")] OSD_Position = 904,
        [CommandAttr(Cmd = "Overscan_percentage")] Overscan_percentage = 905,
        [CommandAttr(Cmd = "PICTURE_3DSYNC")] PICTURE_3DSYNC = 906,
        [CommandAttr(Cmd = "PICTURE_3DSYNC_DELAY")] PICTURE_3DSYNC_DELAY = 907,
        [CommandAttr(Cmd = "PICTURE_3DSYNC_EYESWAP")] PICTURE_3DSYNC_EYESWAP = 908,
        [CommandAttr(Cmd = "PICTURE_3DSYNC_REFERENCE_STATUS")] PICTURE_3DSYNC_REFERENCE_STATUS = 909,
        [CommandAttr(Cmd = "PICTURE_3D_DARKTIME")] PICTURE_3D_DARKTIME = 910,
        [CommandAttr(Cmd = "PICTURE_3D_FORMAT")] PICTURE_3D_FORMAT = 911,
        [CommandAttr(Cmd = "PICTURE_ADJUST_SHARPNESSANDFILTERS_PICTURESHARPNESS")] PICTURE_ADJUST_SHARPNESSANDFILTERS_PICTURESHARPNESS = 912,
        [CommandAttr(Cmd = "PICTURE_ADVANCED_DIGITALZOOM_PAN")] PICTURE_ADVANCED_DIGITALZOOM_PAN = 913,
        [CommandAttr(Cmd = "PICTURE_ADVANCED_DIGITALZOOM_SCAN")] PICTURE_ADVANCED_DIGITALZOOM_SCAN = 914,
        [CommandAttr(Cmd = "PICTURE_ADVANCED_DIGITALZOOM_ZOOM")] PICTURE_ADVANCED_DIGITALZOOM_ZOOM = 915,
        [CommandAttr(Cmd = "PICTURE_AUTO_NOISEREDUCTIONLEVEL_LEVEL")] PICTURE_AUTO_NOISEREDUCTIONLEVEL_LEVEL = 916,
        [CommandAttr(Cmd = "PICTURE_COLOR_COLORMAX")] PICTURE_COLOR_COLORMAX = 917,
        [CommandAttr(Cmd = "PICTURE_COLOR_COLORMODE")] PICTURE_COLOR_COLORMODE = 918,
        [CommandAttr(Cmd = "PICTURE_COLOR_COLORSPACE")] PICTURE_COLOR_COLORSPACE = 919,
        [CommandAttr(Cmd = "PICTURE_COLOR_COLORTEMP")] PICTURE_COLOR_COLORTEMP = 920,
        [CommandAttr(Cmd = "PINCUSHION_HORZ")] PINCUSHION_HORZ = 921,
        [CommandAttr(Cmd = "PINCUSHION_VERT")] PINCUSHION_VERT = 922,
        [CommandAttr(Cmd = "PIPStatus")] PIPStatus = 923,
        [CommandAttr(Cmd = "PIPSubSource")] PIPSubSource = 924,
        [CommandAttr(Cmd = "PIP_AND_PBP_SELECTED_INPUT")] PIP_AND_PBP_SELECTED_INPUT = 925,
        [CommandAttr(Cmd = "PIP_AND_PBP_SETTINGS")] PIP_AND_PBP_SETTINGS = 926,
        [CommandAttr(Cmd = "POWER_IN_TEMP_LS9000_READ")] POWER_IN_TEMP_LS9000_READ = 927,
        [CommandAttr(Cmd = "POWER_SCHEDULE1_OFF_DAY")] POWER_SCHEDULE1_OFF_DAY = 928,
        [CommandAttr(Cmd = "POWER_SCHEDULE1_OFF_TIME")] POWER_SCHEDULE1_OFF_TIME = 929,
        [CommandAttr(Cmd = "POWER_SCHEDULE1_ON_DAY")] POWER_SCHEDULE1_ON_DAY = 930,
        [CommandAttr(Cmd = "POWER_SCHEDULE1_ON_TIME")] POWER_SCHEDULE1_ON_TIME = 931,
        [CommandAttr(Cmd = "POWER_SCHEDULE2_OFF_DAY")] POWER_SCHEDULE2_OFF_DAY = 932,
        [CommandAttr(Cmd = "POWER_SCHEDULE2_OFF_TIME")] POWER_SCHEDULE2_OFF_TIME = 933,
        [CommandAttr(Cmd = "POWER_SCHEDULE2_ON_DAY")] POWER_SCHEDULE2_ON_DAY = 934,
        [CommandAttr(Cmd = "POWER_SCHEDULE2_ON_TIME")] POWER_SCHEDULE2_ON_TIME = 935,
        [CommandAttr(Cmd = "POWER_SCHEDULE_ENABLE")] POWER_SCHEDULE_ENABLE = 936,
        [CommandAttr(Cmd = "PinBarrelLensRangeDistance")] PinBarrelLensRangeDistance = 937,
        [CommandAttr(Cmd = "Pin_Barrel_H")] Pin_Barrel_H = 938,
        [CommandAttr(Cmd = "Pin_Barrel_V")] Pin_Barrel_V = 939,
        [CommandAttr(Cmd = "PincushionHKeystone")] PincushionHKeystone = 940,
        [CommandAttr(Cmd = "PincushionRotation")] PincushionRotation = 941,
        [CommandAttr(Cmd = "PincushionVKeystone")] PincushionVKeystone = 942,
        [CommandAttr(Cmd = "PowerOnSource")] PowerOnSource = 943,
        [CommandAttr(Cmd = "PowerShutter")] PowerShutter = 944,
        [CommandAttr(Cmd = "PowerTimedOff1Time")] PowerTimedOff1Time = 945,
        [CommandAttr(Cmd = "PowerTimedOff1Time2")] PowerTimedOff1Time2 = 946,
        [CommandAttr(Cmd = "PowerTimedOff2Time")] PowerTimedOff2Time = 947,
        [CommandAttr(Cmd = "PowerTimedOff2Time2")] PowerTimedOff2Time2 = 948,
        [CommandAttr(Cmd = "PowerTimedOn1Time")] PowerTimedOn1Time = 949,
        [CommandAttr(Cmd = "PowerTimedOn1Time2")] PowerTimedOn1Time2 = 950,
        [CommandAttr(Cmd = "PowerTimedOn2Time")] PowerTimedOn2Time = 951,
        [CommandAttr(Cmd = "PowerTimedOn2Time2")] PowerTimedOn2Time2 = 952,
        [CommandAttr(Cmd = "Pressure_info")] Pressure_info = 953,
        [CommandAttr(Cmd = "RADIATOR_IN_TEMP_LS9000_READ")] RADIATOR_IN_TEMP_LS9000_READ = 954,
        [CommandAttr(Cmd = "ROTATION_ANGLE")] ROTATION_ANGLE = 955,
        [CommandAttr(Cmd = "ReadError1_2")] ReadError1_2 = 956,
        [CommandAttr(Cmd = "Red_Hue")] Red_Hue = 957,
        [CommandAttr(Cmd = "Red_Saturation")] Red_Saturation = 958,
        [CommandAttr(Cmd = "Request3DSyncOffset")] Request3DSyncOffset = 959,
        [CommandAttr(Cmd = "Request3dDarkTime")] Request3dDarkTime = 960,
        [CommandAttr(Cmd = "RequestAltitude")] RequestAltitude = 961,
        [CommandAttr(Cmd = "RequestAtmosphericPressure")] RequestAtmosphericPressure = 962,
        [CommandAttr(Cmd = "RequestAutoAltitude")] RequestAutoAltitude = 963,
        [CommandAttr(Cmd = "RequestAutoAltitudeValue")] RequestAutoAltitudeValue = 964,
        [CommandAttr(Cmd = "RequestBackilight")] RequestBackilight = 965,
        [CommandAttr(Cmd = "RequestBlankScreen1")] RequestBlankScreen1 = 966,
        [CommandAttr(Cmd = "RequestColorMax1")] RequestColorMax1 = 967,
        [CommandAttr(Cmd = "RequestColorMode2")] RequestColorMode2 = 968,
        [CommandAttr(Cmd = "RequestColorSpace2")] RequestColorSpace2 = 969,
        [CommandAttr(Cmd = "RequestColorTemp2")] RequestColorTemp2 = 970,
        [CommandAttr(Cmd = "RequestColorTempBGain")] RequestColorTempBGain = 971,
        [CommandAttr(Cmd = "RequestColorTempBLift")] RequestColorTempBLift = 972,
        [CommandAttr(Cmd = "RequestColorTempGGain")] RequestColorTempGGain = 973,
        [CommandAttr(Cmd = "RequestColorTempGLift")] RequestColorTempGLift = 974,
        [CommandAttr(Cmd = "RequestColorTempRGain")] RequestColorTempRGain = 975,
        [CommandAttr(Cmd = "RequestColorTempRLift")] RequestColorTempRLift = 976,
        [CommandAttr(Cmd = "RequestCorner4KeyLLHorz")] RequestCorner4KeyLLHorz = 977,
        [CommandAttr(Cmd = "RequestCorner4KeyLLVert")] RequestCorner4KeyLLVert = 978,
        [CommandAttr(Cmd = "RequestCorner4KeyLRHorz")] RequestCorner4KeyLRHorz = 979,
        [CommandAttr(Cmd = "RequestCorner4KeyLRVert")] RequestCorner4KeyLRVert = 980,
        [CommandAttr(Cmd = "RequestCorner4KeyULHorz")] RequestCorner4KeyULHorz = 981,
        [CommandAttr(Cmd = "RequestCorner4KeyULVert")] RequestCorner4KeyULVert = 982,
        [CommandAttr(Cmd = "RequestCorner4KeyURHorz")] RequestCorner4KeyURHorz = 983,
        [CommandAttr(Cmd = "RequestCorner4KeyURVert")] RequestCorner4KeyURVert = 984,
        [CommandAttr(Cmd = "RequestCurrentDate")] RequestCurrentDate = 985,
        [CommandAttr(Cmd = "RequestCurrentTime")] RequestCurrentTime = 986,
        [CommandAttr(Cmd = "RequestDisplayModePCZoom")] RequestDisplayModePCZoom = 987,
        [CommandAttr(Cmd = "RequestDisplayModePCZoomPAN")] RequestDisplayModePCZoomPAN = 988,
        [CommandAttr(Cmd = "RequestDisplayModePCZoomSCAN")] RequestDisplayModePCZoomSCAN = 989,
        [CommandAttr(Cmd = "RequestDominanceEye3d")] RequestDominanceEye3d = 990,
        [CommandAttr(Cmd = "RequestEcoTimer")] RequestEcoTimer = 991,
        [CommandAttr(Cmd = "RequestEdgeBlendBottomBlue")] RequestEdgeBlendBottomBlue = 992,
        [CommandAttr(Cmd = "RequestEdgeBlendBottomBlueAll")] RequestEdgeBlendBottomBlueAll = 993,
        [CommandAttr(Cmd = "RequestEdgeBlendBottomWhite")] RequestEdgeBlendBottomWhite = 994,
        [CommandAttr(Cmd = "RequestEdgeBlendLeftBlue")] RequestEdgeBlendLeftBlue = 995,
        [CommandAttr(Cmd = "RequestEdgeBlendLeftBlueRed")] RequestEdgeBlendLeftBlueRed = 996,
        [CommandAttr(Cmd = "RequestEdgeBlendLeftWhite")] RequestEdgeBlendLeftWhite = 997,
        [CommandAttr(Cmd = "RequestEdgeBlendPattern")] RequestEdgeBlendPattern = 998,
        [CommandAttr(Cmd = "RequestEdgeBlendRightBlue")] RequestEdgeBlendRightBlue = 999,
        [CommandAttr(Cmd = "RequestEdgeBlendRightBlueGreen")] RequestEdgeBlendRightBlueGreen = 1000,
        [CommandAttr(Cmd = "RequestEdgeBlendRightWhite")] RequestEdgeBlendRightWhite = 1001,
        [CommandAttr(Cmd = "RequestEdgeBlendSwitch")] RequestEdgeBlendSwitch = 1002,
        [CommandAttr(Cmd = "RequestEdgeBlendTopBlue")] RequestEdgeBlendTopBlue = 1003,
        [CommandAttr(Cmd = "RequestEdgeBlendTopBlueBlue")] RequestEdgeBlendTopBlueBlue = 1004,
        [CommandAttr(Cmd = "RequestEdgeBlendTopWhite")] RequestEdgeBlendTopWhite = 1005,
        [CommandAttr(Cmd = "RequestExiInputInformation")] RequestExiInputInformation = 1006,
        [CommandAttr(Cmd = "RequestGamma2")] RequestGamma2 = 1007,
        [CommandAttr(Cmd = "RequestHDRMode")] RequestHDRMode = 1008,
        [CommandAttr(Cmd = "RequestHSG1DBlack")] RequestHSG1DBlack = 1009,
        [CommandAttr(Cmd = "RequestHSG1DWhite")] RequestHSG1DWhite = 1010,
        [CommandAttr(Cmd = "RequestHSG2DBlack")] RequestHSG2DBlack = 1011,
        [CommandAttr(Cmd = "RequestHSG2DWhite")] RequestHSG2DWhite = 1012,
        [CommandAttr(Cmd = "RequestHSGBWCyan")] RequestHSGBWCyan = 1013,
        [CommandAttr(Cmd = "RequestHSGBWGray")] RequestHSGBWGray = 1014,
        [CommandAttr(Cmd = "RequestHSGBWGreen")] RequestHSGBWGreen = 1015,
        [CommandAttr(Cmd = "RequestHSGBWMagenta")] RequestHSGBWMagenta = 1016,
        [CommandAttr(Cmd = "RequestHSGBWRed")] RequestHSGBWRed = 1017,
        [CommandAttr(Cmd = "RequestHdmi1EdidMode")] RequestHdmi1EdidMode = 1018,
        [CommandAttr(Cmd = "RequestHdmi2EdidMode")] RequestHdmi2EdidMode = 1019,
        [CommandAttr(Cmd = "RequestHdmi3EdidMode")] RequestHdmi3EdidMode = 1020,
        [CommandAttr(Cmd = "RequestHdmi4EdidMode")] RequestHdmi4EdidMode = 1021,
        [CommandAttr(Cmd = "RequestHorizontalSyncFreq")] RequestHorizontalSyncFreq = 1022,
        [CommandAttr(Cmd = "RequestHsg1DBlue")] RequestHsg1DBlue = 1023,
        [CommandAttr(Cmd = "RequestHsg1DBlueMiddle")] RequestHsg1DBlueMiddle = 1024,
        [CommandAttr(Cmd = "RequestHsg1DCyan")] RequestHsg1DCyan = 1025,
        [CommandAttr(Cmd = "RequestHsg1DCyanMiddle")] RequestHsg1DCyanMiddle = 1026,
        [CommandAttr(Cmd = "RequestHsg1DGreen")] RequestHsg1DGreen = 1027,
        [CommandAttr(Cmd = "RequestHsg1DGreenMiddle")] RequestHsg1DGreenMiddle = 1028,
        [CommandAttr(Cmd = "RequestHsg1DMagenta")] RequestHsg1DMagenta = 1029,
        [CommandAttr(Cmd = "RequestHsg1DMagentaMiddle")] RequestHsg1DMagentaMiddle = 1030,
        [CommandAttr(Cmd = "RequestHsg1DRed")] RequestHsg1DRed = 1031,
        [CommandAttr(Cmd = "RequestHsg1DRedMiddle")] RequestHsg1DRedMiddle = 1032,
        [CommandAttr(Cmd = "RequestHsg1DYellow")] RequestHsg1DYellow = 1033,
        [CommandAttr(Cmd = "RequestHsg1DYellowMiddle")] RequestHsg1DYellowMiddle = 1034,
        [CommandAttr(Cmd = "RequestHsg2DBlue")] RequestHsg2DBlue = 1035,
        [CommandAttr(Cmd = "RequestHsg2DBlueMiddle")] RequestHsg2DBlueMiddle = 1036,
        [CommandAttr(Cmd = "RequestHsg2DCyan")] RequestHsg2DCyan = 1037,
        [CommandAttr(Cmd = "RequestHsg2DCyanMiddle")] RequestHsg2DCyanMiddle = 1038,
        [CommandAttr(Cmd = "RequestHsg2DGreen")] RequestHsg2DGreen = 1039,
        [CommandAttr(Cmd = "RequestHsg2DGreenMiddle")] RequestHsg2DGreenMiddle = 1040,
        [CommandAttr(Cmd = "RequestHsg2DMagenta")] RequestHsg2DMagenta = 1041,
        [CommandAttr(Cmd = "RequestHsg2DMagentaMiddle")] RequestHsg2DMagentaMiddle = 1042,
        [CommandAttr(Cmd = "RequestHsg2DRed")] RequestHsg2DRed = 1043,
        [CommandAttr(Cmd = "RequestHsg2DRedMiddle")] RequestHsg2DRedMiddle = 1044,
        [CommandAttr(Cmd = "RequestHsg2DYellow")] RequestHsg2DYellow = 1045,
        [CommandAttr(Cmd = "RequestHsg2DYellowMiddle")] RequestHsg2DYellowMiddle = 1046,
        [CommandAttr(Cmd = "RequestHsgBWYellow")] RequestHsgBWYellow = 1047,
        [CommandAttr(Cmd = "RequestHsgBwBlue")] RequestHsgBwBlue = 1048,
        [CommandAttr(Cmd = "RequestHsgBwWhite")] RequestHsgBwWhite = 1049,
        [CommandAttr(Cmd = "RequestImageBrightness")] RequestImageBrightness = 1050,
        [CommandAttr(Cmd = "RequestImageClockPhase")] RequestImageClockPhase = 1051,
        [CommandAttr(Cmd = "RequestImageContrast")] RequestImageContrast = 1052,
        [CommandAttr(Cmd = "RequestImageHue")] RequestImageHue = 1053,
        [CommandAttr(Cmd = "RequestImageSat")] RequestImageSat = 1054,
        [CommandAttr(Cmd = "RequestImageSharpness")] RequestImageSharpness = 1055,
        [CommandAttr(Cmd = "RequestInput1")] RequestInput1 = 1056,
        [CommandAttr(Cmd = "RequestInputVoltage")] RequestInputVoltage = 1057,
        [CommandAttr(Cmd = "RequestKeystoneHorzPercent")] RequestKeystoneHorzPercent = 1058,
        [CommandAttr(Cmd = "RequestKeystoneRotationP")] RequestKeystoneRotationP = 1059,
        [CommandAttr(Cmd = "RequestKeystoneVertPercent")] RequestKeystoneVertPercent = 1060,
        [CommandAttr(Cmd = "RequestLampTimer")] RequestLampTimer = 1061,
        [CommandAttr(Cmd = "RequestLanguage1")] RequestLanguage1 = 1062,
        [CommandAttr(Cmd = "RequestLaserBank1Temp")] RequestLaserBank1Temp = 1063,
        [CommandAttr(Cmd = "RequestLaserBank2Temp")] RequestLaserBank2Temp = 1064,
        [CommandAttr(Cmd = "RequestLaserDimmingInformation")] RequestLaserDimmingInformation = 1065,
        [CommandAttr(Cmd = "RequestLaserPowerLevel")] RequestLaserPowerLevel = 1066,
        [CommandAttr(Cmd = "RequestLensMemoryNum_31")] RequestLensMemoryNum_31 = 1067,
        [CommandAttr(Cmd = "RequestLensThrow_37")] RequestLensThrow_37 = 1068,
        [CommandAttr(Cmd = "RequestLightPowerInfo")] RequestLightPowerInfo = 1069,
        [CommandAttr(Cmd = "RequestLightStatusInfo")] RequestLightStatusInfo = 1070,
        [CommandAttr(Cmd = "RequestMemRecall")] RequestMemRecall = 1071,
        [CommandAttr(Cmd = "RequestMessageStatus1")] RequestMessageStatus1 = 1072,
        [CommandAttr(Cmd = "RequestMode3dTop")] RequestMode3dTop = 1073,
        [CommandAttr(Cmd = "RequestNoiseReduction2")] RequestNoiseReduction2 = 1074,
        [CommandAttr(Cmd = "RequestOsdPosition1")] RequestOsdPosition1 = 1075,
        [CommandAttr(Cmd = "RequestOsdRotation2")] RequestOsdRotation2 = 1076,
        [CommandAttr(Cmd = "RequestOsdTimer1")] RequestOsdTimer1 = 1077,
        [CommandAttr(Cmd = "RequestOsdTransparency1")] RequestOsdTransparency1 = 1078,
        [CommandAttr(Cmd = "RequestOverScan3")] RequestOverScan3 = 1079,
        [CommandAttr(Cmd = "RequestPC1TriggerMode")] RequestPC1TriggerMode = 1080,
        [CommandAttr(Cmd = "RequestPC2TriggerMode")] RequestPC2TriggerMode = 1081,
        [CommandAttr(Cmd = "RequestPIPLocation")] RequestPIPLocation = 1082,
        [CommandAttr(Cmd = "RequestPIPSelect")] RequestPIPSelect = 1083,
        [CommandAttr(Cmd = "RequestPIPSwitch")] RequestPIPSwitch = 1084,
        [CommandAttr(Cmd = "RequestPattern1")] RequestPattern1 = 1085,
        [CommandAttr(Cmd = "RequestPictureMute1")] RequestPictureMute1 = 1086,
        [CommandAttr(Cmd = "RequestPinKeystoneH")] RequestPinKeystoneH = 1087,
        [CommandAttr(Cmd = "RequestPinKeystoneHorzPercent")] RequestPinKeystoneHorzPercent = 1088,
        [CommandAttr(Cmd = "RequestPinKeystoneRotation")] RequestPinKeystoneRotation = 1089,
        [CommandAttr(Cmd = "RequestPinKeystoneRotationK")] RequestPinKeystoneRotationK = 1090,
        [CommandAttr(Cmd = "RequestPinKeystoneV")] RequestPinKeystoneV = 1091,
        [CommandAttr(Cmd = "RequestPinKeystoneVertPercent")] RequestPinKeystoneVertPercent = 1092,
        [CommandAttr(Cmd = "RequestPowerInTemp")] RequestPowerInTemp = 1093,
        [CommandAttr(Cmd = "RequestPowerStatus1")] RequestPowerStatus1 = 1094,
        [CommandAttr(Cmd = "RequestRadiatorInTemp")] RequestRadiatorInTemp = 1095,
        [CommandAttr(Cmd = "RequestRearFront")] RequestRearFront = 1096,
        [CommandAttr(Cmd = "RequestScheduleSwitch")] RequestScheduleSwitch = 1097,
        [CommandAttr(Cmd = "RequestScreenType")] RequestScreenType = 1098,
        [CommandAttr(Cmd = "RequestShutter1")] RequestShutter1 = 1099,
        [CommandAttr(Cmd = "RequestSignalAv1")] RequestSignalAv1 = 1100,
        [CommandAttr(Cmd = "RequestSoftwareVersion4")] RequestSoftwareVersion4 = 1101,
        [CommandAttr(Cmd = "RequestStartupLogo2")] RequestStartupLogo2 = 1102,
        [CommandAttr(Cmd = "RequestSyncRef3D2")] RequestSyncRef3D2 = 1103,
        [CommandAttr(Cmd = "RequestSyncRefStatus")] RequestSyncRefStatus = 1104,
        [CommandAttr(Cmd = "RequestVerticalTotal")] RequestVerticalTotal = 1105,
        [CommandAttr(Cmd = "RequestVerticlaSyncFreq")] RequestVerticlaSyncFreq = 1106,
        [CommandAttr(Cmd = "RequestWarpCustomSlotX")] RequestWarpCustomSlotX = 1107,
        [CommandAttr(Cmd = "RequestWarpModeX")] RequestWarpModeX = 1108,
        [CommandAttr(Cmd = "Right_Blanking")] Right_Blanking = 1109,
        [CommandAttr(Cmd = "SET_HOTKEY_1")] SET_HOTKEY_1 = 1110,
        [CommandAttr(Cmd = "SET_HOTKEY_2")] SET_HOTKEY_2 = 1111,
        [CommandAttr(Cmd = "SET_HOTKEY_3")] SET_HOTKEY_3 = 1112,
        [CommandAttr(Cmd = "SET_ROOM_DESIGN")] SET_ROOM_DESIGN = 1113,
        [CommandAttr(Cmd = "SET_SCREEN_SETTING")] SET_SCREEN_SETTING = 1114,
        [CommandAttr(Cmd = "SaturationBlue")] SaturationBlue = 1115,
        [CommandAttr(Cmd = "SaturationCyan")] SaturationCyan = 1116,
        [CommandAttr(Cmd = "SaturationGreen")] SaturationGreen = 1117,
        [CommandAttr(Cmd = "SaturationMagenta")] SaturationMagenta = 1118,
        [CommandAttr(Cmd = "SaturationRed")] SaturationRed = 1119,
        [CommandAttr(Cmd = "SaturationYellow")] SaturationYellow = 1120,
        [CommandAttr(Cmd = "Satutation")] Satutation = 1121,
        [CommandAttr(Cmd = "Save")] Save = 1122,
        [CommandAttr(Cmd = "SerialNumber")] SerialNumber = 1123,
        [CommandAttr(Cmd = "SetDynamicBlack1")] SetDynamicBlack1 = 1124,
        [CommandAttr(Cmd = "ShutterOffTime")] ShutterOffTime = 1125,
        [CommandAttr(Cmd = "SignalInfo")] SignalInfo = 1126,
        [CommandAttr(Cmd = "Signal_3D")] Signal_3D = 1127,
        [CommandAttr(Cmd = "Source1")] Source1 = 1128,
        [CommandAttr(Cmd = "SourceSel")] SourceSel = 1129,
        [CommandAttr(Cmd = "StandbyPowerNetwork")] StandbyPowerNetwork = 1130,
        [CommandAttr(Cmd = "SyncOffset3D")] SyncOffset3D = 1131,
        [CommandAttr(Cmd = "Sync_Level")] Sync_Level = 1132,
        [CommandAttr(Cmd = "Sync_Out_3D")] Sync_Out_3D = 1133,
        [CommandAttr(Cmd = "TOTALT_USE_TIME_READ_WRITE")] TOTALT_USE_TIME_READ_WRITE = 1134,
        [CommandAttr(Cmd = "TRIGGER_BLANKSCREEN")] TRIGGER_BLANKSCREEN = 1135,
        [CommandAttr(Cmd = "TRIGGER_TRIGGER_1")] TRIGGER_TRIGGER_1 = 1136,
        [CommandAttr(Cmd = "TRIGGER_TRIGGER_2")] TRIGGER_TRIGGER_2 = 1137,
        [CommandAttr(Cmd = "TcgdReset1")] TcgdReset1 = 1138,
        [CommandAttr(Cmd = "TcgdReset2")] TcgdReset2 = 1139,
        [CommandAttr(Cmd = "TcgdbxSave1")] TcgdbxSave1 = 1140,
        [CommandAttr(Cmd = "TcgdbxSave2")] TcgdbxSave2 = 1141,
        [CommandAttr(Cmd = "TcgdbySave1")] TcgdbySave1 = 1142,
        [CommandAttr(Cmd = "TcgdbySave2")] TcgdbySave2 = 1143,
        [CommandAttr(Cmd = "TcgdcxSave1")] TcgdcxSave1 = 1144,
        [CommandAttr(Cmd = "TcgdcxSave2")] TcgdcxSave2 = 1145,
        [CommandAttr(Cmd = "TcgdcySave1")] TcgdcySave1 = 1146,
        [CommandAttr(Cmd = "TcgdcySave2")] TcgdcySave2 = 1147,
        [CommandAttr(Cmd = "TcgdgxSave1")] TcgdgxSave1 = 1148,
        [CommandAttr(Cmd = "TcgdgxSave2")] TcgdgxSave2 = 1149,
        [CommandAttr(Cmd = "TcgdgySave1")] TcgdgySave1 = 1150,
        [CommandAttr(Cmd = "TcgdgySave2")] TcgdgySave2 = 1151,
        [CommandAttr(Cmd = "TcgdmxSave1")] TcgdmxSave1 = 1152,
        [CommandAttr(Cmd = "TcgdmxSave2")] TcgdmxSave2 = 1153,
        [CommandAttr(Cmd = "TcgdmySave1")] TcgdmySave1 = 1154,
        [CommandAttr(Cmd = "TcgdmySave2")] TcgdmySave2 = 1155,
        [CommandAttr(Cmd = "TcgdrxSave1")] TcgdrxSave1 = 1156,
        [CommandAttr(Cmd = "TcgdrxSave2")] TcgdrxSave2 = 1157,
        [CommandAttr(Cmd = "TcgdryYSave1")] TcgdryYSave1 = 1158,
        [CommandAttr(Cmd = "TcgdryYSave2")] TcgdryYSave2 = 1159,
        [CommandAttr(Cmd = "TcgdwxSave1")] TcgdwxSave1 = 1160,
        [CommandAttr(Cmd = "TcgdwxSave2")] TcgdwxSave2 = 1161,
        [CommandAttr(Cmd = "TcgdwySave1")] TcgdwySave1 = 1162,
        [CommandAttr(Cmd = "TcgdwySave2")] TcgdwySave2 = 1163,
        [CommandAttr(Cmd = "TcgdyxSave1")] TcgdyxSave1 = 1164,
        [CommandAttr(Cmd = "TcgdyxSave2")] TcgdyxSave2 = 1165,
        [CommandAttr(Cmd = "TcgdyySave1")] TcgdyySave1 = 1166,
        [CommandAttr(Cmd = "TcgdyySave2")] TcgdyySave2 = 1167,
        [CommandAttr(Cmd = "Temp_Color_Colors_Blue")] Temp_Color_Colors_Blue = 1168,
        [CommandAttr(Cmd = "Temp_Color_Colors_Cyan")] Temp_Color_Colors_Cyan = 1169,
        [CommandAttr(Cmd = "Temp_Color_Colors_Green")] Temp_Color_Colors_Green = 1170,
        [CommandAttr(Cmd = "Temp_Color_Colors_Magenta")] Temp_Color_Colors_Magenta = 1171,
        [CommandAttr(Cmd = "Temp_Color_Colors_Red")] Temp_Color_Colors_Red = 1172,
        [CommandAttr(Cmd = "Temp_Color_Colors_Yellow")] Temp_Color_Colors_Yellow = 1173,
        [CommandAttr(Cmd = "Temp_Color_Gain_Blue")] Temp_Color_Gain_Blue = 1174,
        [CommandAttr(Cmd = "Temp_Color_Gain_Cyan")] Temp_Color_Gain_Cyan = 1175,
        [CommandAttr(Cmd = "Temp_Color_Gain_Green")] Temp_Color_Gain_Green = 1176,
        [CommandAttr(Cmd = "Temp_Color_Gain_Magenta")] Temp_Color_Gain_Magenta = 1177,
        [CommandAttr(Cmd = "Temp_Color_Gain_Red")] Temp_Color_Gain_Red = 1178,
        [CommandAttr(Cmd = "Temp_Color_Gain_Yellow")] Temp_Color_Gain_Yellow = 1179,
        [CommandAttr(Cmd = "Temp_Color_Hues_Blue")] Temp_Color_Hues_Blue = 1180,
        [CommandAttr(Cmd = "Temp_Color_Hues_Cyan")] Temp_Color_Hues_Cyan = 1181,
        [CommandAttr(Cmd = "Temp_Color_Hues_Green")] Temp_Color_Hues_Green = 1182,
        [CommandAttr(Cmd = "Temp_Color_Hues_Magenta")] Temp_Color_Hues_Magenta = 1183,
        [CommandAttr(Cmd = "Temp_Color_Hues_Red")] Temp_Color_Hues_Red = 1184,
        [CommandAttr(Cmd = "Temp_Color_Hues_Yellow")] Temp_Color_Hues_Yellow = 1185,
        [CommandAttr(Cmd = "Temp_Color_WB_Blue")] Temp_Color_WB_Blue = 1186,
        [CommandAttr(Cmd = "Temp_Color_WB_Green")] Temp_Color_WB_Green = 1187,
        [CommandAttr(Cmd = "Temp_Color_WB_Red")] Temp_Color_WB_Red = 1188,
        [CommandAttr(Cmd = "TestPatternAutoRun")] TestPatternAutoRun = 1189,
        [CommandAttr(Cmd = "TimeofForm")] TimeofForm = 1190,
        [CommandAttr(Cmd = "Top_Blanking")] Top_Blanking = 1191,
        [CommandAttr(Cmd = "TotalUsageHours")] TotalUsageHours = 1192,
        [CommandAttr(Cmd = "Tracking")] Tracking = 1193,
        [CommandAttr(Cmd = "Up_Left_X")] Up_Left_X = 1194,
        [CommandAttr(Cmd = "Up_Left_Y")] Up_Left_Y = 1195,
        [CommandAttr(Cmd = "Up_Right_X")] Up_Right_X = 1196,
        [CommandAttr(Cmd = "Up_Right_Y")] Up_Right_Y = 1197,
        [CommandAttr(Cmd = "VRefreshRate")] VRefreshRate = 1198,
        [CommandAttr(Cmd = "V_KEYSTONE_CORRECTION")] V_KEYSTONE_CORRECTION = 1199,
        [CommandAttr(Cmd = "VertKeystoneCorrection")] VertKeystoneCorrection = 1200,
        [CommandAttr(Cmd = "VertPinBarrel")] VertPinBarrel = 1201,
        [CommandAttr(Cmd = "VerticalRefresh")] VerticalRefresh = 1202,
        [CommandAttr(Cmd = "VideoSmooth")] VideoSmooth = 1203,
        [CommandAttr(Cmd = "VoltageAC")] VoltageAC = 1204,
        [CommandAttr(Cmd = "Vsync_offset")] Vsync_offset = 1205,
        [CommandAttr(Cmd = "WATERPUMP_SPEED_READ")] WATERPUMP_SPEED_READ = 1206,
        [CommandAttr(Cmd = "WarpCurrent")] WarpCurrent = 1207,
        [CommandAttr(Cmd = "WarpCustomModeEx")] WarpCustomModeEx = 1208,
        [CommandAttr(Cmd = "WarpEdgeblendBlackLevelBlue")] WarpEdgeblendBlackLevelBlue = 1209,
        [CommandAttr(Cmd = "WarpEdgeblendBlackLevelGreen")] WarpEdgeblendBlackLevelGreen = 1210,
        [CommandAttr(Cmd = "WarpEdgeblendBlackLevelRed")] WarpEdgeblendBlackLevelRed = 1211,
        [CommandAttr(Cmd = "WarpEdgeblendBottomEdgeBottomEdgeSize")] WarpEdgeblendBottomEdgeBottomEdgeSize = 1212,
        [CommandAttr(Cmd = "WarpEdgeblendExtendedBottomEdgeSize")] WarpEdgeblendExtendedBottomEdgeSize = 1213,
        [CommandAttr(Cmd = "WarpEdgeblendExtendedLeftEdgeSize")] WarpEdgeblendExtendedLeftEdgeSize = 1214,
        [CommandAttr(Cmd = "WarpEdgeblendExtendedRightEdgeSize")] WarpEdgeblendExtendedRightEdgeSize = 1215,
        [CommandAttr(Cmd = "WarpEdgeblendExtendedTopEdgeSize")] WarpEdgeblendExtendedTopEdgeSize = 1216,
        [CommandAttr(Cmd = "WarpEdgeblendLeftEdgeLeftEdgeSize")] WarpEdgeblendLeftEdgeLeftEdgeSize = 1217,
        [CommandAttr(Cmd = "WarpEdgeblendRightEdgeRightEdgeSize")] WarpEdgeblendRightEdgeRightEdgeSize = 1218,
        [CommandAttr(Cmd = "WarpEdgeblendTopEdgeTopEdgeSize")] WarpEdgeblendTopEdgeTopEdgeSize = 1219,
        [CommandAttr(Cmd = "Warp_BX")] Warp_BX = 1220,
        [CommandAttr(Cmd = "Warp_BY")] Warp_BY = 1221,
        [CommandAttr(Cmd = "Warp_CX")] Warp_CX = 1222,
        [CommandAttr(Cmd = "Warp_CY")] Warp_CY = 1223,
        [CommandAttr(Cmd = "Warp_GX")] Warp_GX = 1224,
        [CommandAttr(Cmd = "Warp_GY")] Warp_GY = 1225,
        [CommandAttr(Cmd = "Warp_MX")] Warp_MX = 1226,
        [CommandAttr(Cmd = "Warp_MY")] Warp_MY = 1227,
        [CommandAttr(Cmd = "Warp_Mode")] Warp_Mode = 1228,
        [CommandAttr(Cmd = "Warp_RX")] Warp_RX = 1229,
        [CommandAttr(Cmd = "Warp_RY")] Warp_RY = 1230,
        [CommandAttr(Cmd = "Warp_WX")] Warp_WX = 1231,
        [CommandAttr(Cmd = "Warp_WY")] Warp_WY = 1232,
        [CommandAttr(Cmd = "Warp_YX")] Warp_YX = 1233,
        [CommandAttr(Cmd = "Warp_YY")] Warp_YY = 1234,
        [CommandAttr(Cmd = "WhiteBalanceBlue")] WhiteBalanceBlue = 1235,
        [CommandAttr(Cmd = "WhiteBalanceGreen")] WhiteBalanceGreen = 1236,
        [CommandAttr(Cmd = "WhiteBalanceRed")] WhiteBalanceRed = 1237,
        [CommandAttr(Cmd = "White_Balance")] White_Balance = 1238,
        [CommandAttr(Cmd = "WriteWarp")] WriteWarp = 1239,
        [CommandAttr(Cmd = "Yellow_Gain")] Yellow_Gain = 1240,
        [CommandAttr(Cmd = "Yellow_Hue")] Yellow_Hue = 1241,
        [CommandAttr(Cmd = "Yellow_Saturation")] Yellow_Saturation = 1242,
        [CommandAttr(Cmd = "ZoomPanVal")] ZoomPanVal = 1243,
        [CommandAttr(Cmd = "ZoomScanVal")] ZoomScanVal = 1244,
        [CommandAttr(Cmd = "ZoomSize")] ZoomSize = 1245,
        [CommandAttr(Cmd = "control_58_read")] control_58_read = 1246,
        [CommandAttr(Cmd = "control_85")] control_85 = 1247,
        [CommandAttr(Cmd = "dark_time_3D")] dark_time_3D = 1248,
        [CommandAttr(Cmd = "fade_in_picmute")] fade_in_picmute = 1249,
        [CommandAttr(Cmd = "fade_out_picmute")] fade_out_picmute = 1250,
        [CommandAttr(Cmd = "freeze_black_picmute")] freeze_black_picmute = 1251,
        [CommandAttr(Cmd = "model_15_BX")] model_15_BX = 1252,
        [CommandAttr(Cmd = "model_15_BY")] model_15_BY = 1253,
        [CommandAttr(Cmd = "model_15_CX")] model_15_CX = 1254,
        [CommandAttr(Cmd = "model_15_CY")] model_15_CY = 1255,
        [CommandAttr(Cmd = "model_15_GX")] model_15_GX = 1256,
        [CommandAttr(Cmd = "model_15_GY")] model_15_GY = 1257,
        [CommandAttr(Cmd = "model_15_MX")] model_15_MX = 1258,
        [CommandAttr(Cmd = "model_15_MY")] model_15_MY = 1259,
        [CommandAttr(Cmd = "model_15_RX")] model_15_RX = 1260,
        [CommandAttr(Cmd = "model_15_RY")] model_15_RY = 1261,
        [CommandAttr(Cmd = "model_15_WX")] model_15_WX = 1262,
        [CommandAttr(Cmd = "model_15_WY")] model_15_WY = 1263,
        [CommandAttr(Cmd = "model_15_YX")] model_15_YX = 1264,
        [CommandAttr(Cmd = "model_15_YY")] model_15_YY = 1265,
        [CommandAttr(Cmd = "poweroff_scheduleday1_index")] poweroff_scheduleday1_index = 1266,
        [CommandAttr(Cmd = "poweroff_scheduleday2_index")] poweroff_scheduleday2_index = 1267,
        [CommandAttr(Cmd = "poweroff_scheduletime1_index")] poweroff_scheduletime1_index = 1268,
        [CommandAttr(Cmd = "poweroff_scheduletime2_index")] poweroff_scheduletime2_index = 1269,
        [CommandAttr(Cmd = "poweron_scheduleday1_index")] poweron_scheduleday1_index = 1270,
        [CommandAttr(Cmd = "poweron_scheduleday2_index")] poweron_scheduleday2_index = 1271,
        [CommandAttr(Cmd = "poweron_scheduletime1_index")] poweron_scheduletime1_index = 1272,
        [CommandAttr(Cmd = "poweron_scheduletime2_index")] poweron_scheduletime2_index = 1273,
        [CommandAttr(Cmd = "projectorrotation")] projectorrotation = 1274,
        [CommandAttr(Cmd = "schedule_power_onoff")] schedule_power_onoff = 1275,
        [CommandAttr(Cmd = "AC_FUNCTION")] AC_FUNCTION = 1276,
        [CommandAttr(Cmd = "ActionSignalDisable", IsAction = true)] ActionSignalDisable = 1277,
        [CommandAttr(Cmd = "ActionSignalEnable", IsAction = true)] ActionSignalEnable = 1278,
        [CommandAttr(Cmd = "ActiveCustomMode")] ActiveCustomMode = 1279,
        [CommandAttr(Cmd = "AtmosAltitude")] AtmosAltitude = 1280,
        [CommandAttr(Cmd = "AtmosPressure")] AtmosPressure = 1281,
        [CommandAttr(Cmd = "BlankNtscBuxyl")] BlankNtscBuxyl = 1282,
        [CommandAttr(Cmd = "BlankNtscLunxyl")] BlankNtscLunxyl = 1283,
        [CommandAttr(Cmd = "BlankNtscRunxyl")] BlankNtscRunxyl = 1284,
        [CommandAttr(Cmd = "BlankNtscTuxyl")] BlankNtscTuxyl = 1285,
        [CommandAttr(Cmd = "BluBottomVsw")] BluBottomVsw = 1286,
        [CommandAttr(Cmd = "BluLeftHsw")] BluLeftHsw = 1287,
        [CommandAttr(Cmd = "BluRightHsw")] BluRightHsw = 1288,
        [CommandAttr(Cmd = "BluTopVsw")] BluTopVsw = 1289,
        [CommandAttr(Cmd = "Brightness3DInvert")] Brightness3DInvert = 1290,
        [CommandAttr(Cmd = "Brightness3DOffset")] Brightness3DOffset = 1291,
        [CommandAttr(Cmd = "Brightness3DOffsetType")] Brightness3DOffsetType = 1292,
        [CommandAttr(Cmd = "COLOR")] COLOR = 1293,
        [CommandAttr(Cmd = "COLOR_ADJUST_RESET")] COLOR_ADJUST_RESET = 1294,
        [CommandAttr(Cmd = "CUSTOM_WARP")] CUSTOM_WARP = 1295,
        [CommandAttr(Cmd = "ColorTemperature")] ColorTemperature = 1296,
        [CommandAttr(Cmd = "ConstantBrigtnessState")] ConstantBrigtnessState = 1297,
        [CommandAttr(Cmd = "DarkTimeMode")] DarkTimeMode = 1298,
        [CommandAttr(Cmd = "Dns")] Dns = 1299,
        [CommandAttr(Cmd = "Dominance")] Dominance = 1300,
        [CommandAttr(Cmd = "EDGE_BLEND_ALIGNMENT_PATTERN")] EDGE_BLEND_ALIGNMENT_PATTERN = 1301,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_ALL")] EDGE_BLEND_BRIGHTNESS_ALL = 1302,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_BLUE")] EDGE_BLEND_BRIGHTNESS_BLUE = 1303,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_BOTTOM")] EDGE_BLEND_BRIGHTNESS_BOTTOM = 1304,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_DECREASE_ALL")] EDGE_BLEND_BRIGHTNESS_DECREASE_ALL = 1305,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_GREEN")] EDGE_BLEND_BRIGHTNESS_GREEN = 1306,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_INCREASE_ALL")] EDGE_BLEND_BRIGHTNESS_INCREASE_ALL = 1307,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_LEFT")] EDGE_BLEND_BRIGHTNESS_LEFT = 1308,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_RED")] EDGE_BLEND_BRIGHTNESS_RED = 1309,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_RIGHT")] EDGE_BLEND_BRIGHTNESS_RIGHT = 1310,
        [CommandAttr(Cmd = "EDGE_BLEND_BRIGHTNESS_TOP")] EDGE_BLEND_BRIGHTNESS_TOP = 1311,
        [CommandAttr(Cmd = "EDGE_BLEND_START_BOTTOM")] EDGE_BLEND_START_BOTTOM = 1312,
        [CommandAttr(Cmd = "EDGE_BLEND_START_LEFT")] EDGE_BLEND_START_LEFT = 1313,
        [CommandAttr(Cmd = "EDGE_BLEND_START_RIGHT")] EDGE_BLEND_START_RIGHT = 1314,
        [CommandAttr(Cmd = "EDGE_BLEND_START_TOP")] EDGE_BLEND_START_TOP = 1315,
        [CommandAttr(Cmd = "EX_27")] EX_27 = 1316,
        [CommandAttr(Cmd = "EbAllColor")] EbAllColor = 1317,
        [CommandAttr(Cmd = "EbBluBottomVsw")] EbBluBottomVsw = 1318,
        [CommandAttr(Cmd = "EbBluLeftHsw")] EbBluLeftHsw = 1319,
        [CommandAttr(Cmd = "EbBluRightHsw")] EbBluRightHsw = 1320,
        [CommandAttr(Cmd = "EbBluTopVsw")] EbBluTopVsw = 1321,
        [CommandAttr(Cmd = "EbBlueGainColor")] EbBlueGainColor = 1322,
        [CommandAttr(Cmd = "EbBottomVsw")] EbBottomVsw = 1323,
        [CommandAttr(Cmd = "EbEnabled")] EbEnabled = 1324,
        [CommandAttr(Cmd = "EbGreenGainColor")] EbGreenGainColor = 1325,
        [CommandAttr(Cmd = "EbLeftHsw")] EbLeftHsw = 1326,
        [CommandAttr(Cmd = "EbRedGainColor")] EbRedGainColor = 1327,
        [CommandAttr(Cmd = "EbRightHsw")] EbRightHsw = 1328,
        [CommandAttr(Cmd = "EbTopVsw")] EbTopVsw = 1329,
        [CommandAttr(Cmd = "Eblend_4CornerLL_X")] Eblend_4CornerLL_X = 1330,
        [CommandAttr(Cmd = "Eblend_4CornerLL_Y")] Eblend_4CornerLL_Y = 1331,
        [CommandAttr(Cmd = "Eblend_4CornerLR_X")] Eblend_4CornerLR_X = 1332,
        [CommandAttr(Cmd = "Eblend_4CornerLR_Y")] Eblend_4CornerLR_Y = 1333,
        [CommandAttr(Cmd = "Eblend_4CornerUL_X")] Eblend_4CornerUL_X = 1334,
        [CommandAttr(Cmd = "Eblend_4CornerUL_Y")] Eblend_4CornerUL_Y = 1335,
        [CommandAttr(Cmd = "Eblend_4CornerUR_X")] Eblend_4CornerUR_X = 1336,
        [CommandAttr(Cmd = "Eblend_4CornerUR_Y")] Eblend_4CornerUR_Y = 1337,
        [CommandAttr(Cmd = "Eblend_AlignPattern")] Eblend_AlignPattern = 1338,
        [CommandAttr(Cmd = "Eblend_BluAll")] Eblend_BluAll = 1339,
        [CommandAttr(Cmd = "Eblend_BluBlue")] Eblend_BluBlue = 1340,
        [CommandAttr(Cmd = "Eblend_BluBottom")] Eblend_BluBottom = 1341,
        [CommandAttr(Cmd = "Eblend_BluGammaAdjust")] Eblend_BluGammaAdjust = 1342,
        [CommandAttr(Cmd = "Eblend_BluGreen")] Eblend_BluGreen = 1343,
        [CommandAttr(Cmd = "Eblend_BluLeft")] Eblend_BluLeft = 1344,
        [CommandAttr(Cmd = "Eblend_BluRed")] Eblend_BluRed = 1345,
        [CommandAttr(Cmd = "Eblend_BluRight")] Eblend_BluRight = 1346,
        [CommandAttr(Cmd = "Eblend_BluTop")] Eblend_BluTop = 1347,
        [CommandAttr(Cmd = "Eblend_Bottom")] Eblend_Bottom = 1348,
        [CommandAttr(Cmd = "Eblend_BottomStart")] Eblend_BottomStart = 1349,
        [CommandAttr(Cmd = "Eblend_GammaAdjust")] Eblend_GammaAdjust = 1350,
        [CommandAttr(Cmd = "Eblend_Left")] Eblend_Left = 1351,
        [CommandAttr(Cmd = "Eblend_LeftStart")] Eblend_LeftStart = 1352,
        [CommandAttr(Cmd = "Eblend_Right")] Eblend_Right = 1353,
        [CommandAttr(Cmd = "Eblend_RightStart")] Eblend_RightStart = 1354,
        [CommandAttr(Cmd = "Eblend_Status")] Eblend_Status = 1355,
        [CommandAttr(Cmd = "Eblend_Top")] Eblend_Top = 1356,
        [CommandAttr(Cmd = "Eblend_TopStart")] Eblend_TopStart = 1357,
        [CommandAttr(Cmd = "EdgeBlendAllAdjust")] EdgeBlendAllAdjust = 1358,
        [CommandAttr(Cmd = "EdidModeHdmi3d")] EdidModeHdmi3d = 1359,
        [CommandAttr(Cmd = "EdidModeHdmi3d2")] EdidModeHdmi3d2 = 1360,
        [CommandAttr(Cmd = "EmAutoTestPattern")] EmAutoTestPattern = 1361,
        [CommandAttr(Cmd = "EmBlueGain")] EmBlueGain = 1362,
        [CommandAttr(Cmd = "EmBlueHue")] EmBlueHue = 1363,
        [CommandAttr(Cmd = "EmBlueSat")] EmBlueSat = 1364,
        [CommandAttr(Cmd = "EmCyanGain")] EmCyanGain = 1365,
        [CommandAttr(Cmd = "EmCyanHue")] EmCyanHue = 1366,
        [CommandAttr(Cmd = "EmCyanSat")] EmCyanSat = 1367,
        [CommandAttr(Cmd = "EmGreenGain")] EmGreenGain = 1368,
        [CommandAttr(Cmd = "EmGreenHue")] EmGreenHue = 1369,
        [CommandAttr(Cmd = "EmGreenSat")] EmGreenSat = 1370,
        [CommandAttr(Cmd = "EmMagentaGain")] EmMagentaGain = 1371,
        [CommandAttr(Cmd = "EmMagentaHue")] EmMagentaHue = 1372,
        [CommandAttr(Cmd = "EmMagentaSat")] EmMagentaSat = 1373,
        [CommandAttr(Cmd = "EmRedGain")] EmRedGain = 1374,
        [CommandAttr(Cmd = "EmRedHue")] EmRedHue = 1375,
        [CommandAttr(Cmd = "EmRedSat")] EmRedSat = 1376,
        [CommandAttr(Cmd = "EmYellowGain")] EmYellowGain = 1377,
        [CommandAttr(Cmd = "EmYellowHue")] EmYellowHue = 1378,
        [CommandAttr(Cmd = "EmYellowSat")] EmYellowSat = 1379,
        [CommandAttr(Cmd = "EmitterOutControl")] EmitterOutControl = 1380,
        [CommandAttr(Cmd = "EyeSwapMode")] EyeSwapMode = 1381,
        [CommandAttr(Cmd = "FACTORY_HOT_KEY_1")] FACTORY_HOT_KEY_1 = 1382,
        [CommandAttr(Cmd = "FACTORY_HOT_KEY_2")] FACTORY_HOT_KEY_2 = 1383,
        [CommandAttr(Cmd = "FACTORY_HOT_KEY_3")] FACTORY_HOT_KEY_3 = 1384,
        [CommandAttr(Cmd = "FirmwareBe")] FirmwareBe = 1385,
        [CommandAttr(Cmd = "Framerate")] Framerate = 1386,
        [CommandAttr(Cmd = "FunctionFilter")] FunctionFilter = 1387,
        [CommandAttr(Cmd = "FunctionStandbyPowerNetwork")] FunctionStandbyPowerNetwork = 1388,
        [CommandAttr(Cmd = "FwVersion")] FwVersion = 1389,
        [CommandAttr(Cmd = "GETACVoltage")] GETACVoltage = 1390,
        [CommandAttr(Cmd = "GETAltitudeInfo")] GETAltitudeInfo = 1391,
        [CommandAttr(Cmd = "GETAtomosphericAltitude")] GETAtomosphericAltitude = 1392,
        [CommandAttr(Cmd = "GETAtomosphericPressure")] GETAtomosphericPressure = 1393,
        [CommandAttr(Cmd = "GETClockDate")] GETClockDate = 1394,
        [CommandAttr(Cmd = "GETClockTime")] GETClockTime = 1395,
        [CommandAttr(Cmd = "GETClockTimeZone")] GETClockTimeZone = 1396,
        [CommandAttr(Cmd = "GETErrorCode")] GETErrorCode = 1397,
        [CommandAttr(Cmd = "GETErrorStatus")] GETErrorStatus = 1398,
        [CommandAttr(Cmd = "GETLaserPowerInfo")] GETLaserPowerInfo = 1399,
        [CommandAttr(Cmd = "GETVGAPhase")] GETVGAPhase = 1400,
        [CommandAttr(Cmd = "GETVGASyncLevel")] GETVGASyncLevel = 1401,
        [CommandAttr(Cmd = "GETVGATracking")] GETVGATracking = 1402,
        [CommandAttr(Cmd = "Gateway")] Gateway = 1403,
        [CommandAttr(Cmd = "HORIZONTAL_KEYSTONE")] HORIZONTAL_KEYSTONE = 1404,
        [CommandAttr(Cmd = "HORIZONTAL_PIN_BARREL")] HORIZONTAL_PIN_BARREL = 1405,
        [CommandAttr(Cmd = "HPincushionBarrel")] HPincushionBarrel = 1406,
        [CommandAttr(Cmd = "HPincushionOffset")] HPincushionOffset = 1407,
        [CommandAttr(Cmd = "HorzKeystone")] HorzKeystone = 1408,
        [CommandAttr(Cmd = "ImageAspectRatio")] ImageAspectRatio = 1409,
        [CommandAttr(Cmd = "ImageOverscan")] ImageOverscan = 1410,
        [CommandAttr(Cmd = "InformationHorizontalFrequency")] InformationHorizontalFrequency = 1411,
        [CommandAttr(Cmd = "InformationHorizontalFrequencyClock")] InformationHorizontalFrequencyClock = 1412,
        [CommandAttr(Cmd = "InformationSource")] InformationSource = 1413,
        [CommandAttr(Cmd = "InformationSourceDisplay")] InformationSourceDisplay = 1414,
        [CommandAttr(Cmd = "InformationVerticalFrequency")] InformationVerticalFrequency = 1415,
        [CommandAttr(Cmd = "Ip")] Ip = 1416,
        [CommandAttr(Cmd = "IrisMode")] IrisMode = 1417,
        [CommandAttr(Cmd = "Is_HFreq")] Is_HFreq = 1418,
        [CommandAttr(Cmd = "Is_Input")] Is_Input = 1419,
        [CommandAttr(Cmd = "Is_Pixel")] Is_Pixel = 1420,
        [CommandAttr(Cmd = "Is_Signal")] Is_Signal = 1421,
        [CommandAttr(Cmd = "Is_VFreq")] Is_VFreq = 1422,
        [CommandAttr(Cmd = "KEYSTONE_LENS_THROW_RATIO")] KEYSTONE_LENS_THROW_RATIO = 1423,
        [CommandAttr(Cmd = "Key1")] Key1 = 1424,
        [CommandAttr(Cmd = "Key2")] Key2 = 1425,
        [CommandAttr(Cmd = "Key3")] Key3 = 1426,
        [CommandAttr(Cmd = "KeystoneLensThrowSet")] KeystoneLensThrowSet = 1427,
        [CommandAttr(Cmd = "LLpintX")] LLpintX = 1428,
        [CommandAttr(Cmd = "LLpintY")] LLpintY = 1429,
        [CommandAttr(Cmd = "LRpintX")] LRpintX = 1430,
        [CommandAttr(Cmd = "LRpintY")] LRpintY = 1431,
        [CommandAttr(Cmd = "Lamp1Mode")] Lamp1Mode = 1432,
        [CommandAttr(Cmd = "Lamp1PowerSetting")] Lamp1PowerSetting = 1433,
        [CommandAttr(Cmd = "Lamp1Reset")] Lamp1Reset = 1434,
        [CommandAttr(Cmd = "Lamp2PowerSetting")] Lamp2PowerSetting = 1435,
        [CommandAttr(Cmd = "Lamp2Reset")] Lamp2Reset = 1436,
        [CommandAttr(Cmd = "Lamp3Mode")] Lamp3Mode = 1437,
        [CommandAttr(Cmd = "Lamp3PowerSetting")] Lamp3PowerSetting = 1438,
        [CommandAttr(Cmd = "Lamp4PowerSetting")] Lamp4PowerSetting = 1439,
        [CommandAttr(Cmd = "LampTotalHoursAmnt")] LampTotalHoursAmnt = 1440,
        [CommandAttr(Cmd = "LaserGainLevel")] LaserGainLevel = 1441,
        [CommandAttr(Cmd = "LaserGainMode")] LaserGainMode = 1442,
        [CommandAttr(Cmd = "LensAC")] LensAC = 1443,
        [CommandAttr(Cmd = "LensClearMemory")] LensClearMemory = 1444,
        [CommandAttr(Cmd = "LensFocusFar")] LensFocusFar = 1445,
        [CommandAttr(Cmd = "LensFocusNear")] LensFocusNear = 1446,
        [CommandAttr(Cmd = "LensLoadMemory")] LensLoadMemory = 1447,
        [CommandAttr(Cmd = "LensLockEnable")] LensLockEnable = 1448,
        [CommandAttr(Cmd = "LensMemorySave1")] LensMemorySave1 = 1449,
        [CommandAttr(Cmd = "LensSetMemory")] LensSetMemory = 1450,
        [CommandAttr(Cmd = "LensThrowRatio")] LensThrowRatio = 1451,
        [CommandAttr(Cmd = "LensZoomIn")] LensZoomIn = 1452,
        [CommandAttr(Cmd = "LensZoomOut")] LensZoomOut = 1453,
        [CommandAttr(Cmd = "LoadSetting")] LoadSetting = 1454,
        [CommandAttr(Cmd = "Mac")] Mac = 1455,
        [CommandAttr(Cmd = "McgdBlueX")] McgdBlueX = 1456,
        [CommandAttr(Cmd = "McgdBlueY")] McgdBlueY = 1457,
        [CommandAttr(Cmd = "McgdData2")] McgdData2 = 1458,
        [CommandAttr(Cmd = "McgdData3")] McgdData3 = 1459,
        [CommandAttr(Cmd = "McgdData4")] McgdData4 = 1460,
        [CommandAttr(Cmd = "McgdData5")] McgdData5 = 1461,
        [CommandAttr(Cmd = "McgdData6")] McgdData6 = 1462,
        [CommandAttr(Cmd = "McgdData7")] McgdData7 = 1463,
        [CommandAttr(Cmd = "McgdData8")] McgdData8 = 1464,
        [CommandAttr(Cmd = "McgdGreenX")] McgdGreenX = 1465,
        [CommandAttr(Cmd = "McgdGreenY")] McgdGreenY = 1466,
        [CommandAttr(Cmd = "McgdRedX")] McgdRedX = 1467,
        [CommandAttr(Cmd = "McgdRedY")] McgdRedY = 1468,
        [CommandAttr(Cmd = "McgdWhiteX")] McgdWhiteX = 1469,
        [CommandAttr(Cmd = "McgdWhiteY")] McgdWhiteY = 1470,
        [CommandAttr(Cmd = "MemoryPreset")] MemoryPreset = 1471,
        [CommandAttr(Cmd = "OSD_MENU_ROTATION")] OSD_MENU_ROTATION = 1472,
        [CommandAttr(Cmd = "OSD_MENU_TIMER")] OSD_MENU_TIMER = 1473,
        [CommandAttr(Cmd = "OffDay")] OffDay = 1474,
        [CommandAttr(Cmd = "OffDay2")] OffDay2 = 1475,
        [CommandAttr(Cmd = "OffTime")] OffTime = 1476,
        [CommandAttr(Cmd = "OffTime2")] OffTime2 = 1477,
        [CommandAttr(Cmd = "OnDay")] OnDay = 1478,
        [CommandAttr(Cmd = "OnDay2")] OnDay2 = 1479,
        [CommandAttr(Cmd = "OnTime")] OnTime = 1480,
        [CommandAttr(Cmd = "OnTime2")] OnTime2 = 1481,
        [CommandAttr(Cmd = "OsdMenuPosition")] OsdMenuPosition = 1482,
        [CommandAttr(Cmd = "OsdMessages")] OsdMessages = 1483,
        [CommandAttr(Cmd = "PARAM_4CORNER_LLX")] PARAM_4CORNER_LLX = 1484,
        [CommandAttr(Cmd = "PARAM_4CORNER_LLY")] PARAM_4CORNER_LLY = 1485,
        [CommandAttr(Cmd = "PARAM_4CORNER_LRX")] PARAM_4CORNER_LRX = 1486,
        [CommandAttr(Cmd = "PARAM_4CORNER_LRY")] PARAM_4CORNER_LRY = 1487,
        [CommandAttr(Cmd = "PARAM_4CORNER_ULX")] PARAM_4CORNER_ULX = 1488,
        [CommandAttr(Cmd = "PARAM_4CORNER_ULY")] PARAM_4CORNER_ULY = 1489,
        [CommandAttr(Cmd = "PARAM_4CORNER_URX")] PARAM_4CORNER_URX = 1490,
        [CommandAttr(Cmd = "PARAM_4CORNER_URY")] PARAM_4CORNER_URY = 1491,
        [CommandAttr(Cmd = "PIN_BARREL_LENS_THROW_RATIO")] PIN_BARREL_LENS_THROW_RATIO = 1492,
        [CommandAttr(Cmd = "PictureMuteOn")] PictureMuteOn = 1493,
        [CommandAttr(Cmd = "PictureMuteOn2")] PictureMuteOn2 = 1494,
        [CommandAttr(Cmd = "PinBarrelLensThrowSet")] PinBarrelLensThrowSet = 1495,
        [CommandAttr(Cmd = "PinCushionLensThrow")] PinCushionLensThrow = 1496,
        [CommandAttr(Cmd = "PipEnable")] PipEnable = 1497,
        [CommandAttr(Cmd = "PowerOn")] PowerOn = 1498,
        [CommandAttr(Cmd = "ProjectorId")] ProjectorId = 1499,
        [CommandAttr(Cmd = "RecallPreset")] RecallPreset = 1500,
        [CommandAttr(Cmd = "ResetManualColorMatch")] ResetManualColorMatch = 1501,
        [CommandAttr(Cmd = "ResetUserMcgd")] ResetUserMcgd = 1502,
        [CommandAttr(Cmd = "ResetUserTcgd1")] ResetUserTcgd1 = 1503,
        [CommandAttr(Cmd = "ResetUserTcgd2")] ResetUserTcgd2 = 1504,
        [CommandAttr(Cmd = "SETAutoTestPattern")] SETAutoTestPattern = 1505,
        [CommandAttr(Cmd = "SETColorBlueGain")] SETColorBlueGain = 1506,
        [CommandAttr(Cmd = "SETColorBlueHue")] SETColorBlueHue = 1507,
        [CommandAttr(Cmd = "SETColorBlueSaturation")] SETColorBlueSaturation = 1508,
        [CommandAttr(Cmd = "SETColorCyanGain")] SETColorCyanGain = 1509,
        [CommandAttr(Cmd = "SETColorCyanHue")] SETColorCyanHue = 1510,
        [CommandAttr(Cmd = "SETColorCyanSaturation")] SETColorCyanSaturation = 1511,
        [CommandAttr(Cmd = "SETColorGreenGain")] SETColorGreenGain = 1512,
        [CommandAttr(Cmd = "SETColorGreenHue")] SETColorGreenHue = 1513,
        [CommandAttr(Cmd = "SETColorGreenSaturation")] SETColorGreenSaturation = 1514,
        [CommandAttr(Cmd = "SETColorMagentaGain")] SETColorMagentaGain = 1515,
        [CommandAttr(Cmd = "SETColorMagentaHue")] SETColorMagentaHue = 1516,
        [CommandAttr(Cmd = "SETColorMagentaSaturation")] SETColorMagentaSaturation = 1517,
        [CommandAttr(Cmd = "SETColorRedGain")] SETColorRedGain = 1518,
        [CommandAttr(Cmd = "SETColorRedHue")] SETColorRedHue = 1519,
        [CommandAttr(Cmd = "SETColorRedSaturation")] SETColorRedSaturation = 1520,
        [CommandAttr(Cmd = "SETColorWBBlue")] SETColorWBBlue = 1521,
        [CommandAttr(Cmd = "SETColorWBGreen")] SETColorWBGreen = 1522,
        [CommandAttr(Cmd = "SETColorWBRed")] SETColorWBRed = 1523,
        [CommandAttr(Cmd = "SETColorYellowGain")] SETColorYellowGain = 1524,
        [CommandAttr(Cmd = "SETColorYellowHue")] SETColorYellowHue = 1525,
        [CommandAttr(Cmd = "SETColorYellowSaturation")] SETColorYellowSaturation = 1526,
        [CommandAttr(Cmd = "SETInfraredCode")] SETInfraredCode = 1527,
        [CommandAttr(Cmd = "SETInfraredEnable")] SETInfraredEnable = 1528,
        [CommandAttr(Cmd = "SETParamBlueGain")] SETParamBlueGain = 1529,
        [CommandAttr(Cmd = "SETParamBlueLift")] SETParamBlueLift = 1530,
        [CommandAttr(Cmd = "SETParamGreenGain")] SETParamGreenGain = 1531,
        [CommandAttr(Cmd = "SETParamGreenLift")] SETParamGreenLift = 1532,
        [CommandAttr(Cmd = "SETParamRedGain")] SETParamRedGain = 1533,
        [CommandAttr(Cmd = "SETParamRedLift")] SETParamRedLift = 1534,
        [CommandAttr(Cmd = "SET_CONSTANT_BRIGHTNESS_TARGET")] SET_CONSTANT_BRIGHTNESS_TARGET = 1535,
        [CommandAttr(Cmd = "SET_FOLLOW_LASER_POWER")] SET_FOLLOW_LASER_POWER = 1536,
        [CommandAttr(Cmd = "STANDBY_POWER_SETUP")] STANDBY_POWER_SETUP = 1537,
        [CommandAttr(Cmd = "SaveSetting")] SaveSetting = 1538,
        [CommandAttr(Cmd = "SavedState")] SavedState = 1539,
        [CommandAttr(Cmd = "SensorAltitude")] SensorAltitude = 1540,
        [CommandAttr(Cmd = "SensorBank1")] SensorBank1 = 1541,
        [CommandAttr(Cmd = "SensorBank2")] SensorBank2 = 1542,
        [CommandAttr(Cmd = "SensorDmd")] SensorDmd = 1543,
        [CommandAttr(Cmd = "SensorErrorCode")] SensorErrorCode = 1544,
        [CommandAttr(Cmd = "SensorErrorStatus")] SensorErrorStatus = 1545,
        [CommandAttr(Cmd = "SensorFanSpeeds")] SensorFanSpeeds = 1546,
        [CommandAttr(Cmd = "SensorLaserPower")] SensorLaserPower = 1547,
        [CommandAttr(Cmd = "SensorPowerIn")] SensorPowerIn = 1548,
        [CommandAttr(Cmd = "SensorPressure")] SensorPressure = 1549,
        [CommandAttr(Cmd = "SensorPumpSpeed")] SensorPumpSpeed = 1550,
        [CommandAttr(Cmd = "SensorRadiatorIn")] SensorRadiatorIn = 1551,
        [CommandAttr(Cmd = "SensorSensorAltitude")] SensorSensorAltitude = 1552,
        [CommandAttr(Cmd = "SerialNo")] SerialNo = 1553,
        [CommandAttr(Cmd = "ServiceBottomVsw")] ServiceBottomVsw = 1554,
        [CommandAttr(Cmd = "ServiceLeftHsw")] ServiceLeftHsw = 1555,
        [CommandAttr(Cmd = "ServiceRightHsw")] ServiceRightHsw = 1556,
        [CommandAttr(Cmd = "ServiceTopVsw")] ServiceTopVsw = 1557,
        [CommandAttr(Cmd = "SetBackground")] SetBackground = 1558,
        [CommandAttr(Cmd = "SmoothPic")] SmoothPic = 1559,
        [CommandAttr(Cmd = "Subnet")] Subnet = 1560,
        [CommandAttr(Cmd = "Sync3DOffset")] Sync3DOffset = 1561,
        [CommandAttr(Cmd = "Sync3DRef")] Sync3DRef = 1562,
        [CommandAttr(Cmd = "Sync3DRef2")] Sync3DRef2 = 1563,
        [CommandAttr(Cmd = "Sync3DType")] Sync3DType = 1564,
        [CommandAttr(Cmd = "SyncDelayTime")] SyncDelayTime = 1565,
        [CommandAttr(Cmd = "SyncRef")] SyncRef = 1566,
        [CommandAttr(Cmd = "SyncRefStatusValue")] SyncRefStatusValue = 1567,
        [CommandAttr(Cmd = "SynchRefStatus")] SynchRefStatus = 1568,
        [CommandAttr(Cmd = "SystemDate")] SystemDate = 1569,
        [CommandAttr(Cmd = "SystemTime")] SystemTime = 1570,
        [CommandAttr(Cmd = "Tcgd1Data10")] Tcgd1Data10 = 1571,
        [CommandAttr(Cmd = "Tcgd1Data11")] Tcgd1Data11 = 1572,
        [CommandAttr(Cmd = "Tcgd1Data12")] Tcgd1Data12 = 1573,
        [CommandAttr(Cmd = "Tcgd1Data13")] Tcgd1Data13 = 1574,
        [CommandAttr(Cmd = "Tcgd1Data14")] Tcgd1Data14 = 1575,
        [CommandAttr(Cmd = "Tcgd1Data2")] Tcgd1Data2 = 1576,
        [CommandAttr(Cmd = "Tcgd1Data3")] Tcgd1Data3 = 1577,
        [CommandAttr(Cmd = "Tcgd1Data4")] Tcgd1Data4 = 1578,
        [CommandAttr(Cmd = "Tcgd1Data5")] Tcgd1Data5 = 1579,
        [CommandAttr(Cmd = "Tcgd1Data6")] Tcgd1Data6 = 1580,
        [CommandAttr(Cmd = "Tcgd1Data7")] Tcgd1Data7 = 1581,
        [CommandAttr(Cmd = "Tcgd1Data8")] Tcgd1Data8 = 1582,
        [CommandAttr(Cmd = "Tcgd1Data9")] Tcgd1Data9 = 1583,
        [CommandAttr(Cmd = "Tcgd2Data10")] Tcgd2Data10 = 1584,
        [CommandAttr(Cmd = "Tcgd2Data11")] Tcgd2Data11 = 1585,
        [CommandAttr(Cmd = "Tcgd2Data12")] Tcgd2Data12 = 1586,
        [CommandAttr(Cmd = "Tcgd2Data13")] Tcgd2Data13 = 1587,
        [CommandAttr(Cmd = "Tcgd2Data14")] Tcgd2Data14 = 1588,
        [CommandAttr(Cmd = "Tcgd2Data2")] Tcgd2Data2 = 1589,
        [CommandAttr(Cmd = "Tcgd2Data3")] Tcgd2Data3 = 1590,
        [CommandAttr(Cmd = "Tcgd2Data4")] Tcgd2Data4 = 1591,
        [CommandAttr(Cmd = "Tcgd2Data5")] Tcgd2Data5 = 1592,
        [CommandAttr(Cmd = "Tcgd2Data6")] Tcgd2Data6 = 1593,
        [CommandAttr(Cmd = "Tcgd2Data7")] Tcgd2Data7 = 1594,
        [CommandAttr(Cmd = "Tcgd2Data8")] Tcgd2Data8 = 1595,
        [CommandAttr(Cmd = "Tcgd2Data9")] Tcgd2Data9 = 1596,
        [CommandAttr(Cmd = "TcgdBlueX1")] TcgdBlueX1 = 1597,
        [CommandAttr(Cmd = "TcgdBlueX2")] TcgdBlueX2 = 1598,
        [CommandAttr(Cmd = "TcgdBlueY1")] TcgdBlueY1 = 1599,
        [CommandAttr(Cmd = "TcgdBlueY2")] TcgdBlueY2 = 1600,
        [CommandAttr(Cmd = "TcgdBx")] TcgdBx = 1601,
        [CommandAttr(Cmd = "TcgdBx2")] TcgdBx2 = 1602,
        [CommandAttr(Cmd = "TcgdBy")] TcgdBy = 1603,
        [CommandAttr(Cmd = "TcgdBy2")] TcgdBy2 = 1604,
        [CommandAttr(Cmd = "TcgdCx")] TcgdCx = 1605,
        [CommandAttr(Cmd = "TcgdCx2")] TcgdCx2 = 1606,
        [CommandAttr(Cmd = "TcgdCy")] TcgdCy = 1607,
        [CommandAttr(Cmd = "TcgdCy2")] TcgdCy2 = 1608,
        [CommandAttr(Cmd = "TcgdCyanX1")] TcgdCyanX1 = 1609,
        [CommandAttr(Cmd = "TcgdCyanX2")] TcgdCyanX2 = 1610,
        [CommandAttr(Cmd = "TcgdCyanY1")] TcgdCyanY1 = 1611,
        [CommandAttr(Cmd = "TcgdCyanY2")] TcgdCyanY2 = 1612,
        [CommandAttr(Cmd = "TcgdGreenX1")] TcgdGreenX1 = 1613,
        [CommandAttr(Cmd = "TcgdGreenX2")] TcgdGreenX2 = 1614,
        [CommandAttr(Cmd = "TcgdGreenY1")] TcgdGreenY1 = 1615,
        [CommandAttr(Cmd = "TcgdGreenY2")] TcgdGreenY2 = 1616,
        [CommandAttr(Cmd = "TcgdGx")] TcgdGx = 1617,
        [CommandAttr(Cmd = "TcgdGx2")] TcgdGx2 = 1618,
        [CommandAttr(Cmd = "TcgdGy")] TcgdGy = 1619,
        [CommandAttr(Cmd = "TcgdGy2")] TcgdGy2 = 1620,
        [CommandAttr(Cmd = "TcgdMagX1")] TcgdMagX1 = 1621,
        [CommandAttr(Cmd = "TcgdMagX2")] TcgdMagX2 = 1622,
        [CommandAttr(Cmd = "TcgdMagY1")] TcgdMagY1 = 1623,
        [CommandAttr(Cmd = "TcgdMagY2")] TcgdMagY2 = 1624,
        [CommandAttr(Cmd = "TcgdMx")] TcgdMx = 1625,
        [CommandAttr(Cmd = "TcgdMx2")] TcgdMx2 = 1626,
        [CommandAttr(Cmd = "TcgdMy")] TcgdMy = 1627,
        [CommandAttr(Cmd = "TcgdMy2")] TcgdMy2 = 1628,
        [CommandAttr(Cmd = "TcgdRedX1")] TcgdRedX1 = 1629,
        [CommandAttr(Cmd = "TcgdRedX2")] TcgdRedX2 = 1630,
        [CommandAttr(Cmd = "TcgdRedY1")] TcgdRedY1 = 1631,
        [CommandAttr(Cmd = "TcgdRedY2")] TcgdRedY2 = 1632,
        [CommandAttr(Cmd = "TcgdRx")] TcgdRx = 1633,
        [CommandAttr(Cmd = "TcgdRx2")] TcgdRx2 = 1634,
        [CommandAttr(Cmd = "TcgdRy")] TcgdRy = 1635,
        [CommandAttr(Cmd = "TcgdRy2")] TcgdRy2 = 1636,
        [CommandAttr(Cmd = "TcgdWhiteX1")] TcgdWhiteX1 = 1637,
        [CommandAttr(Cmd = "TcgdWhiteX2")] TcgdWhiteX2 = 1638,
        [CommandAttr(Cmd = "TcgdWhiteY1")] TcgdWhiteY1 = 1639,
        [CommandAttr(Cmd = "TcgdWhiteY2")] TcgdWhiteY2 = 1640,
        [CommandAttr(Cmd = "TcgdWx")] TcgdWx = 1641,
        [CommandAttr(Cmd = "TcgdWx2")] TcgdWx2 = 1642,
        [CommandAttr(Cmd = "TcgdWy")] TcgdWy = 1643,
        [CommandAttr(Cmd = "TcgdWy2")] TcgdWy2 = 1644,
        [CommandAttr(Cmd = "TcgdYelX1")] TcgdYelX1 = 1645,
        [CommandAttr(Cmd = "TcgdYelX2")] TcgdYelX2 = 1646,
        [CommandAttr(Cmd = "TcgdYelY1")] TcgdYelY1 = 1647,
        [CommandAttr(Cmd = "TcgdYelY2")] TcgdYelY2 = 1648,
        [CommandAttr(Cmd = "TcgdYx")] TcgdYx = 1649,
        [CommandAttr(Cmd = "TcgdYx2")] TcgdYx2 = 1650,
        [CommandAttr(Cmd = "TcgdYy")] TcgdYy = 1651,
        [CommandAttr(Cmd = "TcgdYy2")] TcgdYy2 = 1652,
        [CommandAttr(Cmd = "ThreeDFormat")] ThreeDFormat = 1653,
        [CommandAttr(Cmd = "TrackingAdjust")] TrackingAdjust = 1654,
        [CommandAttr(Cmd = "Trigger1Function")] Trigger1Function = 1655,
        [CommandAttr(Cmd = "Trigger2Function")] Trigger2Function = 1656,
        [CommandAttr(Cmd = "Trigger3Function")] Trigger3Function = 1657,
        [CommandAttr(Cmd = "ULpintX")] ULpintX = 1658,
        [CommandAttr(Cmd = "ULpintY")] ULpintY = 1659,
        [CommandAttr(Cmd = "URpintX")] URpintX = 1660,
        [CommandAttr(Cmd = "URpintY")] URpintY = 1661,
        [CommandAttr(Cmd = "VERTICAL_KEYSTONE")] VERTICAL_KEYSTONE = 1662,
        [CommandAttr(Cmd = "VERTICAL_PIN_BARREL")] VERTICAL_PIN_BARREL = 1663,
        [CommandAttr(Cmd = "VPincushionBarrel")] VPincushionBarrel = 1664,
        [CommandAttr(Cmd = "VPincushionOffset")] VPincushionOffset = 1665,
        [CommandAttr(Cmd = "Version")] Version = 1666,
        [CommandAttr(Cmd = "VertKeystone")] VertKeystone = 1667,
        [CommandAttr(Cmd = "WARP_USER")] WARP_USER = 1668,
        [CommandAttr(Cmd = "Warp")] Warp = 1669,
        [CommandAttr(Cmd = "WarpLensThrow")] WarpLensThrow = 1670,
        [CommandAttr(Cmd = "Action_NULL")] Action_NULL = 1671,
        [CommandAttr(Cmd = "AltitudeDisplay")] AltitudeDisplay = 1672,
        [CommandAttr(Cmd = "AmxControlEnCode")] AmxControlEnCode = 1673,
        [CommandAttr(Cmd = "AutoImageExecute")] AutoImageExecute = 1674,
        [CommandAttr(Cmd = "AutoPowerOffState")] AutoPowerOffState = 1675,
        [CommandAttr(Cmd = "AutoPowerOnState")] AutoPowerOnState = 1676,
        [CommandAttr(Cmd = "BLANK_BOTTOM")] BLANK_BOTTOM = 1677,
        [CommandAttr(Cmd = "BLANK_LEFT")] BLANK_LEFT = 1678,
        [CommandAttr(Cmd = "BLANK_RIGHT")] BLANK_RIGHT = 1679,
        [CommandAttr(Cmd = "BLANK_TOP")] BLANK_TOP = 1680,
        [CommandAttr(Cmd = "BLBottomThickness")] BLBottomThickness = 1681,
        [CommandAttr(Cmd = "BLLeftThickness")] BLLeftThickness = 1682,
        [CommandAttr(Cmd = "BLRightThickness")] BLRightThickness = 1683,
        [CommandAttr(Cmd = "BLTopThickness")] BLTopThickness = 1684,
        [CommandAttr(Cmd = "Blanking_Bottom_Admin")] Blanking_Bottom_Admin = 1685,
        [CommandAttr(Cmd = "Blanking_Left_Admin")] Blanking_Left_Admin = 1686,
        [CommandAttr(Cmd = "Blanking_Right_Admin")] Blanking_Right_Admin = 1687,
        [CommandAttr(Cmd = "Blanking_Top_Admin")] Blanking_Top_Admin = 1688,
        [CommandAttr(Cmd = "BlueGainInputWhite")] BlueGainInputWhite = 1689,
        [CommandAttr(Cmd = "BlueLiftInputWhite")] BlueLiftInputWhite = 1690,
        [CommandAttr(Cmd = "Clock_TimeZoneLocation")] Clock_TimeZoneLocation = 1691,
        [CommandAttr(Cmd = "ColorGamutMatchingBlueX")] ColorGamutMatchingBlueX = 1692,
        [CommandAttr(Cmd = "ColorGamutMatchingBlueY")] ColorGamutMatchingBlueY = 1693,
        [CommandAttr(Cmd = "ColorGamutMatchingGreenX")] ColorGamutMatchingGreenX = 1694,
        [CommandAttr(Cmd = "ColorGamutMatchingGreenY")] ColorGamutMatchingGreenY = 1695,
        [CommandAttr(Cmd = "ColorGamutMatchingRedX")] ColorGamutMatchingRedX = 1696,
        [CommandAttr(Cmd = "ColorGamutMatchingRedY")] ColorGamutMatchingRedY = 1697,
        [CommandAttr(Cmd = "ColorGamutMatchingReset")] ColorGamutMatchingReset = 1698,
        [CommandAttr(Cmd = "ColorGamutMatchingWhiteX")] ColorGamutMatchingWhiteX = 1699,
        [CommandAttr(Cmd = "ColorGamutMatchingWhiteY")] ColorGamutMatchingWhiteY = 1700,
        [CommandAttr(Cmd = "ColorMaxState")] ColorMaxState = 1701,
        [CommandAttr(Cmd = "ColorMaxmode")] ColorMaxmode = 1702,
        [CommandAttr(Cmd = "ColorModeSelection")] ColorModeSelection = 1703,
        [CommandAttr(Cmd = "ConstantBrightnessOnOff")] ConstantBrightnessOnOff = 1704,
        [CommandAttr(Cmd = "ConstantBrightnessTarget1")] ConstantBrightnessTarget1 = 1705,
        [CommandAttr(Cmd = "ContentMatch_Brightness")] ContentMatch_Brightness = 1706,
        [CommandAttr(Cmd = "ContentMatch_Brightness_Correction")] ContentMatch_Brightness_Correction = 1707,
        [CommandAttr(Cmd = "ContentMatch_Contrast")] ContentMatch_Contrast = 1708,
        [CommandAttr(Cmd = "ContentMatch_Gamma")] ContentMatch_Gamma = 1709,
        [CommandAttr(Cmd = "ContentMatch_Hue")] ContentMatch_Hue = 1710,
        [CommandAttr(Cmd = "ContentMatch_Saturation")] ContentMatch_Saturation = 1711,
        [CommandAttr(Cmd = "ContentMatch_Sharpness")] ContentMatch_Sharpness = 1712,
        [CommandAttr(Cmd = "Corner4LL1")] Corner4LL1 = 1713,
        [CommandAttr(Cmd = "Corner4LR1")] Corner4LR1 = 1714,
        [CommandAttr(Cmd = "Corner4UL1")] Corner4UL1 = 1715,
        [CommandAttr(Cmd = "Corner4UR1")] Corner4UR1 = 1716,
        [CommandAttr(Cmd = "CustomWarpMode")] CustomWarpMode = 1717,
        [CommandAttr(Cmd = "DigitalZoomSwitch")] DigitalZoomSwitch = 1718,
        [CommandAttr(Cmd = "Disco")] Disco = 1719,
        [CommandAttr(Cmd = "DynamicBlack_GR1")] DynamicBlack_GR1 = 1720,
        [CommandAttr(Cmd = "EBAll")] EBAll = 1721,
        [CommandAttr(Cmd = "EBBlackLevelUpliftBottom")] EBBlackLevelUpliftBottom = 1722,
        [CommandAttr(Cmd = "EBBlackLevelUpliftLeft")] EBBlackLevelUpliftLeft = 1723,
        [CommandAttr(Cmd = "EBBlackLevelUpliftRight")] EBBlackLevelUpliftRight = 1724,
        [CommandAttr(Cmd = "EBBlackLevelUpliftTop")] EBBlackLevelUpliftTop = 1725,
        [CommandAttr(Cmd = "EBBlueGain")] EBBlueGain = 1726,
        [CommandAttr(Cmd = "EBBottomBlankingLength")] EBBottomBlankingLength = 1727,
        [CommandAttr(Cmd = "EBBottomBlankingLocation")] EBBottomBlankingLocation = 1728,
        [CommandAttr(Cmd = "EBGreenGain")] EBGreenGain = 1729,
        [CommandAttr(Cmd = "EBLeftBlankingLength")] EBLeftBlankingLength = 1730,
        [CommandAttr(Cmd = "EBLeftBlankingLocation")] EBLeftBlankingLocation = 1731,
        [CommandAttr(Cmd = "EBRedGain")] EBRedGain = 1732,
        [CommandAttr(Cmd = "EBRightBlankingLength")] EBRightBlankingLength = 1733,
        [CommandAttr(Cmd = "EBRightBlankingLocation")] EBRightBlankingLocation = 1734,
        [CommandAttr(Cmd = "EBStartBottom")] EBStartBottom = 1735,
        [CommandAttr(Cmd = "EBStartLeft")] EBStartLeft = 1736,
        [CommandAttr(Cmd = "EBState")] EBState = 1737,
        [CommandAttr(Cmd = "EBTopBlankingLength")] EBTopBlankingLength = 1738,
        [CommandAttr(Cmd = "EBTopBlankingLocation")] EBTopBlankingLocation = 1739,
        [CommandAttr(Cmd = "EdgeBlendAllAdjustment")] EdgeBlendAllAdjustment = 1740,
        [CommandAttr(Cmd = "EdgeBlendBlackDecrementAll")] EdgeBlendBlackDecrementAll = 1741,
        [CommandAttr(Cmd = "EdgeBlendBlackIncrementAll")] EdgeBlendBlackIncrementAll = 1742,
        [CommandAttr(Cmd = "ErrorStatusInformation")] ErrorStatusInformation = 1743,
        [CommandAttr(Cmd = "EyeSwap")] EyeSwap = 1744,
        [CommandAttr(Cmd = "FanControl_Mode")] FanControl_Mode = 1745,
        [CommandAttr(Cmd = "Fan_AltitudeMode")] Fan_AltitudeMode = 1746,
        [CommandAttr(Cmd = "Fan_DMD_Power_Temp")] Fan_DMD_Power_Temp = 1747,
        [CommandAttr(Cmd = "Fan_DMD_Temp")] Fan_DMD_Temp = 1748,
        [CommandAttr(Cmd = "Fan_Laser_ChipB_Temp")] Fan_Laser_ChipB_Temp = 1749,
        [CommandAttr(Cmd = "Fan_Laser_ChipY_Temp")] Fan_Laser_ChipY_Temp = 1750,
        [CommandAttr(Cmd = "Fan_LiquidPump_Feedback")] Fan_LiquidPump_Feedback = 1751,
        [CommandAttr(Cmd = "Fan_Power")] Fan_Power = 1752,
        [CommandAttr(Cmd = "Fan_Radiator_Input_Temp")] Fan_Radiator_Input_Temp = 1753,
        [CommandAttr(Cmd = "GammaHDR")] GammaHDR = 1754,
        [CommandAttr(Cmd = "Geom4CornerLL1")] Geom4CornerLL1 = 1755,
        [CommandAttr(Cmd = "Geom4CornerLL2")] Geom4CornerLL2 = 1756,
        [CommandAttr(Cmd = "Geom4CornerLR1")] Geom4CornerLR1 = 1757,
        [CommandAttr(Cmd = "Geom4CornerLR2")] Geom4CornerLR2 = 1758,
        [CommandAttr(Cmd = "Geom4CornerUL1")] Geom4CornerUL1 = 1759,
        [CommandAttr(Cmd = "Geom4CornerUL2")] Geom4CornerUL2 = 1760,
        [CommandAttr(Cmd = "Geom4CornerUR1")] Geom4CornerUR1 = 1761,
        [CommandAttr(Cmd = "Geom4CornerUR2")] Geom4CornerUR2 = 1762,
        [CommandAttr(Cmd = "GreenGainInputWhite")] GreenGainInputWhite = 1763,
        [CommandAttr(Cmd = "GreenLiftInputWhite")] GreenLiftInputWhite = 1764,
        [CommandAttr(Cmd = "HorizontalFrequency")] HorizontalFrequency = 1765,
        [CommandAttr(Cmd = "Image_DigitalZoom")] Image_DigitalZoom = 1766,
        [CommandAttr(Cmd = "Image_DigitalZoomPan")] Image_DigitalZoomPan = 1767,
        [CommandAttr(Cmd = "Image_DigitalZoomScan")] Image_DigitalZoomScan = 1768,
        [CommandAttr(Cmd = "Image_VGAPhase")] Image_VGAPhase = 1769,
        [CommandAttr(Cmd = "Image_VGASyncLevel")] Image_VGASyncLevel = 1770,
        [CommandAttr(Cmd = "Image_VGATracking")] Image_VGATracking = 1771,
        [CommandAttr(Cmd = "KeystoneHorizontal")] KeystoneHorizontal = 1772,
        [CommandAttr(Cmd = "KeystoneVertical")] KeystoneVertical = 1773,
        [CommandAttr(Cmd = "Lamp1Temperature")] Lamp1Temperature = 1774,
        [CommandAttr(Cmd = "Lamp2Temperature")] Lamp2Temperature = 1775,
        [CommandAttr(Cmd = "Lamp3Temperature")] Lamp3Temperature = 1776,
        [CommandAttr(Cmd = "Lamp4Temperature")] Lamp4Temperature = 1777,
        [CommandAttr(Cmd = "LampSelect")] LampSelect = 1778,
        [CommandAttr(Cmd = "LampStandbyTimer")] LampStandbyTimer = 1779,
        [CommandAttr(Cmd = "LampUsage")] LampUsage = 1780,
        [CommandAttr(Cmd = "LanIpAddress")] LanIpAddress = 1781,
        [CommandAttr(Cmd = "LanMacAddress")] LanMacAddress = 1782,
        [CommandAttr(Cmd = "Laser_ConstantBrightness_CNT")] Laser_ConstantBrightness_CNT = 1783,
        [CommandAttr(Cmd = "Laser_ConstantBrightness_Control")] Laser_ConstantBrightness_Control = 1784,
        [CommandAttr(Cmd = "Laser_ConstantBrightness_MUBC_CLP_Refresh_Time")] Laser_ConstantBrightness_MUBC_CLP_Refresh_Time = 1785,
        [CommandAttr(Cmd = "Laser_ConstantBrightness_MUBC_Group")] Laser_ConstantBrightness_MUBC_Group = 1786,
        [CommandAttr(Cmd = "Laser_ConstantBrightness_MUBC_Status")] Laser_ConstantBrightness_MUBC_Status = 1787,
        [CommandAttr(Cmd = "Laser_ConstantBrightness_Status")] Laser_ConstantBrightness_Status = 1788,
        [CommandAttr(Cmd = "Laser_Failstatus")] Laser_Failstatus = 1789,
        [CommandAttr(Cmd = "Laser_Hours_LaserToSourceC_100")] Laser_Hours_LaserToSourceC_100 = 1790,
        [CommandAttr(Cmd = "LensBlockDown")] LensBlockDown = 1791,
        [CommandAttr(Cmd = "LensBlockLeft")] LensBlockLeft = 1792,
        [CommandAttr(Cmd = "LensBlockReset")] LensBlockReset = 1793,
        [CommandAttr(Cmd = "LensBlockRight")] LensBlockRight = 1794,
        [CommandAttr(Cmd = "LensBlockUp")] LensBlockUp = 1795,
        [CommandAttr(Cmd = "LensThrow1")] LensThrow1 = 1796,
        [CommandAttr(Cmd = "LensThrowGr2")] LensThrowGr2 = 1797,
        [CommandAttr(Cmd = "MCGD_CusDataG")] MCGD_CusDataG = 1798,
        [CommandAttr(Cmd = "MCGD_CusDataR")] MCGD_CusDataR = 1799,
        [CommandAttr(Cmd = "MCGD_OriDataG")] MCGD_OriDataG = 1800,
        [CommandAttr(Cmd = "MCGD_OriDataR")] MCGD_OriDataR = 1801,
        [CommandAttr(Cmd = "MCGD_eX1archU")] MCGD_eX1archU = 1802,
        [CommandAttr(Cmd = "MCGD_eX2spanU")] MCGD_eX2spanU = 1803,
        [CommandAttr(Cmd = "MCGD_eY1archU")] MCGD_eY1archU = 1804,
        [CommandAttr(Cmd = "MCGD_eY2spanU")] MCGD_eY2spanU = 1805,
        [CommandAttr(Cmd = "ManualColourMatchReset")] ManualColourMatchReset = 1806,
        [CommandAttr(Cmd = "MemoryImageOn")] MemoryImageOn = 1807,
        [CommandAttr(Cmd = "MemoryRecall")] MemoryRecall = 1808,
        [CommandAttr(Cmd = "MemorySave")] MemorySave = 1809,
        [CommandAttr(Cmd = "ModelType")] ModelType = 1810,
        [CommandAttr(Cmd = "NC_ACVoltage")] NC_ACVoltage = 1811,
        [CommandAttr(Cmd = "NC_AltitudeInfo")] NC_AltitudeInfo = 1812,
        [CommandAttr(Cmd = "NC_AtmosphericAltitude")] NC_AtmosphericAltitude = 1813,
        [CommandAttr(Cmd = "NC_AtmosphericPressure")] NC_AtmosphericPressure = 1814,
        [CommandAttr(Cmd = "NC_BlueGain")] NC_BlueGain = 1815,
        [CommandAttr(Cmd = "NC_BlueLift")] NC_BlueLift = 1816,
        [CommandAttr(Cmd = "NC_ClockDate")] NC_ClockDate = 1817,
        [CommandAttr(Cmd = "NC_ClockTime")] NC_ClockTime = 1818,
        [CommandAttr(Cmd = "NC_ClockTimeZone")] NC_ClockTimeZone = 1819,
        [CommandAttr(Cmd = "NC_ColorBlueGain")] NC_ColorBlueGain = 1820,
        [CommandAttr(Cmd = "NC_ColorBlueHue")] NC_ColorBlueHue = 1821,
        [CommandAttr(Cmd = "NC_ColorBlueSaturation")] NC_ColorBlueSaturation = 1822,
        [CommandAttr(Cmd = "NC_ColorCyanGain")] NC_ColorCyanGain = 1823,
        [CommandAttr(Cmd = "NC_ColorCyanHue")] NC_ColorCyanHue = 1824,
        [CommandAttr(Cmd = "NC_ColorCyanSaturation")] NC_ColorCyanSaturation = 1825,
        [CommandAttr(Cmd = "NC_ColorGreenGain")] NC_ColorGreenGain = 1826,
        [CommandAttr(Cmd = "NC_ColorGreenHue")] NC_ColorGreenHue = 1827,
        [CommandAttr(Cmd = "NC_ColorGreenSaturation")] NC_ColorGreenSaturation = 1828,
        [CommandAttr(Cmd = "NC_ColorMagentaGain")] NC_ColorMagentaGain = 1829,
        [CommandAttr(Cmd = "NC_ColorMagentaHue")] NC_ColorMagentaHue = 1830,
        [CommandAttr(Cmd = "NC_ColorMagentaSaturation")] NC_ColorMagentaSaturation = 1831,
        [CommandAttr(Cmd = "NC_ColorRedGain")] NC_ColorRedGain = 1832,
        [CommandAttr(Cmd = "NC_ColorRedHue")] NC_ColorRedHue = 1833,
        [CommandAttr(Cmd = "NC_ColorRedSaturation")] NC_ColorRedSaturation = 1834,
        [CommandAttr(Cmd = "NC_ColorWhiteBalanceBlueGain")] NC_ColorWhiteBalanceBlueGain = 1835,
        [CommandAttr(Cmd = "NC_ColorWhiteBalanceGreenGain")] NC_ColorWhiteBalanceGreenGain = 1836,
        [CommandAttr(Cmd = "NC_ColorWhiteBalanceRedGain")] NC_ColorWhiteBalanceRedGain = 1837,
        [CommandAttr(Cmd = "NC_ColorYellowGain")] NC_ColorYellowGain = 1838,
        [CommandAttr(Cmd = "NC_ColorYellowHue")] NC_ColorYellowHue = 1839,
        [CommandAttr(Cmd = "NC_ColorYellowSaturation")] NC_ColorYellowSaturation = 1840,
        [CommandAttr(Cmd = "NC_ErrorCode")] NC_ErrorCode = 1841,
        [CommandAttr(Cmd = "NC_ErrorStatus")] NC_ErrorStatus = 1842,
        [CommandAttr(Cmd = "NC_GreenGain")] NC_GreenGain = 1843,
        [CommandAttr(Cmd = "NC_GreenLift")] NC_GreenLift = 1844,
        [CommandAttr(Cmd = "NC_InfraredControlCode")] NC_InfraredControlCode = 1845,
        [CommandAttr(Cmd = "NC_InputSource")] NC_InputSource = 1846,
        [CommandAttr(Cmd = "NC_LQTestPattern")] NC_LQTestPattern = 1847,
        [CommandAttr(Cmd = "NC_LaserPowerInfo")] NC_LaserPowerInfo = 1848,
        [CommandAttr(Cmd = "NC_RedGain")] NC_RedGain = 1849,
        [CommandAttr(Cmd = "NC_RedLift")] NC_RedLift = 1850,
        [CommandAttr(Cmd = "NC_SystemInfrared")] NC_SystemInfrared = 1851,
        [CommandAttr(Cmd = "NC_TestPattern")] NC_TestPattern = 1852,
        [CommandAttr(Cmd = "Network_GatewayIP")] Network_GatewayIP = 1853,
        [CommandAttr(Cmd = "Network_LAN_AMX_control_Admin")] Network_LAN_AMX_control_Admin = 1854,
        [CommandAttr(Cmd = "Network_MAcAdress")] Network_MAcAdress = 1855,
        [CommandAttr(Cmd = "NoCommand")] NoCommand = 1856,
        [CommandAttr(Cmd = "Operation_AutoOff")] Operation_AutoOff = 1857,
        [CommandAttr(Cmd = "Operation_AutoOn")] Operation_AutoOn = 1858,
        [CommandAttr(Cmd = "Operation_AutoSourceSelect")] Operation_AutoSourceSelect = 1859,
        [CommandAttr(Cmd = "Operation_AutoTestPattern")] Operation_AutoTestPattern = 1860,
        [CommandAttr(Cmd = "Operation_BlankScreen")] Operation_BlankScreen = 1861,
        [CommandAttr(Cmd = "Operation_DynamicBlack")] Operation_DynamicBlack = 1862,
        [CommandAttr(Cmd = "Operation_DynamicBlack_Admin")] Operation_DynamicBlack_Admin = 1863,
        [CommandAttr(Cmd = "Operation_EdidReassignmentDp")] Operation_EdidReassignmentDp = 1864,
        [CommandAttr(Cmd = "Operation_EdidReassignmentHdbt")] Operation_EdidReassignmentHdbt = 1865,
        [CommandAttr(Cmd = "Operation_EdidReassignmentHdmi1")] Operation_EdidReassignmentHdmi1 = 1866,
        [CommandAttr(Cmd = "Operation_EdidReassignmentHdmi2")] Operation_EdidReassignmentHdmi2 = 1867,
        [CommandAttr(Cmd = "Operation_EdidReassignmentHdmi3")] Operation_EdidReassignmentHdmi3 = 1868,
        [CommandAttr(Cmd = "Operation_EdidReassignmentHdmi4")] Operation_EdidReassignmentHdmi4 = 1869,
        [CommandAttr(Cmd = "Operation_Freeze")] Operation_Freeze = 1870,
        [CommandAttr(Cmd = "Operation_Hdr")] Operation_Hdr = 1871,
        [CommandAttr(Cmd = "Operation_HotKeyf1")] Operation_HotKeyf1 = 1872,
        [CommandAttr(Cmd = "Operation_HotKeyf2")] Operation_HotKeyf2 = 1873,
        [CommandAttr(Cmd = "Operation_HotKeyf3")] Operation_HotKeyf3 = 1874,
        [CommandAttr(Cmd = "Operation_IR")] Operation_IR = 1875,
        [CommandAttr(Cmd = "Operation_IR_Code")] Operation_IR_Code = 1876,
        [CommandAttr(Cmd = "Operation_InstantStartup")] Operation_InstantStartup = 1877,
        [CommandAttr(Cmd = "Operation_KeyLog")] Operation_KeyLog = 1878,
        [CommandAttr(Cmd = "Operation_LanguageSelect")] Operation_LanguageSelect = 1879,
        [CommandAttr(Cmd = "Operation_LensLock")] Operation_LensLock = 1880,
        [CommandAttr(Cmd = "Operation_LensThrow")] Operation_LensThrow = 1881,
        [CommandAttr(Cmd = "Operation_LensType")] Operation_LensType = 1882,
        [CommandAttr(Cmd = "Operation_LightOffTimer_Admin")] Operation_LightOffTimer_Admin = 1883,
        [CommandAttr(Cmd = "Operation_MenuPosition")] Operation_MenuPosition = 1884,
        [CommandAttr(Cmd = "Operation_MenuRotation")] Operation_MenuRotation = 1885,
        [CommandAttr(Cmd = "Operation_MenuTimer")] Operation_MenuTimer = 1886,
        [CommandAttr(Cmd = "Operation_MenuTransparency")] Operation_MenuTransparency = 1887,
        [CommandAttr(Cmd = "Operation_NoiseReduction")] Operation_NoiseReduction = 1888,
        [CommandAttr(Cmd = "Operation_OSDMessageBox")] Operation_OSDMessageBox = 1889,
        [CommandAttr(Cmd = "Operation_Orientation")] Operation_Orientation = 1890,
        [CommandAttr(Cmd = "Operation_OutputFramerate")] Operation_OutputFramerate = 1891,
        [CommandAttr(Cmd = "Operation_PictureMuteConfig")] Operation_PictureMuteConfig = 1892,
        [CommandAttr(Cmd = "Operation_PictureMuteFadeIn")] Operation_PictureMuteFadeIn = 1893,
        [CommandAttr(Cmd = "Operation_PictureMuteFadeOut")] Operation_PictureMuteFadeOut = 1894,
        [CommandAttr(Cmd = "Operation_PictureMute_Admin_WO_1")] Operation_PictureMute_Admin_WO_1 = 1895,
        [CommandAttr(Cmd = "Operation_PictureMute_Admin_WO_2")] Operation_PictureMute_Admin_WO_2 = 1896,
        [CommandAttr(Cmd = "Operation_PipPbp")] Operation_PipPbp = 1897,
        [CommandAttr(Cmd = "Operation_PipPbp_Position")] Operation_PipPbp_Position = 1898,
        [CommandAttr(Cmd = "Operation_PipPbp_SubInput")] Operation_PipPbp_SubInput = 1899,
        [CommandAttr(Cmd = "Operation_Preset_Recall")] Operation_Preset_Recall = 1900,
        [CommandAttr(Cmd = "Operation_Preset_Save")] Operation_Preset_Save = 1901,
        [CommandAttr(Cmd = "Operation_ScreenSetting")] Operation_ScreenSetting = 1902,
        [CommandAttr(Cmd = "Operation_SmearReduction")] Operation_SmearReduction = 1903,
        [CommandAttr(Cmd = "Operation_SmoothPicture_Admin")] Operation_SmoothPicture_Admin = 1904,
        [CommandAttr(Cmd = "Operation_StandBy")] Operation_StandBy = 1905,
        [CommandAttr(Cmd = "Operation_StandbyPower")] Operation_StandbyPower = 1906,
        [CommandAttr(Cmd = "Operation_StartupLogo")] Operation_StartupLogo = 1907,
        [CommandAttr(Cmd = "Operation_TestPattern")] Operation_TestPattern = 1908,
        [CommandAttr(Cmd = "Operation_Trigger1")] Operation_Trigger1 = 1909,
        [CommandAttr(Cmd = "Operation_Trigger2")] Operation_Trigger2 = 1910,
        [CommandAttr(Cmd = "OverscanState")] OverscanState = 1911,
        [CommandAttr(Cmd = "PCArcArea1")] PCArcArea1 = 1912,
        [CommandAttr(Cmd = "PCArcArea2")] PCArcArea2 = 1913,
        [CommandAttr(Cmd = "PCArcArea3")] PCArcArea3 = 1914,
        [CommandAttr(Cmd = "PCArcArea4")] PCArcArea4 = 1915,
        [CommandAttr(Cmd = "PCSyncLevel")] PCSyncLevel = 1916,
        [CommandAttr(Cmd = "PCTracking")] PCTracking = 1917,
        [CommandAttr(Cmd = "PP_OutputFramerate")] PP_OutputFramerate = 1918,
        [CommandAttr(Cmd = "PP_SmearReduction")] PP_SmearReduction = 1919,
        [CommandAttr(Cmd = "PictureFreeze")] PictureFreeze = 1920,
        [CommandAttr(Cmd = "PictureRotation")] PictureRotation = 1921,
        [CommandAttr(Cmd = "Picture_BlueGain")] Picture_BlueGain = 1922,
        [CommandAttr(Cmd = "Picture_BlueLift")] Picture_BlueLift = 1923,
        [CommandAttr(Cmd = "Picture_ColorMax")] Picture_ColorMax = 1924,
        [CommandAttr(Cmd = "Picture_ColorMode")] Picture_ColorMode = 1925,
        [CommandAttr(Cmd = "Picture_ColorSpace")] Picture_ColorSpace = 1926,
        [CommandAttr(Cmd = "Picture_ColorTemperatue")] Picture_ColorTemperatue = 1927,
        [CommandAttr(Cmd = "Picture_GreenGain")] Picture_GreenGain = 1928,
        [CommandAttr(Cmd = "Picture_GreenLift")] Picture_GreenLift = 1929,
        [CommandAttr(Cmd = "Picture_RedGain")] Picture_RedGain = 1930,
        [CommandAttr(Cmd = "Picture_RedLift")] Picture_RedLift = 1931,
        [CommandAttr(Cmd = "PinBarrelHKeystone")] PinBarrelHKeystone = 1932,
        [CommandAttr(Cmd = "PinBarrelVKeystone")] PinBarrelVKeystone = 1933,
        [CommandAttr(Cmd = "PowerOff", IsAction = true)] PowerOff = 1934,
        [CommandAttr(Cmd = "PowerOnOff")] PowerOnOff = 1935,
        [CommandAttr(Cmd = "PowerOnTailTime")] PowerOnTailTime = 1936,
        [CommandAttr(Cmd = "PowerState")] PowerState = 1937,
        [CommandAttr(Cmd = "Pressure")] Pressure = 1938,
        [CommandAttr(Cmd = "RecallMemoryImage")] RecallMemoryImage = 1939,
        [CommandAttr(Cmd = "RedGainInputWhite")] RedGainInputWhite = 1940,
        [CommandAttr(Cmd = "RedLiftInputWhite")] RedLiftInputWhite = 1941,
        [CommandAttr(Cmd = "RemoteIDFactoryReset")] RemoteIDFactoryReset = 1942,
        [CommandAttr(Cmd = "ScheduleSettings")] ScheduleSettings = 1943,
        [CommandAttr(Cmd = "Schedule_Power_DaySchedule")] Schedule_Power_DaySchedule = 1944,
        [CommandAttr(Cmd = "Schedule_Power_DaySchedule2")] Schedule_Power_DaySchedule2 = 1945,
        [CommandAttr(Cmd = "Schedule_Power_Off_Day")] Schedule_Power_Off_Day = 1946,
        [CommandAttr(Cmd = "Schedule_Power_Off_Day_2")] Schedule_Power_Off_Day_2 = 1947,
        [CommandAttr(Cmd = "Schedule_Power_Off_Time")] Schedule_Power_Off_Time = 1948,
        [CommandAttr(Cmd = "Schedule_Power_Off_Time_2")] Schedule_Power_Off_Time_2 = 1949,
        [CommandAttr(Cmd = "Schedule_Power_On_Time")] Schedule_Power_On_Time = 1950,
        [CommandAttr(Cmd = "Schedule_Power_On_Time_2")] Schedule_Power_On_Time_2 = 1951,
        [CommandAttr(Cmd = "SetupAutoSourceScan")] SetupAutoSourceScan = 1952,
        [CommandAttr(Cmd = "SetupBlankScreen")] SetupBlankScreen = 1953,
        [CommandAttr(Cmd = "SetupInstantStartup")] SetupInstantStartup = 1954,
        [CommandAttr(Cmd = "SetupOrientation")] SetupOrientation = 1955,
        [CommandAttr(Cmd = "SetupStartupLogo")] SetupStartupLogo = 1956,
        [CommandAttr(Cmd = "SetupTrigger1")] SetupTrigger1 = 1957,
        [CommandAttr(Cmd = "SetupTrigger2")] SetupTrigger2 = 1958,
        [CommandAttr(Cmd = "ShutterState")] ShutterState = 1959,
        [CommandAttr(Cmd = "SignalFormat")] SignalFormat = 1960,
        [CommandAttr(Cmd = "SourceSelection")] SourceSelection = 1961,
        [CommandAttr(Cmd = "Stereoscopic3DFormatInfo")] Stereoscopic3DFormatInfo = 1962,
        [CommandAttr(Cmd = "Stereoscopic3DMode")] Stereoscopic3DMode = 1963,
        [CommandAttr(Cmd = "Stereoscopic3DStatus")] Stereoscopic3DStatus = 1964,
        [CommandAttr(Cmd = "StereoscopicDarkTime")] StereoscopicDarkTime = 1965,
        [CommandAttr(Cmd = "StereoscopicDominance")] StereoscopicDominance = 1966,
        [CommandAttr(Cmd = "StereoscopicFormat")] StereoscopicFormat = 1967,
        [CommandAttr(Cmd = "StereoscopicFrameDelay")] StereoscopicFrameDelay = 1968,
        [CommandAttr(Cmd = "StereoscopicInvert")] StereoscopicInvert = 1969,
        [CommandAttr(Cmd = "StereoscopicSyncOffset")] StereoscopicSyncOffset = 1970,
        [CommandAttr(Cmd = "StereoscopicSyncOut")] StereoscopicSyncOut = 1971,
        [CommandAttr(Cmd = "StereoscopicSyncRef")] StereoscopicSyncRef = 1972,
        [CommandAttr(Cmd = "StereoscopicSyncRefGr3")] StereoscopicSyncRefGr3 = 1973,
        [CommandAttr(Cmd = "SyncDelay")] SyncDelay = 1974,
        [CommandAttr(Cmd = "Sysinfo_AC_Voltage")] Sysinfo_AC_Voltage = 1975,
        [CommandAttr(Cmd = "Sysinfo_ActiveSource")] Sysinfo_ActiveSource = 1976,
        [CommandAttr(Cmd = "Sysinfo_Atmos_Pressure")] Sysinfo_Atmos_Pressure = 1977,
        [CommandAttr(Cmd = "Sysinfo_DotClock")] Sysinfo_DotClock = 1978,
        [CommandAttr(Cmd = "Sysinfo_FanSpeed")] Sysinfo_FanSpeed = 1979,
        [CommandAttr(Cmd = "Sysinfo_Hrequency")] Sysinfo_Hrequency = 1980,
        [CommandAttr(Cmd = "Sysinfo_LampFaultStatus")] Sysinfo_LampFaultStatus = 1981,
        [CommandAttr(Cmd = "Sysinfo_Mmhg")] Sysinfo_Mmhg = 1982,
        [CommandAttr(Cmd = "Sysinfo_PJStatus")] Sysinfo_PJStatus = 1983,
        [CommandAttr(Cmd = "Sysinfo_ProductName")] Sysinfo_ProductName = 1984,
        [CommandAttr(Cmd = "Sysinfo_SerialNo")] Sysinfo_SerialNo = 1985,
        [CommandAttr(Cmd = "Sysinfo_SoftVersion1")] Sysinfo_SoftVersion1 = 1986,
        [CommandAttr(Cmd = "Sysinfo_SoftVersion2")] Sysinfo_SoftVersion2 = 1987,
        [CommandAttr(Cmd = "Sysinfo_Time_Used")] Sysinfo_Time_Used = 1988,
        [CommandAttr(Cmd = "Sysinfo_VideoInfo_And_ProductName")] Sysinfo_VideoInfo_And_ProductName = 1989,
        [CommandAttr(Cmd = "Sysinfo_Vrequency")] Sysinfo_Vrequency = 1990,
        [CommandAttr(Cmd = "TCGD1BlueX")] TCGD1BlueX = 1991,
        [CommandAttr(Cmd = "TCGD1BlueY")] TCGD1BlueY = 1992,
        [CommandAttr(Cmd = "TCGD1CyanX")] TCGD1CyanX = 1993,
        [CommandAttr(Cmd = "TCGD1CyanY")] TCGD1CyanY = 1994,
        [CommandAttr(Cmd = "TCGD1GreenX")] TCGD1GreenX = 1995,
        [CommandAttr(Cmd = "TCGD1GreenY")] TCGD1GreenY = 1996,
        [CommandAttr(Cmd = "TCGD1MagentaX")] TCGD1MagentaX = 1997,
        [CommandAttr(Cmd = "TCGD1MagentaY")] TCGD1MagentaY = 1998,
        [CommandAttr(Cmd = "TCGD1RedX")] TCGD1RedX = 1999,
        [CommandAttr(Cmd = "TCGD1RedY")] TCGD1RedY = 2000,
        [CommandAttr(Cmd = "TCGD1Reset")] TCGD1Reset = 2001,
        [CommandAttr(Cmd = "TCGD1WhiteX")] TCGD1WhiteX = 2002,
        [CommandAttr(Cmd = "TCGD1WhiteY")] TCGD1WhiteY = 2003,
        [CommandAttr(Cmd = "TCGD1YellowX")] TCGD1YellowX = 2004,
        [CommandAttr(Cmd = "TCGD1YellowY")] TCGD1YellowY = 2005,
        [CommandAttr(Cmd = "TCGD2BlueX")] TCGD2BlueX = 2006,
        [CommandAttr(Cmd = "TCGD2BlueY")] TCGD2BlueY = 2007,
        [CommandAttr(Cmd = "TCGD2CyanX")] TCGD2CyanX = 2008,
        [CommandAttr(Cmd = "TCGD2CyanY")] TCGD2CyanY = 2009,
        [CommandAttr(Cmd = "TCGD2GreenX")] TCGD2GreenX = 2010,
        [CommandAttr(Cmd = "TCGD2GreenY")] TCGD2GreenY = 2011,
        [CommandAttr(Cmd = "TCGD2MagentaX")] TCGD2MagentaX = 2012,
        [CommandAttr(Cmd = "TCGD2MagentaY")] TCGD2MagentaY = 2013,
        [CommandAttr(Cmd = "TCGD2RedX")] TCGD2RedX = 2014,
        [CommandAttr(Cmd = "TCGD2RedY")] TCGD2RedY = 2015,
        [CommandAttr(Cmd = "TCGD2Reset")] TCGD2Reset = 2016,
        [CommandAttr(Cmd = "TCGD2WhiteX")] TCGD2WhiteX = 2017,
        [CommandAttr(Cmd = "TCGD2WhiteY")] TCGD2WhiteY = 2018,
        [CommandAttr(Cmd = "TCGD2YellowX")] TCGD2YellowX = 2019,
        [CommandAttr(Cmd = "TCGD2YellowY")] TCGD2YellowY = 2020,
        [CommandAttr(Cmd = "TCGDBXGr3")] TCGDBXGr3 = 2021,
        [CommandAttr(Cmd = "TCGDBYGr3")] TCGDBYGr3 = 2022,
        [CommandAttr(Cmd = "TCGDCXGr3")] TCGDCXGr3 = 2023,
        [CommandAttr(Cmd = "TCGDCYGr3")] TCGDCYGr3 = 2024,
        [CommandAttr(Cmd = "TCGDGXGr3")] TCGDGXGr3 = 2025,
        [CommandAttr(Cmd = "TCGDGYGr3")] TCGDGYGr3 = 2026,
        [CommandAttr(Cmd = "TCGDMXGr3")] TCGDMXGr3 = 2027,
        [CommandAttr(Cmd = "TCGDMYGr3")] TCGDMYGr3 = 2028,
        [CommandAttr(Cmd = "TCGDRXGr3")] TCGDRXGr3 = 2029,
        [CommandAttr(Cmd = "TCGDRYGr3")] TCGDRYGr3 = 2030,
        [CommandAttr(Cmd = "TCGDWXGr3")] TCGDWXGr3 = 2031,
        [CommandAttr(Cmd = "TCGDWYGr3")] TCGDWYGr3 = 2032,
        [CommandAttr(Cmd = "TCGDYXGr3")] TCGDYXGr3 = 2033,
        [CommandAttr(Cmd = "TCGDYYGr3")] TCGDYYGr3 = 2034,
        [CommandAttr(Cmd = "TCGids_BlueCyanLvl")] TCGids_BlueCyanLvl = 2035,
        [CommandAttr(Cmd = "TCGids_BlueVectorX")] TCGids_BlueVectorX = 2036,
        [CommandAttr(Cmd = "TCGids_BlueVectorY")] TCGids_BlueVectorY = 2037,
        [CommandAttr(Cmd = "TCGids_CyanVectorX")] TCGids_CyanVectorX = 2038,
        [CommandAttr(Cmd = "TCGids_CyanVectorY")] TCGids_CyanVectorY = 2039,
        [CommandAttr(Cmd = "TCGids_GreenVectorX")] TCGids_GreenVectorX = 2040,
        [CommandAttr(Cmd = "TCGids_GreenVectorY")] TCGids_GreenVectorY = 2041,
        [CommandAttr(Cmd = "TCGids_MagentaVectorX")] TCGids_MagentaVectorX = 2042,
        [CommandAttr(Cmd = "TCGids_MagentaVectorY")] TCGids_MagentaVectorY = 2043,
        [CommandAttr(Cmd = "TCGids_RedGreenLvl")] TCGids_RedGreenLvl = 2044,
        [CommandAttr(Cmd = "TCGids_RedVectorX")] TCGids_RedVectorX = 2045,
        [CommandAttr(Cmd = "TCGids_RedVectorY")] TCGids_RedVectorY = 2046,
        [CommandAttr(Cmd = "TCGids_YellowVectorX")] TCGids_YellowVectorX = 2047,
        [CommandAttr(Cmd = "TCGids_YellowVectorY")] TCGids_YellowVectorY = 2048,
        [CommandAttr(Cmd = "TCGsls_BlueCyanLvl")] TCGsls_BlueCyanLvl = 2049,
        [CommandAttr(Cmd = "TCGsls_BlueVectorX")] TCGsls_BlueVectorX = 2050,
        [CommandAttr(Cmd = "TCGsls_BlueVectorY")] TCGsls_BlueVectorY = 2051,
        [CommandAttr(Cmd = "TCGsls_CyanVectorX")] TCGsls_CyanVectorX = 2052,
        [CommandAttr(Cmd = "TCGsls_CyanVectorY")] TCGsls_CyanVectorY = 2053,
        [CommandAttr(Cmd = "TCGsls_GreenVectorX")] TCGsls_GreenVectorX = 2054,
        [CommandAttr(Cmd = "TCGsls_GreenVectorY")] TCGsls_GreenVectorY = 2055,
        [CommandAttr(Cmd = "TCGsls_MagentaVectorX")] TCGsls_MagentaVectorX = 2056,
        [CommandAttr(Cmd = "TCGsls_MagentaVectorY")] TCGsls_MagentaVectorY = 2057,
        [CommandAttr(Cmd = "TCGsls_RedGreenLvl")] TCGsls_RedGreenLvl = 2058,
        [CommandAttr(Cmd = "TCGsls_RedVectorX")] TCGsls_RedVectorX = 2059,
        [CommandAttr(Cmd = "TCGsls_RedVectorY")] TCGsls_RedVectorY = 2060,
        [CommandAttr(Cmd = "TCGsls_YellowVectorX")] TCGsls_YellowVectorX = 2061,
        [CommandAttr(Cmd = "TCGsls_YellowVectorY")] TCGsls_YellowVectorY = 2062,
        [CommandAttr(Cmd = "TempDMD")] TempDMD = 2063,
        [CommandAttr(Cmd = "TempLaserBank1")] TempLaserBank1 = 2064,
        [CommandAttr(Cmd = "TempLaserBank2")] TempLaserBank2 = 2065,
        [CommandAttr(Cmd = "TempPowerIn")] TempPowerIn = 2066,
        [CommandAttr(Cmd = "TempRadiatorIn")] TempRadiatorIn = 2067,
        [CommandAttr(Cmd = "ThreeD_D_T_In")] ThreeD_D_T_In = 2068,
        [CommandAttr(Cmd = "ThreeD_Dominance")] ThreeD_Dominance = 2069,
        [CommandAttr(Cmd = "ThreeD_Format_Type")] ThreeD_Format_Type = 2070,
        [CommandAttr(Cmd = "ThreeD_RefreshStatus")] ThreeD_RefreshStatus = 2071,
        [CommandAttr(Cmd = "ThreeD_SyncOffset")] ThreeD_SyncOffset = 2072,
        [CommandAttr(Cmd = "ThreeD_SyncReference")] ThreeD_SyncReference = 2073,
        [CommandAttr(Cmd = "TitanLaserConstantBrightness")] TitanLaserConstantBrightness = 2074,
        [CommandAttr(Cmd = "TitanLaserConstantBrightnessState")] TitanLaserConstantBrightnessState = 2075,
        [CommandAttr(Cmd = "TitanLaserConstantBrightnessTarget")] TitanLaserConstantBrightnessTarget = 2076,
        [CommandAttr(Cmd = "TitanLaserDmdTemp")] TitanLaserDmdTemp = 2077,
        [CommandAttr(Cmd = "TitanLaserEdidModeDisplayPort")] TitanLaserEdidModeDisplayPort = 2078,
        [CommandAttr(Cmd = "TitanLaserEdidModeHdBaseT")] TitanLaserEdidModeHdBaseT = 2079,
        [CommandAttr(Cmd = "TitanLaserEdidModeHdmi1")] TitanLaserEdidModeHdmi1 = 2080,
        [CommandAttr(Cmd = "TitanLaserEdidModeHdmi2")] TitanLaserEdidModeHdmi2 = 2081,
        [CommandAttr(Cmd = "TitanLaserEdidModeHdmi3")] TitanLaserEdidModeHdmi3 = 2082,
        [CommandAttr(Cmd = "TitanLaserEdidModeHdmi4")] TitanLaserEdidModeHdmi4 = 2083,
        [CommandAttr(Cmd = "TitanLaserLaserBank1Temp")] TitanLaserLaserBank1Temp = 2084,
        [CommandAttr(Cmd = "TitanLaserLaserBank2Temp")] TitanLaserLaserBank2Temp = 2085,
        [CommandAttr(Cmd = "TitanLaserMubcEnable")] TitanLaserMubcEnable = 2086,
        [CommandAttr(Cmd = "TitanLaserMubcGroup")] TitanLaserMubcGroup = 2087,
        [CommandAttr(Cmd = "TitanLaserMubcRefreshTime")] TitanLaserMubcRefreshTime = 2088,
        [CommandAttr(Cmd = "TitanLaserPowerInTemp")] TitanLaserPowerInTemp = 2089,
        [CommandAttr(Cmd = "TitanLaserPowerLevel")] TitanLaserPowerLevel = 2090,
        [CommandAttr(Cmd = "TitanLaserPowerMode")] TitanLaserPowerMode = 2091,
        [CommandAttr(Cmd = "TitanLaserRadiatorInTemp")] TitanLaserRadiatorInTemp = 2092,
        [CommandAttr(Cmd = "TitanLaserStandbyPower")] TitanLaserStandbyPower = 2093,
        [CommandAttr(Cmd = "TitanLaserWaterPumpSpeed")] TitanLaserWaterPumpSpeed = 2094,
        [CommandAttr(Cmd = "VerticalFrequency")] VerticalFrequency = 2095,
        [CommandAttr(Cmd = "VgaPhaseLevel")] VgaPhaseLevel = 2096,
        [CommandAttr(Cmd = "VgaTrackingLevel")] VgaTrackingLevel = 2097,
        [CommandAttr(Cmd = "VideoFilterReset")] VideoFilterReset = 2098,
        [CommandAttr(Cmd = "Warp_Arc_Bottom")] Warp_Arc_Bottom = 2099,
        [CommandAttr(Cmd = "Warp_Arc_Left")] Warp_Arc_Left = 2100,
        [CommandAttr(Cmd = "Warp_Arc_Right")] Warp_Arc_Right = 2101,
        [CommandAttr(Cmd = "Warp_Arc_Top")] Warp_Arc_Top = 2102,
        [CommandAttr(Cmd = "Warp_FC_4CornerLowerLeftX")] Warp_FC_4CornerLowerLeftX = 2103,
        [CommandAttr(Cmd = "Warp_FC_4CornerLowerLeftY")] Warp_FC_4CornerLowerLeftY = 2104,
        [CommandAttr(Cmd = "Warp_FC_4CornerLowerRightX")] Warp_FC_4CornerLowerRightX = 2105,
        [CommandAttr(Cmd = "Warp_FC_4CornerLowerRightY")] Warp_FC_4CornerLowerRightY = 2106,
        [CommandAttr(Cmd = "Warp_FC_4CornerUpperLeftX")] Warp_FC_4CornerUpperLeftX = 2107,
        [CommandAttr(Cmd = "Warp_FC_4CornerUpperLeftY")] Warp_FC_4CornerUpperLeftY = 2108,
        [CommandAttr(Cmd = "Warp_FC_4CornerUpperRightX")] Warp_FC_4CornerUpperRightX = 2109,
        [CommandAttr(Cmd = "Warp_FC_4CornerUpperRightY")] Warp_FC_4CornerUpperRightY = 2110,
        [CommandAttr(Cmd = "Warp_HS_HorizontalKeyStone")] Warp_HS_HorizontalKeyStone = 2111,
        [CommandAttr(Cmd = "Warp_HS_HorizontalPinCushion")] Warp_HS_HorizontalPinCushion = 2112,
        [CommandAttr(Cmd = "Warp_HS_KeystoneModeLensThrow")] Warp_HS_KeystoneModeLensThrow = 2113,
        [CommandAttr(Cmd = "Warp_HS_KeystoneModeRotation")] Warp_HS_KeystoneModeRotation = 2114,
        [CommandAttr(Cmd = "Warp_HS_PinCushionModeKeystoneH")] Warp_HS_PinCushionModeKeystoneH = 2115,
        [CommandAttr(Cmd = "Warp_HS_PinCushionModeKeystoneV")] Warp_HS_PinCushionModeKeystoneV = 2116,
        [CommandAttr(Cmd = "Warp_HS_PinCushionModeLensThrow")] Warp_HS_PinCushionModeLensThrow = 2117,
        [CommandAttr(Cmd = "Warp_HS_PinCushionModeRotation")] Warp_HS_PinCushionModeRotation = 2118,
        [CommandAttr(Cmd = "Warp_HS_Rotation")] Warp_HS_Rotation = 2119,
        [CommandAttr(Cmd = "Warp_HS_VerticalKeyStone")] Warp_HS_VerticalKeyStone = 2120,
        [CommandAttr(Cmd = "Warp_HS_VerticalPinCushion")] Warp_HS_VerticalPinCushion = 2121,
        [CommandAttr(Cmd = "Warp_Preset4CustomMode")] Warp_Preset4CustomMode = 2122,
        [CommandAttr(Cmd = "eBAlignmentPattern")] eBAlignmentPattern = 2123,
        [CommandAttr(Cmd = "eBBlackLevelUpliftBlue")] eBBlackLevelUpliftBlue = 2124,
        [CommandAttr(Cmd = "eBBlackLevelUpliftGreen")] eBBlackLevelUpliftGreen = 2125,
        [CommandAttr(Cmd = "eBBlackLevelUpliftRed")] eBBlackLevelUpliftRed = 2126,
        [CommandAttr(Cmd = "AMBIENT_BRIGHTNESS_CORRECTION")] AMBIENT_BRIGHTNESS_CORRECTION = 2127,
        [CommandAttr(Cmd = "BlankingSettings")] BlankingSettings = 2128,
        [CommandAttr(Cmd = "BlueDacGain")] BlueDacGain = 2129,
        [CommandAttr(Cmd = "BlueDacHue")] BlueDacHue = 2130,
        [CommandAttr(Cmd = "BlueDacSaturation")] BlueDacSaturation = 2131,
        [CommandAttr(Cmd = "C01_InputSelect")] C01_InputSelect = 2132,
        [CommandAttr(Cmd = "C0AC_Sync")] C0AC_Sync = 2133,
        [CommandAttr(Cmd = "C0B6_LensType")] C0B6_LensType = 2134,
        [CommandAttr(Cmd = "C0BB_LaserPower")] C0BB_LaserPower = 2135,
        [CommandAttr(Cmd = "C0BC__LaserMode")] C0BC__LaserMode = 2136,
        [CommandAttr(Cmd = "C0BF_LaserStatus")] C0BF_LaserStatus = 2137,
        [CommandAttr(Cmd = "C0C0_LaserHours")] C0C0_LaserHours = 2138,
        [CommandAttr(Cmd = "C0C3_LensLock")] C0C3_LensLock = 2139,
        [CommandAttr(Cmd = "C0EF_VGAPhase")] C0EF_VGAPhase = 2140,
        [CommandAttr(Cmd = "C0F1_PipInput")] C0F1_PipInput = 2141,
        [CommandAttr(Cmd = "C0F2_PipMode")] C0F2_PipMode = 2142,
        [CommandAttr(Cmd = "C0F4_PipPosition")] C0F4_PipPosition = 2143,
        [CommandAttr(Cmd = "C0F_Brightness")] C0F_Brightness = 2144,
        [CommandAttr(Cmd = "C10_BrightnessCorrection")] C10_BrightnessCorrection = 2145,
        [CommandAttr(Cmd = "C112_BlankingTop")] C112_BlankingTop = 2146,
        [CommandAttr(Cmd = "C113_BlankingBottom")] C113_BlankingBottom = 2147,
        [CommandAttr(Cmd = "C114_BlankingLeft")] C114_BlankingLeft = 2148,
        [CommandAttr(Cmd = "C115_BlankingRight")] C115_BlankingRight = 2149,
        [CommandAttr(Cmd = "C118_IREnable")] C118_IREnable = 2150,
        [CommandAttr(Cmd = "C119_IRCode")] C119_IRCode = 2151,
        [CommandAttr(Cmd = "C11_Contrast")] C11_Contrast = 2152,
        [CommandAttr(Cmd = "C11_TestPattern")] C11_TestPattern = 2153,
        [CommandAttr(Cmd = "C12B_LanDHCP")] C12B_LanDHCP = 2154,
        [CommandAttr(Cmd = "C12C_LanIP")] C12C_LanIP = 2155,
        [CommandAttr(Cmd = "C12D_LanSubnet")] C12D_LanSubnet = 2156,
        [CommandAttr(Cmd = "C12E_LanGateway")] C12E_LanGateway = 2157,
        [CommandAttr(Cmd = "C12F_LanDNS")] C12F_LanDNS = 2158,
        [CommandAttr(Cmd = "C12_Gamma")] C12_Gamma = 2159,
        [CommandAttr(Cmd = "C131_LanMac")] C131_LanMac = 2160,
        [CommandAttr(Cmd = "C132_LanAmxControl")] C132_LanAmxControl = 2161,
        [CommandAttr(Cmd = "C13C_DynamicBlack")] C13C_DynamicBlack = 2162,
        [CommandAttr(Cmd = "C13D_DynamicBlack")] C13D_DynamicBlack = 2163,
        [CommandAttr(Cmd = "C140_VGATracking")] C140_VGATracking = 2164,
        [CommandAttr(Cmd = "C141_VGASyncLevel")] C141_VGASyncLevel = 2165,
        [CommandAttr(Cmd = "C145_HighAltitude")] C145_HighAltitude = 2166,
        [CommandAttr(Cmd = "C147_AutoPowerOff")] C147_AutoPowerOff = 2167,
        [CommandAttr(Cmd = "C148_AutoPowerOn")] C148_AutoPowerOn = 2168,
        [CommandAttr(Cmd = "C14B_StartupLogo")] C14B_StartupLogo = 2169,
        [CommandAttr(Cmd = "C14C_BlankScreen")] C14C_BlankScreen = 2170,
        [CommandAttr(Cmd = "C14D_AutoSource")] C14D_AutoSource = 2171,
        [CommandAttr(Cmd = "C14D_Trigger1")] C14D_Trigger1 = 2172,
        [CommandAttr(Cmd = "C14E_Trigger2")] C14E_Trigger2 = 2173,
        [CommandAttr(Cmd = "C14F_RecallPreset")] C14F_RecallPreset = 2174,
        [CommandAttr(Cmd = "C150_POPOnOff")] C150_POPOnOff = 2175,
        [CommandAttr(Cmd = "C155_PictureProfileCustom")] C155_PictureProfileCustom = 2176,
        [CommandAttr(Cmd = "C15B_OSDLanguage")] C15B_OSDLanguage = 2177,
        [CommandAttr(Cmd = "C15C_MenuPos")] C15C_MenuPos = 2178,
        [CommandAttr(Cmd = "C15E_OSDTransparency")] C15E_OSDTransparency = 2179,
        [CommandAttr(Cmd = "C15F_OSDTimer")] C15F_OSDTimer = 2180,
        [CommandAttr(Cmd = "C161_OSDMessageBox")] C161_OSDMessageBox = 2181,
        [CommandAttr(Cmd = "C166_OSDRotation")] C166_OSDRotation = 2182,
        [CommandAttr(Cmd = "C16A__MCGD3Data")] C16A__MCGD3Data = 2183,
        [CommandAttr(Cmd = "C16B__MCGD4Data")] C16B__MCGD4Data = 2184,
        [CommandAttr(Cmd = "C16C__MCGD1Data")] C16C__MCGD1Data = 2185,
        [CommandAttr(Cmd = "C16D__MCGD2Data")] C16D__MCGD2Data = 2186,
        [CommandAttr(Cmd = "C16E__MCGD5Data")] C16E__MCGD5Data = 2187,
        [CommandAttr(Cmd = "C16F__MCGD6Data")] C16F__MCGD6Data = 2188,
        [CommandAttr(Cmd = "C170_MCGD7Data")] C170_MCGD7Data = 2189,
        [CommandAttr(Cmd = "C171_MCGD8Data")] C171_MCGD8Data = 2190,
        [CommandAttr(Cmd = "C173_TCGD3Data")] C173_TCGD3Data = 2191,
        [CommandAttr(Cmd = "C174_TCGD4Data")] C174_TCGD4Data = 2192,
        [CommandAttr(Cmd = "C175_TCGD1Data")] C175_TCGD1Data = 2193,
        [CommandAttr(Cmd = "C176_TCGD2Data")] C176_TCGD2Data = 2194,
        [CommandAttr(Cmd = "C177_TCGD5Data")] C177_TCGD5Data = 2195,
        [CommandAttr(Cmd = "C178_TCGD6Data")] C178_TCGD6Data = 2196,
        [CommandAttr(Cmd = "C179_TCGD13Data")] C179_TCGD13Data = 2197,
        [CommandAttr(Cmd = "C17A_TCGD14Data")] C17A_TCGD14Data = 2198,
        [CommandAttr(Cmd = "C17B_TCGD9Data")] C17B_TCGD9Data = 2199,
        [CommandAttr(Cmd = "C17C_TCGD10Data")] C17C_TCGD10Data = 2200,
        [CommandAttr(Cmd = "C17D_TCGD11Data")] C17D_TCGD11Data = 2201,
        [CommandAttr(Cmd = "C17E_TCGD12Data")] C17E_TCGD12Data = 2202,
        [CommandAttr(Cmd = "C17F_TCGD7Data")] C17F_TCGD7Data = 2203,
        [CommandAttr(Cmd = "C180_TCGD8Data")] C180_TCGD8Data = 2204,
        [CommandAttr(Cmd = "C182_TCGD3Data")] C182_TCGD3Data = 2205,
        [CommandAttr(Cmd = "C183_TCGD4Data")] C183_TCGD4Data = 2206,
        [CommandAttr(Cmd = "C184_TCGD1Data")] C184_TCGD1Data = 2207,
        [CommandAttr(Cmd = "C185_TCGD2Data")] C185_TCGD2Data = 2208,
        [CommandAttr(Cmd = "C186_TCGD5Data")] C186_TCGD5Data = 2209,
        [CommandAttr(Cmd = "C187_TCGD6Data")] C187_TCGD6Data = 2210,
        [CommandAttr(Cmd = "C188_TCGD13Data")] C188_TCGD13Data = 2211,
        [CommandAttr(Cmd = "C189_TCGD14Data")] C189_TCGD14Data = 2212,
        [CommandAttr(Cmd = "C18A_TCGD9Data")] C18A_TCGD9Data = 2213,
        [CommandAttr(Cmd = "C18B_TCGD10Data")] C18B_TCGD10Data = 2214,
        [CommandAttr(Cmd = "C18C_TCGD11Data")] C18C_TCGD11Data = 2215,
        [CommandAttr(Cmd = "C18D_TCGD12Data")] C18D_TCGD12Data = 2216,
        [CommandAttr(Cmd = "C18E_TCGD7Data")] C18E_TCGD7Data = 2217,
        [CommandAttr(Cmd = "C18F_TCGD8Data")] C18F_TCGD8Data = 2218,
        [CommandAttr(Cmd = "C191_AutoTestPattern")] C191_AutoTestPattern = 2219,
        [CommandAttr(Cmd = "C1A2_DigitalZoom")] C1A2_DigitalZoom = 2220,
        [CommandAttr(Cmd = "C1AE_DigitalZoomPan")] C1AE_DigitalZoomPan = 2221,
        [CommandAttr(Cmd = "C1AE_NoiseReduction")] C1AE_NoiseReduction = 2222,
        [CommandAttr(Cmd = "C1AF_ScreenSetting")] C1AF_ScreenSetting = 2223,
        [CommandAttr(Cmd = "C1B0_DigitalZoomScan")] C1B0_DigitalZoomScan = 2224,
        [CommandAttr(Cmd = "C1B5_ActiveWarp")] C1B5_ActiveWarp = 2225,
        [CommandAttr(Cmd = "C1C1_AtmosAltitude")] C1C1_AtmosAltitude = 2226,
        [CommandAttr(Cmd = "C1C2_AtmosPressure")] C1C2_AtmosPressure = 2227,
        [CommandAttr(Cmd = "C1C4_ACVoltage")] C1C4_ACVoltage = 2228,
        [CommandAttr(Cmd = "C1C5_TotalHours")] C1C5_TotalHours = 2229,
        [CommandAttr(Cmd = "C1C6_ErrorStatus")] C1C6_ErrorStatus = 2230,
        [CommandAttr(Cmd = "C1C7_ErrorCode")] C1C7_ErrorCode = 2231,
        [CommandAttr(Cmd = "C1C_Hue")] C1C_Hue = 2232,
        [CommandAttr(Cmd = "C1D0_AltitudeInfo")] C1D0_AltitudeInfo = 2233,
        [CommandAttr(Cmd = "C1D1_LaserPowerInfo")] C1D1_LaserPowerInfo = 2234,
        [CommandAttr(Cmd = "C1D2_PowerInTemp")] C1D2_PowerInTemp = 2235,
        [CommandAttr(Cmd = "C1D3_RadiatorInTemp")] C1D3_RadiatorInTemp = 2236,
        [CommandAttr(Cmd = "C1D4_DMDTemp")] C1D4_DMDTemp = 2237,
        [CommandAttr(Cmd = "C1D9_LaserBank1Temp")] C1D9_LaserBank1Temp = 2238,
        [CommandAttr(Cmd = "C1DA_LaserBank2Temp")] C1DA_LaserBank2Temp = 2239,
        [CommandAttr(Cmd = "C1D_Saturation")] C1D_Saturation = 2240,
        [CommandAttr(Cmd = "C1E1_WaterPumpSpeed")] C1E1_WaterPumpSpeed = 2241,
        [CommandAttr(Cmd = "C1E7_HSG_HueRed")] C1E7_HSG_HueRed = 2242,
        [CommandAttr(Cmd = "C1E8_HSG_HueGreen")] C1E8_HSG_HueGreen = 2243,
        [CommandAttr(Cmd = "C1E9_HSG_HueBlue")] C1E9_HSG_HueBlue = 2244,
        [CommandAttr(Cmd = "C1EA_HSG_HueCyan")] C1EA_HSG_HueCyan = 2245,
        [CommandAttr(Cmd = "C1EB_HSG_HueMagenta")] C1EB_HSG_HueMagenta = 2246,
        [CommandAttr(Cmd = "C1EC_HSG_HueYellow")] C1EC_HSG_HueYellow = 2247,
        [CommandAttr(Cmd = "C1ED_HSG_SaturationRed")] C1ED_HSG_SaturationRed = 2248,
        [CommandAttr(Cmd = "C1EE_HSG_SaturationGreen")] C1EE_HSG_SaturationGreen = 2249,
        [CommandAttr(Cmd = "C1EF_HSG_SaturationBlue")] C1EF_HSG_SaturationBlue = 2250,
        [CommandAttr(Cmd = "C1F0_HSG_SaturationCyan")] C1F0_HSG_SaturationCyan = 2251,
        [CommandAttr(Cmd = "C1F1_HSG_SaturationMagenta")] C1F1_HSG_SaturationMagenta = 2252,
        [CommandAttr(Cmd = "C1F2_HSG_SaturationYellow")] C1F2_HSG_SaturationYellow = 2253,
        [CommandAttr(Cmd = "C1F3_HSG_GainRed")] C1F3_HSG_GainRed = 2254,
        [CommandAttr(Cmd = "C1F4_HSG_GainGreen")] C1F4_HSG_GainGreen = 2255,
        [CommandAttr(Cmd = "C1F5_Date")] C1F5_Date = 2256,
        [CommandAttr(Cmd = "C1F5_HSG_GainBlue")] C1F5_HSG_GainBlue = 2257,
        [CommandAttr(Cmd = "C1F6_HSG_GainCyan")] C1F6_HSG_GainCyan = 2258,
        [CommandAttr(Cmd = "C1F6_Time")] C1F6_Time = 2259,
        [CommandAttr(Cmd = "C1F7_HSG_GainMagenta")] C1F7_HSG_GainMagenta = 2260,
        [CommandAttr(Cmd = "C1F7_TimeZone")] C1F7_TimeZone = 2261,
        [CommandAttr(Cmd = "C1F8_HSG_GainYellow")] C1F8_HSG_GainYellow = 2262,
        [CommandAttr(Cmd = "C1F9_HSG_WhiteBalanceRed")] C1F9_HSG_WhiteBalanceRed = 2263,
        [CommandAttr(Cmd = "C1FA_HSG_WhiteBalanceGreen")] C1FA_HSG_WhiteBalanceGreen = 2264,
        [CommandAttr(Cmd = "C1FB_HSG_WhiteBalanceBlue")] C1FB_HSG_WhiteBalanceBlue = 2265,
        [CommandAttr(Cmd = "C1F_Sharpness")] C1F_Sharpness = 2266,
        [CommandAttr(Cmd = "C200_ScheduleOnOff")] C200_ScheduleOnOff = 2267,
        [CommandAttr(Cmd = "C201_Schedule1OnDay")] C201_Schedule1OnDay = 2268,
        [CommandAttr(Cmd = "C202_Schedule1OnTime")] C202_Schedule1OnTime = 2269,
        [CommandAttr(Cmd = "C203_Schedule1OffDay")] C203_Schedule1OffDay = 2270,
        [CommandAttr(Cmd = "C204_Schedule1OffTime")] C204_Schedule1OffTime = 2271,
        [CommandAttr(Cmd = "C205_Schedule2OnDay")] C205_Schedule2OnDay = 2272,
        [CommandAttr(Cmd = "C206_Schedule2OnTime")] C206_Schedule2OnTime = 2273,
        [CommandAttr(Cmd = "C207_Schedule2OffDay")] C207_Schedule2OffDay = 2274,
        [CommandAttr(Cmd = "C208_Schedule2OffTime")] C208_Schedule2OffTime = 2275,
        [CommandAttr(Cmd = "C210_Arc_Top")] C210_Arc_Top = 2276,
        [CommandAttr(Cmd = "C211_Arc_Bottom")] C211_Arc_Bottom = 2277,
        [CommandAttr(Cmd = "C212_Arc_Left")] C212_Arc_Left = 2278,
        [CommandAttr(Cmd = "C213_Arc_Right")] C213_Arc_Right = 2279,
        [CommandAttr(Cmd = "C218_FanSpeedInfo")] C218_FanSpeedInfo = 2280,
        [CommandAttr(Cmd = "C226_SmoothPicture")] C226_SmoothPicture = 2281,
        [CommandAttr(Cmd = "C227_InstantStartup")] C227_InstantStartup = 2282,
        [CommandAttr(Cmd = "C228_StandbyPeriod")] C228_StandbyPeriod = 2283,
        [CommandAttr(Cmd = "C22A_StandbyPower")] C22A_StandbyPower = 2284,
        [CommandAttr(Cmd = "C22_ColorSpace")] C22_ColorSpace = 2285,
        [CommandAttr(Cmd = "C231_EdidModeHdmi1")] C231_EdidModeHdmi1 = 2286,
        [CommandAttr(Cmd = "C232_EdidModeHdmi2")] C232_EdidModeHdmi2 = 2287,
        [CommandAttr(Cmd = "C233_EdidModeHdmi3")] C233_EdidModeHdmi3 = 2288,
        [CommandAttr(Cmd = "C234_EdidModeHdmi4")] C234_EdidModeHdmi4 = 2289,
        [CommandAttr(Cmd = "C235_EdidModeDp")] C235_EdidModeDp = 2290,
        [CommandAttr(Cmd = "C236_EdidModeHdbt")] C236_EdidModeHdbt = 2291,
        [CommandAttr(Cmd = "C238_ConstantBrightness")] C238_ConstantBrightness = 2292,
        [CommandAttr(Cmd = "C239_ConstantBrightnessTarget")] C239_ConstantBrightnessTarget = 2293,
        [CommandAttr(Cmd = "C23A_ConstantBrightnessState")] C23A_ConstantBrightnessState = 2294,
        [CommandAttr(Cmd = "C23B_MubcEnable")] C23B_MubcEnable = 2295,
        [CommandAttr(Cmd = "C23C_MubcGroup")] C23C_MubcGroup = 2296,
        [CommandAttr(Cmd = "C23D_MubcRefreshTime")] C23D_MubcRefreshTime = 2297,
        [CommandAttr(Cmd = "C23E_3DSyncRefStatus")] C23E_3DSyncRefStatus = 2298,
        [CommandAttr(Cmd = "C23F_KeyBacklight")] C23F_KeyBacklight = 2299,
        [CommandAttr(Cmd = "C23_ColorMode")] C23_ColorMode = 2300,
        [CommandAttr(Cmd = "C240_SmearReduction")] C240_SmearReduction = 2301,
        [CommandAttr(Cmd = "C241_OutputFrameRate")] C241_OutputFrameRate = 2302,
        [CommandAttr(Cmd = "C243_LensThrow")] C243_LensThrow = 2303,
        [CommandAttr(Cmd = "C245_LightOffTimer")] C245_LightOffTimer = 2304,
        [CommandAttr(Cmd = "C24E_Hotkey1")] C24E_Hotkey1 = 2305,
        [CommandAttr(Cmd = "C24F_Hotkey2")] C24F_Hotkey2 = 2306,
        [CommandAttr(Cmd = "C24_ColorMax")] C24_ColorMax = 2307,
        [CommandAttr(Cmd = "C250_Hotkey3")] C250_Hotkey3 = 2308,
        [CommandAttr(Cmd = "C28_ColorTemp")] C28_ColorTemp = 2309,
        [CommandAttr(Cmd = "C29_AspectRatio")] C29_AspectRatio = 2310,
        [CommandAttr(Cmd = "C34_RedLift")] C34_RedLift = 2311,
        [CommandAttr(Cmd = "C35_GreenLift")] C35_GreenLift = 2312,
        [CommandAttr(Cmd = "C36_BlueLift")] C36_BlueLift = 2313,
        [CommandAttr(Cmd = "C37_RedGain")] C37_RedGain = 2314,
        [CommandAttr(Cmd = "C38_GreenGain")] C38_GreenGain = 2315,
        [CommandAttr(Cmd = "C39_BlueGain")] C39_BlueGain = 2316,
        [CommandAttr(Cmd = "C3E_HorzKeystone")] C3E_HorzKeystone = 2317,
        [CommandAttr(Cmd = "C3F_VertKeystone")] C3F_VertKeystone = 2318,
        [CommandAttr(Cmd = "C40_KeystoneRotation")] C40_KeystoneRotation = 2319,
        [CommandAttr(Cmd = "C41_PicMuteConfig")] C41_PicMuteConfig = 2320,
        [CommandAttr(Cmd = "C42_HorzPinBarrel")] C42_HorzPinBarrel = 2321,
        [CommandAttr(Cmd = "C42_PicMuteFadeIn")] C42_PicMuteFadeIn = 2322,
        [CommandAttr(Cmd = "C43_PicMuteFadeOut")] C43_PicMuteFadeOut = 2323,
        [CommandAttr(Cmd = "C43_VertPinBarrel")] C43_VertPinBarrel = 2324,
        [CommandAttr(Cmd = "C44_PinBarrelKeystoneH")] C44_PinBarrelKeystoneH = 2325,
        [CommandAttr(Cmd = "C45_PinBarrelKeystoneV")] C45_PinBarrelKeystoneV = 2326,
        [CommandAttr(Cmd = "C46_PinBarrelRotation")] C46_PinBarrelRotation = 2327,
        [CommandAttr(Cmd = "C47_4CornerUpLeftX")] C47_4CornerUpLeftX = 2328,
        [CommandAttr(Cmd = "C48_4CornerUpLeftY")] C48_4CornerUpLeftY = 2329,
        [CommandAttr(Cmd = "C49_4CornerUpRightX")] C49_4CornerUpRightX = 2330,
        [CommandAttr(Cmd = "C4A_4CornerUpRightY")] C4A_4CornerUpRightY = 2331,
        [CommandAttr(Cmd = "C4B_4CornerLowLeftX")] C4B_4CornerLowLeftX = 2332,
        [CommandAttr(Cmd = "C4C_4CornerLowLeftY")] C4C_4CornerLowLeftY = 2333,
        [CommandAttr(Cmd = "C4D0_EdgeBlendTopStart")] C4D0_EdgeBlendTopStart = 2334,
        [CommandAttr(Cmd = "C4D1_EdgeBlendBottomStart")] C4D1_EdgeBlendBottomStart = 2335,
        [CommandAttr(Cmd = "C4D2_EdgeBlendGammaAdjust")] C4D2_EdgeBlendGammaAdjust = 2336,
        [CommandAttr(Cmd = "C4D3_EdgeBlendBluGammaAdjust")] C4D3_EdgeBlendBluGammaAdjust = 2337,
        [CommandAttr(Cmd = "C4D5_EdgeBlendLeftStart")] C4D5_EdgeBlendLeftStart = 2338,
        [CommandAttr(Cmd = "C4D6_EdgeBlendRightStart")] C4D6_EdgeBlendRightStart = 2339,
        [CommandAttr(Cmd = "C4D_4CornerLowRightX")] C4D_4CornerLowRightX = 2340,
        [CommandAttr(Cmd = "C4E_4CornerLowRightY")] C4E_4CornerLowRightY = 2341,
        [CommandAttr(Cmd = "C4F6_EdgeBlendStatus")] C4F6_EdgeBlendStatus = 2342,
        [CommandAttr(Cmd = "C4F7_EdgeBlendAlignPattern")] C4F7_EdgeBlendAlignPattern = 2343,
        [CommandAttr(Cmd = "C4F8_EdgeBlendLeft")] C4F8_EdgeBlendLeft = 2344,
        [CommandAttr(Cmd = "C4F9_EdgeBlendTop")] C4F9_EdgeBlendTop = 2345,
        [CommandAttr(Cmd = "C4FA_EdgeBlendRight")] C4FA_EdgeBlendRight = 2346,
        [CommandAttr(Cmd = "C4FD_EdgeBlendBottom")] C4FD_EdgeBlendBottom = 2347,
        [CommandAttr(Cmd = "C4F_Rotation")] C4F_Rotation = 2348,
        [CommandAttr(Cmd = "C502_EdgeBlendBluTop")] C502_EdgeBlendBluTop = 2349,
        [CommandAttr(Cmd = "C505_EdgeBlendBluBottom")] C505_EdgeBlendBluBottom = 2350,
        [CommandAttr(Cmd = "C506_EdgeBlendBluLeft")] C506_EdgeBlendBluLeft = 2351,
        [CommandAttr(Cmd = "C507_EdgeBlendBluright")] C507_EdgeBlendBluright = 2352,
        [CommandAttr(Cmd = "C508_EdgeBlendBluRed")] C508_EdgeBlendBluRed = 2353,
        [CommandAttr(Cmd = "C509_EdgeBlendBluGreen")] C509_EdgeBlendBluGreen = 2354,
        [CommandAttr(Cmd = "C50A_EdgeBlendBluBlue")] C50A_EdgeBlendBluBlue = 2355,
        [CommandAttr(Cmd = "C50B_EdgeBlendBluAll")] C50B_EdgeBlendBluAll = 2356,
        [CommandAttr(Cmd = "C53_Format3D")] C53_Format3D = 2357,
        [CommandAttr(Cmd = "C54_DarkTime3D")] C54_DarkTime3D = 2358,
        [CommandAttr(Cmd = "C55_3DSynchOffset")] C55_3DSynchOffset = 2359,
        [CommandAttr(Cmd = "C584_KeystoneLensThrow")] C584_KeystoneLensThrow = 2360,
        [CommandAttr(Cmd = "C585_PinBarrelLensThrow")] C585_PinBarrelLensThrow = 2361,
        [CommandAttr(Cmd = "C5B_Dominance3D")] C5B_Dominance3D = 2362,
        [CommandAttr(Cmd = "C5E__SyncRef3D")] C5E__SyncRef3D = 2363,
        [CommandAttr(Cmd = "C5F_Overscan")] C5F_Overscan = 2364,
        [CommandAttr(Cmd = "C74_Orientation")] C74_Orientation = 2365,
        [CommandAttr(Cmd = "C7C_PictureMute")] C7C_PictureMute = 2366,
        [CommandAttr(Cmd = "C7E_Power")] C7E_Power = 2367,
        [CommandAttr(Cmd = "C7F_PowerOn", IsAction = true)] C7F_PowerOn = 2368,
        [CommandAttr(Cmd = "C80_PowerOff", IsAction = true)] C80_PowerOff = 2369,
        [CommandAttr(Cmd = "C82_PictureMute")] C82_PictureMute = 2370,
        [CommandAttr(Cmd = "C87_ModelName")] C87_ModelName = 2371,
        [CommandAttr(Cmd = "C88_ModelSerial")] C88_ModelSerial = 2372,
        [CommandAttr(Cmd = "C89_SoftVersion")] C89_SoftVersion = 2373,
        [CommandAttr(Cmd = "C8D_SoftVersion")] C8D_SoftVersion = 2374,
        [CommandAttr(Cmd = "C95_ActiveSource")] C95_ActiveSource = 2375,
        [CommandAttr(Cmd = "C96_Signal")] C96_Signal = 2376,
        [CommandAttr(Cmd = "C98_HRefresh")] C98_HRefresh = 2377,
        [CommandAttr(Cmd = "C99_VRefresh")] C99_VRefresh = 2378,
        [CommandAttr(Cmd = "C9A_PixelClock")] C9A_PixelClock = 2379,
        [CommandAttr(Cmd = "C9D_Hdr")] C9D_Hdr = 2380,
        [CommandAttr(Cmd = "CORNER_FOUR_LOW_LEFT_CORNER_HORIZONTAL")] CORNER_FOUR_LOW_LEFT_CORNER_HORIZONTAL = 2381,
        [CommandAttr(Cmd = "CORNER_FOUR_LOW_LEFT_CORNER_VERTICAL")] CORNER_FOUR_LOW_LEFT_CORNER_VERTICAL = 2382,
        [CommandAttr(Cmd = "CORNER_FOUR_LOW_RIGHT_CORNER_HORIZONTAL")] CORNER_FOUR_LOW_RIGHT_CORNER_HORIZONTAL = 2383,
        [CommandAttr(Cmd = "CORNER_FOUR_LOW_RIGHT_CORNER_VERTICAL")] CORNER_FOUR_LOW_RIGHT_CORNER_VERTICAL = 2384,
        [CommandAttr(Cmd = "CORNER_FOUR_UPPER_LEFT_CORNER_HORIZONTAL")] CORNER_FOUR_UPPER_LEFT_CORNER_HORIZONTAL = 2385,
        [CommandAttr(Cmd = "CORNER_FOUR_UPPER_LEFT_CORNER_VERTICAL")] CORNER_FOUR_UPPER_LEFT_CORNER_VERTICAL = 2386,
        [CommandAttr(Cmd = "CORNER_FOUR_UPPER_RIGHT_CORNER_HORIZONTAL")] CORNER_FOUR_UPPER_RIGHT_CORNER_HORIZONTAL = 2387,
        [CommandAttr(Cmd = "CORNER_FOUR_UPPER_RIGHT_CORNER_VERTICAL")] CORNER_FOUR_UPPER_RIGHT_CORNER_VERTICAL = 2388,
        [CommandAttr(Cmd = "ClockDay")] ClockDay = 2389,
        [CommandAttr(Cmd = "ColorMatchReset")] ColorMatchReset = 2390,
        [CommandAttr(Cmd = "ConstantBrightnessRemaining")] ConstantBrightnessRemaining = 2391,
        [CommandAttr(Cmd = "CyanDacGain")] CyanDacGain = 2392,
        [CommandAttr(Cmd = "CyanDacHue")] CyanDacHue = 2393,
        [CommandAttr(Cmd = "CyanDacSaturation")] CyanDacSaturation = 2394,
        [CommandAttr(Cmd = "DacBlueGain")] DacBlueGain = 2395,
        [CommandAttr(Cmd = "DacBlueOffset")] DacBlueOffset = 2396,
        [CommandAttr(Cmd = "DacGreenGain")] DacGreenGain = 2397,
        [CommandAttr(Cmd = "DacGreenOffset")] DacGreenOffset = 2398,
        [CommandAttr(Cmd = "DacRedGain")] DacRedGain = 2399,
        [CommandAttr(Cmd = "DacRedOffset")] DacRedOffset = 2400,
        [CommandAttr(Cmd = "DarkModeOn")] DarkModeOn = 2401,
        [CommandAttr(Cmd = "DigZoomPan")] DigZoomPan = 2402,
        [CommandAttr(Cmd = "DigZoomScan")] DigZoomScan = 2403,
        [CommandAttr(Cmd = "DigZoomValue")] DigZoomValue = 2404,
        [CommandAttr(Cmd = "DigitalZoomReset")] DigitalZoomReset = 2405,
        [CommandAttr(Cmd = "DisplayMode")] DisplayMode = 2406,
        [CommandAttr(Cmd = "EBBottomStart")] EBBottomStart = 2407,
        [CommandAttr(Cmd = "EBLeftStart")] EBLeftStart = 2408,
        [CommandAttr(Cmd = "EBRightStart")] EBRightStart = 2409,
        [CommandAttr(Cmd = "EBTopStart")] EBTopStart = 2410,
        [CommandAttr(Cmd = "EbEnable")] EbEnable = 2411,
        [CommandAttr(Cmd = "EbVirtualMask2DBottomBlanking")] EbVirtualMask2DBottomBlanking = 2412,
        [CommandAttr(Cmd = "EbVirtualMask2DLeftBlanking")] EbVirtualMask2DLeftBlanking = 2413,
        [CommandAttr(Cmd = "EbVirtualMask2DRightBlanking")] EbVirtualMask2DRightBlanking = 2414,
        [CommandAttr(Cmd = "EbVirtualMask2DStackedBottomBlanking")] EbVirtualMask2DStackedBottomBlanking = 2415,
        [CommandAttr(Cmd = "EbVirtualMask2DStackedLeftBlanking")] EbVirtualMask2DStackedLeftBlanking = 2416,
        [CommandAttr(Cmd = "EbVirtualMask2DStackedRightBlanking")] EbVirtualMask2DStackedRightBlanking = 2417,
        [CommandAttr(Cmd = "EbVirtualMask2DStackedTopBlanking")] EbVirtualMask2DStackedTopBlanking = 2418,
        [CommandAttr(Cmd = "EbVirtualMask2DTopBlanking")] EbVirtualMask2DTopBlanking = 2419,
        [CommandAttr(Cmd = "EbVirtualMask3DAll")] EbVirtualMask3DAll = 2420,
        [CommandAttr(Cmd = "EbVirtualMask3DBluBottom")] EbVirtualMask3DBluBottom = 2421,
        [CommandAttr(Cmd = "EbVirtualMask3DBluLeft")] EbVirtualMask3DBluLeft = 2422,
        [CommandAttr(Cmd = "EbVirtualMask3DBluRight")] EbVirtualMask3DBluRight = 2423,
        [CommandAttr(Cmd = "EbVirtualMask3DBluTop")] EbVirtualMask3DBluTop = 2424,
        [CommandAttr(Cmd = "EbVirtualMask3DBlue")] EbVirtualMask3DBlue = 2425,
        [CommandAttr(Cmd = "EbVirtualMask3DBottomBlanking")] EbVirtualMask3DBottomBlanking = 2426,
        [CommandAttr(Cmd = "EbVirtualMask3DGreen")] EbVirtualMask3DGreen = 2427,
        [CommandAttr(Cmd = "EbVirtualMask3DLeftBlanking")] EbVirtualMask3DLeftBlanking = 2428,
        [CommandAttr(Cmd = "EbVirtualMask3DRed")] EbVirtualMask3DRed = 2429,
        [CommandAttr(Cmd = "EbVirtualMask3DRightBlanking")] EbVirtualMask3DRightBlanking = 2430,
        [CommandAttr(Cmd = "EbVirtualMask3DTopBlanking")] EbVirtualMask3DTopBlanking = 2431,
        [CommandAttr(Cmd = "EdgeBlendAll")] EdgeBlendAll = 2432,
        [CommandAttr(Cmd = "EdgeBlendDecAll")] EdgeBlendDecAll = 2433,
        [CommandAttr(Cmd = "EdgeBlendIncAll")] EdgeBlendIncAll = 2434,
        [CommandAttr(Cmd = "EdgeBlendRDGBottom")] EdgeBlendRDGBottom = 2435,
        [CommandAttr(Cmd = "EdgeBlendRDGLeft")] EdgeBlendRDGLeft = 2436,
        [CommandAttr(Cmd = "EdgeBlendRDGRight")] EdgeBlendRDGRight = 2437,
        [CommandAttr(Cmd = "EdgeBlendRDGTop")] EdgeBlendRDGTop = 2438,
        [CommandAttr(Cmd = "EdgeBlendSettings")] EdgeBlendSettings = 2439,
        [CommandAttr(Cmd = "EndTimeLamp1")] EndTimeLamp1 = 2440,
        [CommandAttr(Cmd = "EndTimeLamp2")] EndTimeLamp2 = 2441,
        [CommandAttr(Cmd = "EndTimeLamp3")] EndTimeLamp3 = 2442,
        [CommandAttr(Cmd = "EndTimeLamp4")] EndTimeLamp4 = 2443,
        [CommandAttr(Cmd = "ErrorInfoEx")] ErrorInfoEx = 2444,
        [CommandAttr(Cmd = "Format3DInfo")] Format3DInfo = 2445,
        [CommandAttr(Cmd = "Format3DPost4K")] Format3DPost4K = 2446,
        [CommandAttr(Cmd = "GammaSelect")] GammaSelect = 2447,
        [CommandAttr(Cmd = "GreenDacGain")] GreenDacGain = 2448,
        [CommandAttr(Cmd = "GreenDacHue")] GreenDacHue = 2449,
        [CommandAttr(Cmd = "GreenDacSaturation")] GreenDacSaturation = 2450,
        [CommandAttr(Cmd = "INFO_ACTIVE_SOURCE")] INFO_ACTIVE_SOURCE = 2451,
        [CommandAttr(Cmd = "INFO_DMD_TEMP")] INFO_DMD_TEMP = 2452,
        [CommandAttr(Cmd = "INFO_HREFRESH")] INFO_HREFRESH = 2453,
        [CommandAttr(Cmd = "INFO_LASER_BANK1_TEMP")] INFO_LASER_BANK1_TEMP = 2454,
        [CommandAttr(Cmd = "INFO_LASER_BANK2_TEMP")] INFO_LASER_BANK2_TEMP = 2455,
        [CommandAttr(Cmd = "INFO_MODEL")] INFO_MODEL = 2456,
        [CommandAttr(Cmd = "INFO_PIXELCLOCK")] INFO_PIXELCLOCK = 2457,
        [CommandAttr(Cmd = "INFO_POWER_IN_TEMP")] INFO_POWER_IN_TEMP = 2458,
        [CommandAttr(Cmd = "INFO_RADIATOR_IN_TEMP")] INFO_RADIATOR_IN_TEMP = 2459,
        [CommandAttr(Cmd = "INFO_SERIAL_NO")] INFO_SERIAL_NO = 2460,
        [CommandAttr(Cmd = "INFO_SIGNAL_INFO")] INFO_SIGNAL_INFO = 2461,
        [CommandAttr(Cmd = "INFO_TOTAL_HOURS")] INFO_TOTAL_HOURS = 2462,
        [CommandAttr(Cmd = "INFO_VREFRESH")] INFO_VREFRESH = 2463,
        [CommandAttr(Cmd = "INFO_WATER_PUMP_SPEED")] INFO_WATER_PUMP_SPEED = 2464,
        [CommandAttr(Cmd = "INPUT_EDID_MODE1")] INPUT_EDID_MODE1 = 2465,
        [CommandAttr(Cmd = "ImageCornerX1")] ImageCornerX1 = 2466,
        [CommandAttr(Cmd = "ImageCornerX2")] ImageCornerX2 = 2467,
        [CommandAttr(Cmd = "ImageCornerX3")] ImageCornerX3 = 2468,
        [CommandAttr(Cmd = "ImageCornerX4")] ImageCornerX4 = 2469,
        [CommandAttr(Cmd = "ImageCornerY1")] ImageCornerY1 = 2470,
        [CommandAttr(Cmd = "ImageCornerY2")] ImageCornerY2 = 2471,
        [CommandAttr(Cmd = "ImageCornerY3")] ImageCornerY3 = 2472,
        [CommandAttr(Cmd = "ImageCornerY4")] ImageCornerY4 = 2473,
        [CommandAttr(Cmd = "InputSignal")] InputSignal = 2474,
        [CommandAttr(Cmd = "KeystoneLensThrowRW")] KeystoneLensThrowRW = 2475,
        [CommandAttr(Cmd = "LampIn1")] LampIn1 = 2476,
        [CommandAttr(Cmd = "LampIn2")] LampIn2 = 2477,
        [CommandAttr(Cmd = "LampIn3")] LampIn3 = 2478,
        [CommandAttr(Cmd = "LampIn4")] LampIn4 = 2479,
        [CommandAttr(Cmd = "LampOut1")] LampOut1 = 2480,
        [CommandAttr(Cmd = "LampOut2")] LampOut2 = 2481,
        [CommandAttr(Cmd = "LampOut3")] LampOut3 = 2482,
        [CommandAttr(Cmd = "LampOut4")] LampOut4 = 2483,
        [CommandAttr(Cmd = "LampSelectCount")] LampSelectCount = 2484,
        [CommandAttr(Cmd = "LampState2")] LampState2 = 2485,
        [CommandAttr(Cmd = "LampTemp_1")] LampTemp_1 = 2486,
        [CommandAttr(Cmd = "LampTemp_2")] LampTemp_2 = 2487,
        [CommandAttr(Cmd = "LensRecallMemory")] LensRecallMemory = 2488,
        [CommandAttr(Cmd = "LensSaveMemory")] LensSaveMemory = 2489,
        [CommandAttr(Cmd = "LoadMemoryPreset")] LoadMemoryPreset = 2490,
        [CommandAttr(Cmd = "MODEL_ROTATION")] MODEL_ROTATION = 2491,
        [CommandAttr(Cmd = "MagentaDacGain")] MagentaDacGain = 2492,
        [CommandAttr(Cmd = "MagentaDacHue")] MagentaDacHue = 2493,
        [CommandAttr(Cmd = "MagentaDacSaturation")] MagentaDacSaturation = 2494,
        [CommandAttr(Cmd = "MirrorMode")] MirrorMode = 2495,
        [CommandAttr(Cmd = "NETWORK_AMX_CONTROL")] NETWORK_AMX_CONTROL = 2496,
        [CommandAttr(Cmd = "NETWORK_IP")] NETWORK_IP = 2497,
        [CommandAttr(Cmd = "NETWORK_MAC")] NETWORK_MAC = 2498,
        [CommandAttr(Cmd = "NETWORK_SUBNET")] NETWORK_SUBNET = 2499,
        [CommandAttr(Cmd = "NetAmxControl")] NetAmxControl = 2500,
        [CommandAttr(Cmd = "PIN_BARREL_HORIZONTAL")] PIN_BARREL_HORIZONTAL = 2501,
        [CommandAttr(Cmd = "PIN_BARREL_VERTICAL")] PIN_BARREL_VERTICAL = 2502,
        [CommandAttr(Cmd = "PinBarrelLensThrowRW")] PinBarrelLensThrowRW = 2503,
        [CommandAttr(Cmd = "PinBarrelPinBarrelHKeystone")] PinBarrelPinBarrelHKeystone = 2504,
        [CommandAttr(Cmd = "PinBarrelPinBarrelRotation")] PinBarrelPinBarrelRotation = 2505,
        [CommandAttr(Cmd = "PinBarrelPinBarrelVKeystone")] PinBarrelPinBarrelVKeystone = 2506,
        [CommandAttr(Cmd = "ProjectorCommand116")] ProjectorCommand116 = 2507,
        [CommandAttr(Cmd = "ProjectorCommand239")] ProjectorCommand239 = 2508,
        [CommandAttr(Cmd = "ProjectorCommand240")] ProjectorCommand240 = 2509,
        [CommandAttr(Cmd = "ProjectorCommand31")] ProjectorCommand31 = 2510,
        [CommandAttr(Cmd = "ProjectorCommand320")] ProjectorCommand320 = 2511,
        [CommandAttr(Cmd = "ProjectorCommand321")] ProjectorCommand321 = 2512,
        [CommandAttr(Cmd = "ProjectorCommand330")] ProjectorCommand330 = 2513,
        [CommandAttr(Cmd = "ProjectorCommand331")] ProjectorCommand331 = 2514,
        [CommandAttr(Cmd = "ProjectorCommand332")] ProjectorCommand332 = 2515,
        [CommandAttr(Cmd = "ProjectorCommand335")] ProjectorCommand335 = 2516,
        [CommandAttr(Cmd = "ProjectorCommand34")] ProjectorCommand34 = 2517,
        [CommandAttr(Cmd = "ProjectorCommand35")] ProjectorCommand35 = 2518,
        [CommandAttr(Cmd = "ProjectorCommand36")] ProjectorCommand36 = 2519,
        [CommandAttr(Cmd = "ProjectorCommand40")] ProjectorCommand40 = 2520,
        [CommandAttr(Cmd = "ProjectorCommand430")] ProjectorCommand430 = 2521,
        [CommandAttr(Cmd = "ProjectorCommand432")] ProjectorCommand432 = 2522,
        [CommandAttr(Cmd = "ProjectorCommand434")] ProjectorCommand434 = 2523,
        [CommandAttr(Cmd = "ProjectorCommand446")] ProjectorCommand446 = 2524,
        [CommandAttr(Cmd = "ProjectorCommand447")] ProjectorCommand447 = 2525,
        [CommandAttr(Cmd = "ProjectorCommand574")] ProjectorCommand574 = 2526,
        [CommandAttr(Cmd = "ProjectorCommand578")] ProjectorCommand578 = 2527,
        [CommandAttr(Cmd = "ProjectorCommand579")] ProjectorCommand579 = 2528,
        [CommandAttr(Cmd = "ProjectorCommand58")] ProjectorCommand58 = 2529,
        [CommandAttr(Cmd = "ProjectorCommand580")] ProjectorCommand580 = 2530,
        [CommandAttr(Cmd = "ProjectorCommand83")] ProjectorCommand83 = 2531,
        [CommandAttr(Cmd = "ProjectorCommand84")] ProjectorCommand84 = 2532,
        [CommandAttr(Cmd = "ProjectorCommand85")] ProjectorCommand85 = 2533,
        [CommandAttr(Cmd = "ProjectorCommand91")] ProjectorCommand91 = 2534,
        [CommandAttr(Cmd = "ProjectorCommand94")] ProjectorCommand94 = 2535,
        [CommandAttr(Cmd = "RedDacGain")] RedDacGain = 2536,
        [CommandAttr(Cmd = "RedDacHue")] RedDacHue = 2537,
        [CommandAttr(Cmd = "RedDacSaturation")] RedDacSaturation = 2538,
        [CommandAttr(Cmd = "ReduceBlanking")] ReduceBlanking = 2539,
        [CommandAttr(Cmd = "Reset")] Reset = 2540,
        [CommandAttr(Cmd = "SYSTEM_STANDBY_POWER_MANAGEMENT")] SYSTEM_STANDBY_POWER_MANAGEMENT = 2541,
        [CommandAttr(Cmd = "SaveMemoryPreset")] SaveMemoryPreset = 2542,
        [CommandAttr(Cmd = "Schedule1OffDayTime")] Schedule1OffDayTime = 2543,
        [CommandAttr(Cmd = "Schedule1OnDayTime")] Schedule1OnDayTime = 2544,
        [CommandAttr(Cmd = "Schedule2OffDayTime")] Schedule2OffDayTime = 2545,
        [CommandAttr(Cmd = "Schedule2OnDayTime")] Schedule2OnDayTime = 2546,
        [CommandAttr(Cmd = "SmoothMotion")] SmoothMotion = 2547,
        [CommandAttr(Cmd = "Start3DProcessing")] Start3DProcessing = 2548,
        [CommandAttr(Cmd = "SwVersion")] SwVersion = 2549,
        [CommandAttr(Cmd = "Sync3DInvert")] Sync3DInvert = 2550,
        [CommandAttr(Cmd = "SyncOffset")] SyncOffset = 2551,
        [CommandAttr(Cmd = "Tcgd1Bx")] Tcgd1Bx = 2552,
        [CommandAttr(Cmd = "Tcgd1By")] Tcgd1By = 2553,
        [CommandAttr(Cmd = "Tcgd1Cx")] Tcgd1Cx = 2554,
        [CommandAttr(Cmd = "Tcgd1Cy")] Tcgd1Cy = 2555,
        [CommandAttr(Cmd = "Tcgd1Factory")] Tcgd1Factory = 2556,
        [CommandAttr(Cmd = "Tcgd1Gx")] Tcgd1Gx = 2557,
        [CommandAttr(Cmd = "Tcgd1Gy")] Tcgd1Gy = 2558,
        [CommandAttr(Cmd = "Tcgd1Mx")] Tcgd1Mx = 2559,
        [CommandAttr(Cmd = "Tcgd1My")] Tcgd1My = 2560,
        [CommandAttr(Cmd = "Tcgd1Rx")] Tcgd1Rx = 2561,
        [CommandAttr(Cmd = "Tcgd1Ry")] Tcgd1Ry = 2562,
        [CommandAttr(Cmd = "Tcgd1Wx")] Tcgd1Wx = 2563,
        [CommandAttr(Cmd = "Tcgd1Wy")] Tcgd1Wy = 2564,
        [CommandAttr(Cmd = "Tcgd1Yx")] Tcgd1Yx = 2565,
        [CommandAttr(Cmd = "Tcgd1Yy")] Tcgd1Yy = 2566,
        [CommandAttr(Cmd = "Tcgd2Bx")] Tcgd2Bx = 2567,
        [CommandAttr(Cmd = "Tcgd2By")] Tcgd2By = 2568,
        [CommandAttr(Cmd = "Tcgd2Cx")] Tcgd2Cx = 2569,
        [CommandAttr(Cmd = "Tcgd2Cy")] Tcgd2Cy = 2570,
        [CommandAttr(Cmd = "Tcgd2Factory")] Tcgd2Factory = 2571,
        [CommandAttr(Cmd = "Tcgd2Gx")] Tcgd2Gx = 2572,
        [CommandAttr(Cmd = "Tcgd2Gy")] Tcgd2Gy = 2573,
        [CommandAttr(Cmd = "Tcgd2Mx")] Tcgd2Mx = 2574,
        [CommandAttr(Cmd = "Tcgd2My")] Tcgd2My = 2575,
        [CommandAttr(Cmd = "Tcgd2Rx")] Tcgd2Rx = 2576,
        [CommandAttr(Cmd = "Tcgd2Ry")] Tcgd2Ry = 2577,
        [CommandAttr(Cmd = "Tcgd2Wx")] Tcgd2Wx = 2578,
        [CommandAttr(Cmd = "Tcgd2Wy")] Tcgd2Wy = 2579,
        [CommandAttr(Cmd = "Tcgd2Yx")] Tcgd2Yx = 2580,
        [CommandAttr(Cmd = "Tcgd2Yy")] Tcgd2Yy = 2581,
        [CommandAttr(Cmd = "TriggerCode")] TriggerCode = 2582,
        [CommandAttr(Cmd = "TriggerEnable")] TriggerEnable = 2583,
        [CommandAttr(Cmd = "UserMcgdFactory")] UserMcgdFactory = 2584,
        [CommandAttr(Cmd = "UserMcgdShow")] UserMcgdShow = 2585,
        [CommandAttr(Cmd = "WarpCurveArcBottom")] WarpCurveArcBottom = 2586,
        [CommandAttr(Cmd = "WarpCurveArcLeft")] WarpCurveArcLeft = 2587,
        [CommandAttr(Cmd = "WarpCurveArcRight")] WarpCurveArcRight = 2588,
        [CommandAttr(Cmd = "WarpCurveArcTop")] WarpCurveArcTop = 2589,
        [CommandAttr(Cmd = "WarpCurveLensThrow")] WarpCurveLensThrow = 2590,
        [CommandAttr(Cmd = "WarpSettings")] WarpSettings = 2591,
        [CommandAttr(Cmd = "WarpingCorner4LL_X")] WarpingCorner4LL_X = 2592,
        [CommandAttr(Cmd = "WarpingCorner4LL_Y")] WarpingCorner4LL_Y = 2593,
        [CommandAttr(Cmd = "WarpingCorner4LR_X")] WarpingCorner4LR_X = 2594,
        [CommandAttr(Cmd = "WarpingCorner4R_Y")] WarpingCorner4R_Y = 2595,
        [CommandAttr(Cmd = "WarpingCorner4UL_X")] WarpingCorner4UL_X = 2596,
        [CommandAttr(Cmd = "WarpingCorner4UL_Y")] WarpingCorner4UL_Y = 2597,
        [CommandAttr(Cmd = "WarpingCorner4UR_X")] WarpingCorner4UR_X = 2598,
        [CommandAttr(Cmd = "WarpingCorner4UR_Y")] WarpingCorner4UR_Y = 2599,
        [CommandAttr(Cmd = "WarpingHorzKeystone")] WarpingHorzKeystone = 2600,
        [CommandAttr(Cmd = "WarpingHorzPinBarrel")] WarpingHorzPinBarrel = 2601,
        [CommandAttr(Cmd = "WarpingKeystoneRotation")] WarpingKeystoneRotation = 2602,
        [CommandAttr(Cmd = "WarpingPinBarrelKeystoneH")] WarpingPinBarrelKeystoneH = 2603,
        [CommandAttr(Cmd = "WarpingPinBarrelKeystoneV")] WarpingPinBarrelKeystoneV = 2604,
        [CommandAttr(Cmd = "WarpingPinBarrelRotation")] WarpingPinBarrelRotation = 2605,
        [CommandAttr(Cmd = "WarpingRotation")] WarpingRotation = 2606,
        [CommandAttr(Cmd = "WarpingVertKeystone")] WarpingVertKeystone = 2607,
        [CommandAttr(Cmd = "WarpingVertPinBarrel")] WarpingVertPinBarrel = 2608,
        [CommandAttr(Cmd = "WhiteBalBlue")] WhiteBalBlue = 2609,
        [CommandAttr(Cmd = "WhiteBalGreen")] WhiteBalGreen = 2610,
        [CommandAttr(Cmd = "WhiteBalRed")] WhiteBalRed = 2611,
        [CommandAttr(Cmd = "YellowDacGain")] YellowDacGain = 2612,
        [CommandAttr(Cmd = "YellowDacHue")] YellowDacHue = 2613,
        [CommandAttr(Cmd = "YellowDacSaturation")] YellowDacSaturation = 2614,
        [CommandAttr(Cmd = "ActiveWarp2")] ActiveWarp2 = 2615,
        [CommandAttr(Cmd = "ActiveWarp3D")] ActiveWarp3D = 2616,
        [CommandAttr(Cmd = "AltitudeSetting")] AltitudeSetting = 2617,
        [CommandAttr(Cmd = "Amx")] Amx = 2618,
        [CommandAttr(Cmd = "ArcBottom_Read")] ArcBottom_Read = 2619,
        [CommandAttr(Cmd = "ArcLeft_Read")] ArcLeft_Read = 2620,
        [CommandAttr(Cmd = "ArcRight_Read")] ArcRight_Read = 2621,
        [CommandAttr(Cmd = "ArcTop_Read")] ArcTop_Read = 2622,
        [CommandAttr(Cmd = "BLKB")] BLKB = 2623,
        [CommandAttr(Cmd = "BLKL")] BLKL = 2624,
        [CommandAttr(Cmd = "BLKR")] BLKR = 2625,
        [CommandAttr(Cmd = "BLKT")] BLKT = 2626,
        [CommandAttr(Cmd = "BlankingReset_Write")] BlankingReset_Write = 2627,
        [CommandAttr(Cmd = "BrightnessGamma")] BrightnessGamma = 2628,
        [CommandAttr(Cmd = "Cgd1BlueGain")] Cgd1BlueGain = 2629,
        [CommandAttr(Cmd = "Cgd1BlueLift")] Cgd1BlueLift = 2630,
        [CommandAttr(Cmd = "Cgd1GreenGain")] Cgd1GreenGain = 2631,
        [CommandAttr(Cmd = "Cgd1GreenLift")] Cgd1GreenLift = 2632,
        [CommandAttr(Cmd = "Cgd1Hue")] Cgd1Hue = 2633,
        [CommandAttr(Cmd = "Cgd1RedGain")] Cgd1RedGain = 2634,
        [CommandAttr(Cmd = "Cgd1RedLift")] Cgd1RedLift = 2635,
        [CommandAttr(Cmd = "Cgd1Saturation")] Cgd1Saturation = 2636,
        [CommandAttr(Cmd = "Cgd2BHue")] Cgd2BHue = 2637,
        [CommandAttr(Cmd = "Cgd2BSaturation")] Cgd2BSaturation = 2638,
        [CommandAttr(Cmd = "Cgd2CHue")] Cgd2CHue = 2639,
        [CommandAttr(Cmd = "Cgd2CSaturation")] Cgd2CSaturation = 2640,
        [CommandAttr(Cmd = "Cgd2GGain")] Cgd2GGain = 2641,
        [CommandAttr(Cmd = "Cgd2GHue")] Cgd2GHue = 2642,
        [CommandAttr(Cmd = "Cgd2GSaturation")] Cgd2GSaturation = 2643,
        [CommandAttr(Cmd = "Cgd2MHue")] Cgd2MHue = 2644,
        [CommandAttr(Cmd = "Cgd2MSaturation")] Cgd2MSaturation = 2645,
        [CommandAttr(Cmd = "Cgd2RGain")] Cgd2RGain = 2646,
        [CommandAttr(Cmd = "Cgd2RHue")] Cgd2RHue = 2647,
        [CommandAttr(Cmd = "Cgd2RSaturation")] Cgd2RSaturation = 2648,
        [CommandAttr(Cmd = "Cgd2YHue")] Cgd2YHue = 2649,
        [CommandAttr(Cmd = "Cgd2YSaturation")] Cgd2YSaturation = 2650,
        [CommandAttr(Cmd = "Cgd3BHue")] Cgd3BHue = 2651,
        [CommandAttr(Cmd = "Cgd3BSaturation")] Cgd3BSaturation = 2652,
        [CommandAttr(Cmd = "Cgd3CHue")] Cgd3CHue = 2653,
        [CommandAttr(Cmd = "Cgd3CSaturation")] Cgd3CSaturation = 2654,
        [CommandAttr(Cmd = "Cgd3GGain")] Cgd3GGain = 2655,
        [CommandAttr(Cmd = "Cgd3GHue")] Cgd3GHue = 2656,
        [CommandAttr(Cmd = "Cgd3GSaturation")] Cgd3GSaturation = 2657,
        [CommandAttr(Cmd = "Cgd3MHue")] Cgd3MHue = 2658,
        [CommandAttr(Cmd = "Cgd3MSaturation")] Cgd3MSaturation = 2659,
        [CommandAttr(Cmd = "Cgd3RGain")] Cgd3RGain = 2660,
        [CommandAttr(Cmd = "Cgd3RHue")] Cgd3RHue = 2661,
        [CommandAttr(Cmd = "Cgd3RSaturation")] Cgd3RSaturation = 2662,
        [CommandAttr(Cmd = "Cgd3YHue")] Cgd3YHue = 2663,
        [CommandAttr(Cmd = "Cgd3YSaturation")] Cgd3YSaturation = 2664,
        [CommandAttr(Cmd = "ColorMaxOnOff")] ColorMaxOnOff = 2665,
        [CommandAttr(Cmd = "DiagAcVoltage")] DiagAcVoltage = 2666,
        [CommandAttr(Cmd = "DiagActiveSource")] DiagActiveSource = 2667,
        [CommandAttr(Cmd = "DiagAltitude")] DiagAltitude = 2668,
        [CommandAttr(Cmd = "DiagAltitude2")] DiagAltitude2 = 2669,
        [CommandAttr(Cmd = "DiagDmdTemp")] DiagDmdTemp = 2670,
        [CommandAttr(Cmd = "DiagErrorCode")] DiagErrorCode = 2671,
        [CommandAttr(Cmd = "DiagErrorStatus")] DiagErrorStatus = 2672,
        [CommandAttr(Cmd = "DiagFanSpeeds")] DiagFanSpeeds = 2673,
        [CommandAttr(Cmd = "DiagHRefresh")] DiagHRefresh = 2674,
        [CommandAttr(Cmd = "DiagLampPower")] DiagLampPower = 2675,
        [CommandAttr(Cmd = "DiagLaserBank1Temp")] DiagLaserBank1Temp = 2676,
        [CommandAttr(Cmd = "DiagLaserBank2Temp")] DiagLaserBank2Temp = 2677,
        [CommandAttr(Cmd = "DiagPixelClock")] DiagPixelClock = 2678,
        [CommandAttr(Cmd = "DiagPowerInTemp")] DiagPowerInTemp = 2679,
        [CommandAttr(Cmd = "DiagPressure")] DiagPressure = 2680,
        [CommandAttr(Cmd = "DiagRadiatorInTemp")] DiagRadiatorInTemp = 2681,
        [CommandAttr(Cmd = "DiagSignal")] DiagSignal = 2682,
        [CommandAttr(Cmd = "DiagTotalHours")] DiagTotalHours = 2683,
        [CommandAttr(Cmd = "DiagVRefresh")] DiagVRefresh = 2684,
        [CommandAttr(Cmd = "DiagWaterPumpSpeed")] DiagWaterPumpSpeed = 2685,
        [CommandAttr(Cmd = "DiagnosticsDiscovery")] DiagnosticsDiscovery = 2686,
        [CommandAttr(Cmd = "DigitalZPan")] DigitalZPan = 2687,
        [CommandAttr(Cmd = "DigitalZScan")] DigitalZScan = 2688,
        [CommandAttr(Cmd = "DynamicBlackSet")] DynamicBlackSet = 2689,
        [CommandAttr(Cmd = "EBAlignPattern")] EBAlignPattern = 2690,
        [CommandAttr(Cmd = "EBAllBlack")] EBAllBlack = 2691,
        [CommandAttr(Cmd = "EBBLUBlue")] EBBLUBlue = 2692,
        [CommandAttr(Cmd = "EBBLUGreen")] EBBLUGreen = 2693,
        [CommandAttr(Cmd = "EBBLURed")] EBBLURed = 2694,
        [CommandAttr(Cmd = "EBBottomBlend")] EBBottomBlend = 2695,
        [CommandAttr(Cmd = "EBLeftBlend")] EBLeftBlend = 2696,
        [CommandAttr(Cmd = "EBRightBlend")] EBRightBlend = 2697,
        [CommandAttr(Cmd = "EBStatus")] EBStatus = 2698,
        [CommandAttr(Cmd = "EBTopBlend")] EBTopBlend = 2699,
        [CommandAttr(Cmd = "EB_BLUEBlueSelect")] EB_BLUEBlueSelect = 2700,
        [CommandAttr(Cmd = "EB_BLUEGreenSelect")] EB_BLUEGreenSelect = 2701,
        [CommandAttr(Cmd = "EB_BLUERedSelect")] EB_BLUERedSelect = 2702,
        [CommandAttr(Cmd = "EB_GREENBottomSelect")] EB_GREENBottomSelect = 2703,
        [CommandAttr(Cmd = "EB_GREENLeftSelect")] EB_GREENLeftSelect = 2704,
        [CommandAttr(Cmd = "EB_GREENRightSelect")] EB_GREENRightSelect = 2705,
        [CommandAttr(Cmd = "EB_GREENTopSelect")] EB_GREENTopSelect = 2706,
        [CommandAttr(Cmd = "EB_REDBottomSelect")] EB_REDBottomSelect = 2707,
        [CommandAttr(Cmd = "EB_REDLeftSelect")] EB_REDLeftSelect = 2708,
        [CommandAttr(Cmd = "EB_REDRightSelect")] EB_REDRightSelect = 2709,
        [CommandAttr(Cmd = "EB_REDTopSelect")] EB_REDTopSelect = 2710,
        [CommandAttr(Cmd = "EbBluLeft")] EbBluLeft = 2711,
        [CommandAttr(Cmd = "EbBluRight")] EbBluRight = 2712,
        [CommandAttr(Cmd = "EbBluTop")] EbBluTop = 2713,
        [CommandAttr(Cmd = "EbBlue")] EbBlue = 2714,
        [CommandAttr(Cmd = "EbGreen")] EbGreen = 2715,
        [CommandAttr(Cmd = "EbRed")] EbRed = 2716,
        [CommandAttr(Cmd = "Ebblubottom")] Ebblubottom = 2717,
        [CommandAttr(Cmd = "EdgeBlendAllBlu1")] EdgeBlendAllBlu1 = 2718,
        [CommandAttr(Cmd = "EdgeBlendBlueBlu1")] EdgeBlendBlueBlu1 = 2719,
        [CommandAttr(Cmd = "EdgeBlendGreenBlu1")] EdgeBlendGreenBlu1 = 2720,
        [CommandAttr(Cmd = "EdgeBlendRedBlu1")] EdgeBlendRedBlu1 = 2721,
        [CommandAttr(Cmd = "EdgeBlendReset_Write")] EdgeBlendReset_Write = 2722,
        [CommandAttr(Cmd = "EdgeBlendingBottom")] EdgeBlendingBottom = 2723,
        [CommandAttr(Cmd = "EdgeBlendingEnable1")] EdgeBlendingEnable1 = 2724,
        [CommandAttr(Cmd = "EdgeBlendingEnable2")] EdgeBlendingEnable2 = 2725,
        [CommandAttr(Cmd = "EdgeBlendingLeft")] EdgeBlendingLeft = 2726,
        [CommandAttr(Cmd = "EdgeBlendingRight")] EdgeBlendingRight = 2727,
        [CommandAttr(Cmd = "EdgeBlendingTop")] EdgeBlendingTop = 2728,
        [CommandAttr(Cmd = "ElectronicZoomHpos")] ElectronicZoomHpos = 2729,
        [CommandAttr(Cmd = "ElectronicZoomScan")] ElectronicZoomScan = 2730,
        [CommandAttr(Cmd = "ElectronicZoomSpeed")] ElectronicZoomSpeed = 2731,
        [CommandAttr(Cmd = "Emitter")] Emitter = 2732,
        [CommandAttr(Cmd = "EmitterDelay")] EmitterDelay = 2733,
        [CommandAttr(Cmd = "EmitterOutputMode")] EmitterOutputMode = 2734,
        [CommandAttr(Cmd = "EnableDhcp")] EnableDhcp = 2735,
        [CommandAttr(Cmd = "FanSpeedInfoNew")] FanSpeedInfoNew = 2736,
        [CommandAttr(Cmd = "Filter1Strength")] Filter1Strength = 2737,
        [CommandAttr(Cmd = "Filter5Strength")] Filter5Strength = 2738,
        [CommandAttr(Cmd = "FourCornerLLHorzPos")] FourCornerLLHorzPos = 2739,
        [CommandAttr(Cmd = "FourCornerLLVertPos")] FourCornerLLVertPos = 2740,
        [CommandAttr(Cmd = "FourCornerLRHorzPos")] FourCornerLRHorzPos = 2741,
        [CommandAttr(Cmd = "FourCornerLRVertPos")] FourCornerLRVertPos = 2742,
        [CommandAttr(Cmd = "FourCornerULHorzPos")] FourCornerULHorzPos = 2743,
        [CommandAttr(Cmd = "FourCornerULVertPos")] FourCornerULVertPos = 2744,
        [CommandAttr(Cmd = "FourCornerURHorzPos")] FourCornerURHorzPos = 2745,
        [CommandAttr(Cmd = "FourCornerURVertPos")] FourCornerURVertPos = 2746,
        [CommandAttr(Cmd = "FrameDelay")] FrameDelay = 2747,
        [CommandAttr(Cmd = "GetHSync")] GetHSync = 2748,
        [CommandAttr(Cmd = "GetPixelClock")] GetPixelClock = 2749,
        [CommandAttr(Cmd = "GetSignal")] GetSignal = 2750,
        [CommandAttr(Cmd = "GetVSync")] GetVSync = 2751,
        [CommandAttr(Cmd = "Get_AtmosAltitude")] Get_AtmosAltitude = 2752,
        [CommandAttr(Cmd = "Get_AtmosPressure")] Get_AtmosPressure = 2753,
        [CommandAttr(Cmd = "HPos")] HPos = 2754,
        [CommandAttr(Cmd = "HRefreshStatus")] HRefreshStatus = 2755,
        [CommandAttr(Cmd = "INFRARED_CODE")] INFRARED_CODE = 2756,
        [CommandAttr(Cmd = "INFRARED_ENABLE")] INFRARED_ENABLE = 2757,
        [CommandAttr(Cmd = "ImageWarping_3D_ArcBottom_Value")] ImageWarping_3D_ArcBottom_Value = 2758,
        [CommandAttr(Cmd = "ImageWarping_3D_ArcLeft_Value")] ImageWarping_3D_ArcLeft_Value = 2759,
        [CommandAttr(Cmd = "ImageWarping_3D_ArcRight_Value")] ImageWarping_3D_ArcRight_Value = 2760,
        [CommandAttr(Cmd = "ImageWarping_3D_ArcTop_Value")] ImageWarping_3D_ArcTop_Value = 2761,
        [CommandAttr(Cmd = "ImageWarping_3D_PBKeyH_Value")] ImageWarping_3D_PBKeyH_Value = 2762,
        [CommandAttr(Cmd = "ImageWarping_3D_PBKeyV_Value")] ImageWarping_3D_PBKeyV_Value = 2763,
        [CommandAttr(Cmd = "ImageWarping_3D_PBRotation_Value")] ImageWarping_3D_PBRotation_Value = 2764,
        [CommandAttr(Cmd = "Information")] Information = 2765,
        [CommandAttr(Cmd = "InputAutoReSync")] InputAutoReSync = 2766,
        [CommandAttr(Cmd = "IrReset")] IrReset = 2767,
        [CommandAttr(Cmd = "KeystoneHorz")] KeystoneHorz = 2768,
        [CommandAttr(Cmd = "KeystoneVert")] KeystoneVert = 2769,
        [CommandAttr(Cmd = "LampHours")] LampHours = 2770,
        [CommandAttr(Cmd = "LampHours1")] LampHours1 = 2771,
        [CommandAttr(Cmd = "LampHours2")] LampHours2 = 2772,
        [CommandAttr(Cmd = "LampHours3")] LampHours3 = 2773,
        [CommandAttr(Cmd = "LampHours4")] LampHours4 = 2774,
        [CommandAttr(Cmd = "LampPower1")] LampPower1 = 2775,
        [CommandAttr(Cmd = "LampPower2")] LampPower2 = 2776,
        [CommandAttr(Cmd = "LampPower3")] LampPower3 = 2777,
        [CommandAttr(Cmd = "LampPower4")] LampPower4 = 2778,
        [CommandAttr(Cmd = "LampPowerLock")] LampPowerLock = 2779,
        [CommandAttr(Cmd = "LampPowerLockState")] LampPowerLockState = 2780,
        [CommandAttr(Cmd = "LampPowerLockState1")] LampPowerLockState1 = 2781,
        [CommandAttr(Cmd = "LampPowerLockState2")] LampPowerLockState2 = 2782,
        [CommandAttr(Cmd = "LampPowerLockState3")] LampPowerLockState3 = 2783,
        [CommandAttr(Cmd = "LanControl")] LanControl = 2784,
        [CommandAttr(Cmd = "LanDnsServer")] LanDnsServer = 2785,
        [CommandAttr(Cmd = "LanSubnetMask")] LanSubnetMask = 2786,
        [CommandAttr(Cmd = "LaserCBCMode")] LaserCBCMode = 2787,
        [CommandAttr(Cmd = "LaserCBCState")] LaserCBCState = 2788,
        [CommandAttr(Cmd = "LaserCBCTarget")] LaserCBCTarget = 2789,
        [CommandAttr(Cmd = "LensShiftCentre")] LensShiftCentre = 2790,
        [CommandAttr(Cmd = "LensThrow2")] LensThrow2 = 2791,
        [CommandAttr(Cmd = "LensThrow3")] LensThrow3 = 2792,
        [CommandAttr(Cmd = "M2DownwardSlideBlankingBottom")] M2DownwardSlideBlankingBottom = 2793,
        [CommandAttr(Cmd = "M2LeftSlideBlankingLeft")] M2LeftSlideBlankingLeft = 2794,
        [CommandAttr(Cmd = "M2RightSlideBlankingRight")] M2RightSlideBlankingRight = 2795,
        [CommandAttr(Cmd = "M2UpwardSlideBlankingTop")] M2UpwardSlideBlankingTop = 2796,
        [CommandAttr(Cmd = "MCMatchReset")] MCMatchReset = 2797,
        [CommandAttr(Cmd = "MemoryPresetExecute")] MemoryPresetExecute = 2798,
        [CommandAttr(Cmd = "MemoryStore")] MemoryStore = 2799,
        [CommandAttr(Cmd = "MountSetting")] MountSetting = 2800,
        [CommandAttr(Cmd = "MubcGroups")] MubcGroups = 2801,
        [CommandAttr(Cmd = "MubcMode")] MubcMode = 2802,
        [CommandAttr(Cmd = "NoiseReduceReset")] NoiseReduceReset = 2803,
        [CommandAttr(Cmd = "OnScreenSettings_PictureMute_Config_Value")] OnScreenSettings_PictureMute_Config_Value = 2804,
        [CommandAttr(Cmd = "OnScreenSettings_PictureMute_FadeIn_Value")] OnScreenSettings_PictureMute_FadeIn_Value = 2805,
        [CommandAttr(Cmd = "OnScreenSettings_PictureMute_FadeOut_Value")] OnScreenSettings_PictureMute_FadeOut_Value = 2806,
        [CommandAttr(Cmd = "OverscanOnOff")] OverscanOnOff = 2807,
        [CommandAttr(Cmd = "PIPActive")] PIPActive = 2808,
        [CommandAttr(Cmd = "ParamGrpKeyLensThrow")] ParamGrpKeyLensThrow = 2809,
        [CommandAttr(Cmd = "ParamGrpPinLensThrow")] ParamGrpPinLensThrow = 2810,
        [CommandAttr(Cmd = "PerformProjector", IsAction = true)] PerformProjector = 2811,
        [CommandAttr(Cmd = "Phase")] Phase = 2812,
        [CommandAttr(Cmd = "PicMuteFade1")] PicMuteFade1 = 2813,
        [CommandAttr(Cmd = "PicMuteFade2")] PicMuteFade2 = 2814,
        [CommandAttr(Cmd = "PictureMute")] PictureMute = 2815,
        [CommandAttr(Cmd = "PinBarrelHorz")] PinBarrelHorz = 2816,
        [CommandAttr(Cmd = "PinBarrelHorzKeyStone")] PinBarrelHorzKeyStone = 2817,
        [CommandAttr(Cmd = "PinBarrelVert")] PinBarrelVert = 2818,
        [CommandAttr(Cmd = "PinBarrelVertKeyStone")] PinBarrelVertKeyStone = 2819,
        [CommandAttr(Cmd = "PortStatus")] PortStatus = 2820,
        [CommandAttr(Cmd = "PowerOffAuto")] PowerOffAuto = 2821,
        [CommandAttr(Cmd = "PowerOnAuto")] PowerOnAuto = 2822,
        [CommandAttr(Cmd = "PowerSchedule")] PowerSchedule = 2823,
        [CommandAttr(Cmd = "ProductCode")] ProductCode = 2824,
        [CommandAttr(Cmd = "ProjectorModel")] ProjectorModel = 2825,
        [CommandAttr(Cmd = "QuadCornerRotation")] QuadCornerRotation = 2826,
        [CommandAttr(Cmd = "ReadError_Information_7Bytes")] ReadError_Information_7Bytes = 2827,
        [CommandAttr(Cmd = "ReadInput")] ReadInput = 2828,
        [CommandAttr(Cmd = "Recall")] Recall = 2829,
        [CommandAttr(Cmd = "RecallMemories")] RecallMemories = 2830,
        [CommandAttr(Cmd = "SatBlue")] SatBlue = 2831,
        [CommandAttr(Cmd = "SatCyan")] SatCyan = 2832,
        [CommandAttr(Cmd = "SatGreen")] SatGreen = 2833,
        [CommandAttr(Cmd = "SatMagenta")] SatMagenta = 2834,
        [CommandAttr(Cmd = "SatRed")] SatRed = 2835,
        [CommandAttr(Cmd = "SatYellow")] SatYellow = 2836,
        [CommandAttr(Cmd = "SaveMemories")] SaveMemories = 2837,
        [CommandAttr(Cmd = "SchedulePowerStatus")] SchedulePowerStatus = 2838,
        [CommandAttr(Cmd = "SendEdgeBlendBluDecAll")] SendEdgeBlendBluDecAll = 2839,
        [CommandAttr(Cmd = "SendEdgeBlendBluIncAll")] SendEdgeBlendBluIncAll = 2840,
        [CommandAttr(Cmd = "SendLiftsGainsReset")] SendLiftsGainsReset = 2841,
        [CommandAttr(Cmd = "Set_BlueGain")] Set_BlueGain = 2842,
        [CommandAttr(Cmd = "Set_BlueLift")] Set_BlueLift = 2843,
        [CommandAttr(Cmd = "Set_GreenGain")] Set_GreenGain = 2844,
        [CommandAttr(Cmd = "Set_GreenLift")] Set_GreenLift = 2845,
        [CommandAttr(Cmd = "Set_RedGain")] Set_RedGain = 2846,
        [CommandAttr(Cmd = "Set_RedLift")] Set_RedLift = 2847,
        [CommandAttr(Cmd = "SoftVersion2")] SoftVersion2 = 2848,
        [CommandAttr(Cmd = "StandbyProjector", IsAction = true)] StandbyProjector = 2849,
        [CommandAttr(Cmd = "SubnetMask")] SubnetMask = 2850,
        [CommandAttr(Cmd = "SyncInvert")] SyncInvert = 2851,
        [CommandAttr(Cmd = "SyncOutput")] SyncOutput = 2852,
        [CommandAttr(Cmd = "SyncPhase")] SyncPhase = 2853,
        [CommandAttr(Cmd = "SyncReference")] SyncReference = 2854,
        [CommandAttr(Cmd = "SynchRef3D")] SynchRef3D = 2855,
        [CommandAttr(Cmd = "TB3DEyeSwap")] TB3DEyeSwap = 2856,
        [CommandAttr(Cmd = "TestPattern1")] TestPattern1 = 2857,
        [CommandAttr(Cmd = "Time3D")] Time3D = 2858,
        [CommandAttr(Cmd = "TwoK_Emitter")] TwoK_Emitter = 2859,
        [CommandAttr(Cmd = "VRefreshStatus")] VRefreshStatus = 2860,
        [CommandAttr(Cmd = "WarpCustom")] WarpCustom = 2861,
        [CommandAttr(Cmd = "WarpCustom6_Read")] WarpCustom6_Read = 2862,
        [CommandAttr(Cmd = "WarpMode_Read")] WarpMode_Read = 2863,
        [CommandAttr(Cmd = "WarpResetWarp_Write")] WarpResetWarp_Write = 2864,
        [CommandAttr(Cmd = "WbBlue")] WbBlue = 2865,
        [CommandAttr(Cmd = "WbGreen")] WbGreen = 2866,
        [CommandAttr(Cmd = "WbRed")] WbRed = 2867,
        [CommandAttr(Cmd = "Write3DDarkTime")] Write3DDarkTime = 2868,
        [CommandAttr(Cmd = "Write3DDominance")] Write3DDominance = 2869,
        [CommandAttr(Cmd = "Write3DFormat")] Write3DFormat = 2870,
        [CommandAttr(Cmd = "Write3DSyncRef")] Write3DSyncRef = 2871,
        [CommandAttr(Cmd = "Write3DSynchOffset")] Write3DSynchOffset = 2872,
        [CommandAttr(Cmd = "WriteArcBottom")] WriteArcBottom = 2873,
        [CommandAttr(Cmd = "WriteArcLeft")] WriteArcLeft = 2874,
        [CommandAttr(Cmd = "WriteArcRight")] WriteArcRight = 2875,
        [CommandAttr(Cmd = "WriteArcTop")] WriteArcTop = 2876,
        [CommandAttr(Cmd = "WriteAspectRatio")] WriteAspectRatio = 2877,
        [CommandAttr(Cmd = "WriteAutoPowerOff")] WriteAutoPowerOff = 2878,
        [CommandAttr(Cmd = "WriteAutoPowerOn")] WriteAutoPowerOn = 2879,
        [CommandAttr(Cmd = "WriteAutoSource")] WriteAutoSource = 2880,
        [CommandAttr(Cmd = "WriteAutoTestPattern")] WriteAutoTestPattern = 2881,
        [CommandAttr(Cmd = "WriteBlankScreen")] WriteBlankScreen = 2882,
        [CommandAttr(Cmd = "WriteBlankingBottom")] WriteBlankingBottom = 2883,
        [CommandAttr(Cmd = "WriteBlankingLeft")] WriteBlankingLeft = 2884,
        [CommandAttr(Cmd = "WriteBlankingRight")] WriteBlankingRight = 2885,
        [CommandAttr(Cmd = "WriteBlankingTop")] WriteBlankingTop = 2886,
        [CommandAttr(Cmd = "WriteBlueGain")] WriteBlueGain = 2887,
        [CommandAttr(Cmd = "WriteBlueLift")] WriteBlueLift = 2888,
        [CommandAttr(Cmd = "WriteBrightness")] WriteBrightness = 2889,
        [CommandAttr(Cmd = "WriteBrightnessCorrection")] WriteBrightnessCorrection = 2890,
        [CommandAttr(Cmd = "WriteColorMax")] WriteColorMax = 2891,
        [CommandAttr(Cmd = "WriteColorMode")] WriteColorMode = 2892,
        [CommandAttr(Cmd = "WriteColorSpace")] WriteColorSpace = 2893,
        [CommandAttr(Cmd = "WriteColorTemp")] WriteColorTemp = 2894,
        [CommandAttr(Cmd = "WriteConstantBrightness")] WriteConstantBrightness = 2895,
        [CommandAttr(Cmd = "WriteConstantBrightnessCurrent")] WriteConstantBrightnessCurrent = 2896,
        [CommandAttr(Cmd = "WriteConstantBrightnessTarget")] WriteConstantBrightnessTarget = 2897,
        [CommandAttr(Cmd = "WriteContrast")] WriteContrast = 2898,
        [CommandAttr(Cmd = "WriteCorner4PointAdjLL")] WriteCorner4PointAdjLL = 2899,
        [CommandAttr(Cmd = "WriteCorner4PointAdjLR")] WriteCorner4PointAdjLR = 2900,
        [CommandAttr(Cmd = "WriteCorner4PointAdjUL")] WriteCorner4PointAdjUL = 2901,
        [CommandAttr(Cmd = "WriteCorner4PointAdjUR")] WriteCorner4PointAdjUR = 2902,
        [CommandAttr(Cmd = "WriteCorner4PointPosLL")] WriteCorner4PointPosLL = 2903,
        [CommandAttr(Cmd = "WriteCorner4PointPosLR")] WriteCorner4PointPosLR = 2904,
        [CommandAttr(Cmd = "WriteCorner4PointPosUL")] WriteCorner4PointPosUL = 2905,
        [CommandAttr(Cmd = "WriteCorner4PointPosUR")] WriteCorner4PointPosUR = 2906,
        [CommandAttr(Cmd = "WriteDate")] WriteDate = 2907,
        [CommandAttr(Cmd = "WriteDigitalZoom")] WriteDigitalZoom = 2908,
        [CommandAttr(Cmd = "WriteDigitalZoomPan")] WriteDigitalZoomPan = 2909,
        [CommandAttr(Cmd = "WriteDigitalZoomScan")] WriteDigitalZoomScan = 2910,
        [CommandAttr(Cmd = "WriteDynamicBlackting")] WriteDynamicBlackting = 2911,
        [CommandAttr(Cmd = "WriteEdgeBlendAlignPattern")] WriteEdgeBlendAlignPattern = 2912,
        [CommandAttr(Cmd = "WriteEdgeBlendBluBlue")] WriteEdgeBlendBluBlue = 2913,
        [CommandAttr(Cmd = "WriteEdgeBlendBluGreen")] WriteEdgeBlendBluGreen = 2914,
        [CommandAttr(Cmd = "WriteEdgeBlendBluRed")] WriteEdgeBlendBluRed = 2915,
        [CommandAttr(Cmd = "WriteEdgeBlendBluWidthB")] WriteEdgeBlendBluWidthB = 2916,
        [CommandAttr(Cmd = "WriteEdgeBlendBluWidthL")] WriteEdgeBlendBluWidthL = 2917,
        [CommandAttr(Cmd = "WriteEdgeBlendBluWidthR")] WriteEdgeBlendBluWidthR = 2918,
        [CommandAttr(Cmd = "WriteEdgeBlendBluWidthT")] WriteEdgeBlendBluWidthT = 2919,
        [CommandAttr(Cmd = "WriteEdgeBlendBlueDecIncAll")] WriteEdgeBlendBlueDecIncAll = 2920,
        [CommandAttr(Cmd = "WriteEdgeBlendStartB")] WriteEdgeBlendStartB = 2921,
        [CommandAttr(Cmd = "WriteEdgeBlendStartL")] WriteEdgeBlendStartL = 2922,
        [CommandAttr(Cmd = "WriteEdgeBlendStartR")] WriteEdgeBlendStartR = 2923,
        [CommandAttr(Cmd = "WriteEdgeBlendStartT")] WriteEdgeBlendStartT = 2924,
        [CommandAttr(Cmd = "WriteEdgeBlendStatus")] WriteEdgeBlendStatus = 2925,
        [CommandAttr(Cmd = "WriteEdgeBlendWidthB")] WriteEdgeBlendWidthB = 2926,
        [CommandAttr(Cmd = "WriteEdgeBlendWidthL")] WriteEdgeBlendWidthL = 2927,
        [CommandAttr(Cmd = "WriteEdgeBlendWidthR")] WriteEdgeBlendWidthR = 2928,
        [CommandAttr(Cmd = "WriteEdgeBlendWidthT")] WriteEdgeBlendWidthT = 2929,
        [CommandAttr(Cmd = "WriteFreeze")] WriteFreeze = 2930,
        [CommandAttr(Cmd = "WriteGamma")] WriteGamma = 2931,
        [CommandAttr(Cmd = "WriteGreenGain")] WriteGreenGain = 2932,
        [CommandAttr(Cmd = "WriteGreenLift")] WriteGreenLift = 2933,
        [CommandAttr(Cmd = "WriteHSGGainBlue")] WriteHSGGainBlue = 2934,
        [CommandAttr(Cmd = "WriteHSGGainCyan")] WriteHSGGainCyan = 2935,
        [CommandAttr(Cmd = "WriteHSGGainGreen")] WriteHSGGainGreen = 2936,
        [CommandAttr(Cmd = "WriteHSGGainMagenta")] WriteHSGGainMagenta = 2937,
        [CommandAttr(Cmd = "WriteHSGGainRed")] WriteHSGGainRed = 2938,
        [CommandAttr(Cmd = "WriteHSGGainYellow")] WriteHSGGainYellow = 2939,
        [CommandAttr(Cmd = "WriteHSGHueBlue")] WriteHSGHueBlue = 2940,
        [CommandAttr(Cmd = "WriteHSGHueCyan")] WriteHSGHueCyan = 2941,
        [CommandAttr(Cmd = "WriteHSGHueGreen")] WriteHSGHueGreen = 2942,
        [CommandAttr(Cmd = "WriteHSGHueMagenta")] WriteHSGHueMagenta = 2943,
        [CommandAttr(Cmd = "WriteHSGHueRed")] WriteHSGHueRed = 2944,
        [CommandAttr(Cmd = "WriteHSGHueYellow")] WriteHSGHueYellow = 2945,
        [CommandAttr(Cmd = "WriteHSGSaturationBlue")] WriteHSGSaturationBlue = 2946,
        [CommandAttr(Cmd = "WriteHSGSaturationCyan")] WriteHSGSaturationCyan = 2947,
        [CommandAttr(Cmd = "WriteHSGSaturationGreen")] WriteHSGSaturationGreen = 2948,
        [CommandAttr(Cmd = "WriteHSGSaturationMagenta")] WriteHSGSaturationMagenta = 2949,
        [CommandAttr(Cmd = "WriteHSGSaturationRed")] WriteHSGSaturationRed = 2950,
        [CommandAttr(Cmd = "WriteHSGSaturationYellow")] WriteHSGSaturationYellow = 2951,
        [CommandAttr(Cmd = "WriteHSGWhiteBalanceBlue")] WriteHSGWhiteBalanceBlue = 2952,
        [CommandAttr(Cmd = "WriteHSGWhiteBalanceGreen")] WriteHSGWhiteBalanceGreen = 2953,
        [CommandAttr(Cmd = "WriteHSGWhiteBalanceRed")] WriteHSGWhiteBalanceRed = 2954,
        [CommandAttr(Cmd = "WriteHdr")] WriteHdr = 2955,
        [CommandAttr(Cmd = "WriteHighAltitude")] WriteHighAltitude = 2956,
        [CommandAttr(Cmd = "WriteHorizontalKeystone")] WriteHorizontalKeystone = 2957,
        [CommandAttr(Cmd = "WriteHorizontalPinBarrel")] WriteHorizontalPinBarrel = 2958,
        [CommandAttr(Cmd = "WriteHotKey1")] WriteHotKey1 = 2959,
        [CommandAttr(Cmd = "WriteHotKey2")] WriteHotKey2 = 2960,
        [CommandAttr(Cmd = "WriteHotKey3")] WriteHotKey3 = 2961,
        [CommandAttr(Cmd = "WriteHue")] WriteHue = 2962,
        [CommandAttr(Cmd = "WriteIRRemoteCodeset")] WriteIRRemoteCodeset = 2963,
        [CommandAttr(Cmd = "WriteIRTransmissionEnable")] WriteIRTransmissionEnable = 2964,
        [CommandAttr(Cmd = "WriteInstantStartUp")] WriteInstantStartUp = 2965,
        [CommandAttr(Cmd = "WriteKeyBacklight")] WriteKeyBacklight = 2966,
        [CommandAttr(Cmd = "WriteKeystoneLensThrow")] WriteKeystoneLensThrow = 2967,
        [CommandAttr(Cmd = "WriteKeystoneRotation")] WriteKeystoneRotation = 2968,
        [CommandAttr(Cmd = "WriteLANAmxControl")] WriteLANAmxControl = 2969,
        [CommandAttr(Cmd = "WriteLANDHCP")] WriteLANDHCP = 2970,
        [CommandAttr(Cmd = "WriteLANDNS")] WriteLANDNS = 2971,
        [CommandAttr(Cmd = "WriteLANGateway")] WriteLANGateway = 2972,
        [CommandAttr(Cmd = "WriteLANIP")] WriteLANIP = 2973,
        [CommandAttr(Cmd = "WriteLANMac")] WriteLANMac = 2974,
        [CommandAttr(Cmd = "WriteLANSubnetMask")] WriteLANSubnetMask = 2975,
        [CommandAttr(Cmd = "WriteLaserMode")] WriteLaserMode = 2976,
        [CommandAttr(Cmd = "WriteLaserPower")] WriteLaserPower = 2977,
        [CommandAttr(Cmd = "WriteLensLock")] WriteLensLock = 2978,
        [CommandAttr(Cmd = "WriteLensType")] WriteLensType = 2979,
        [CommandAttr(Cmd = "WriteLightOffTimer")] WriteLightOffTimer = 2980,
        [CommandAttr(Cmd = "WriteMotionPicture")] WriteMotionPicture = 2981,
        [CommandAttr(Cmd = "WriteMubcEnable")] WriteMubcEnable = 2982,
        [CommandAttr(Cmd = "WriteMubcGroup")] WriteMubcGroup = 2983,
        [CommandAttr(Cmd = "WriteMubcRefreshTime")] WriteMubcRefreshTime = 2984,
        [CommandAttr(Cmd = "WriteNoiseReductionLevel")] WriteNoiseReductionLevel = 2985,
        [CommandAttr(Cmd = "WriteOSDLanguage")] WriteOSDLanguage = 2986,
        [CommandAttr(Cmd = "WriteOSDMenuPosition")] WriteOSDMenuPosition = 2987,
        [CommandAttr(Cmd = "WriteOSDMessageBox")] WriteOSDMessageBox = 2988,
        [CommandAttr(Cmd = "WriteOSDRotation")] WriteOSDRotation = 2989,
        [CommandAttr(Cmd = "WriteOSDTimer")] WriteOSDTimer = 2990,
        [CommandAttr(Cmd = "WriteOSDTransparency")] WriteOSDTransparency = 2991,
        [CommandAttr(Cmd = "WriteOrientation")] WriteOrientation = 2992,
        [CommandAttr(Cmd = "WriteOutputFramerate")] WriteOutputFramerate = 2993,
        [CommandAttr(Cmd = "WriteOverscan")] WriteOverscan = 2994,
        [CommandAttr(Cmd = "WritePicMuteFadeIn")] WritePicMuteFadeIn = 2995,
        [CommandAttr(Cmd = "WritePicMuteFadeOut")] WritePicMuteFadeOut = 2996,
        [CommandAttr(Cmd = "WritePicMutueConfiguration")] WritePicMutueConfiguration = 2997,
        [CommandAttr(Cmd = "WritePinBarrelKeystoneH")] WritePinBarrelKeystoneH = 2998,
        [CommandAttr(Cmd = "WritePinBarrelKeystoneV")] WritePinBarrelKeystoneV = 2999,
        [CommandAttr(Cmd = "WritePinBarrelLensThrow")] WritePinBarrelLensThrow = 3000,
        [CommandAttr(Cmd = "WritePinBarrelRotation")] WritePinBarrelRotation = 3001,
        [CommandAttr(Cmd = "WritePipInput")] WritePipInput = 3002,
        [CommandAttr(Cmd = "WritePipMode")] WritePipMode = 3003,
        [CommandAttr(Cmd = "WritePipPosition")] WritePipPosition = 3004,
        [CommandAttr(Cmd = "WritePower")] WritePower = 3005,
        [CommandAttr(Cmd = "WriteRedGain")] WriteRedGain = 3006,
        [CommandAttr(Cmd = "WriteRedLift")] WriteRedLift = 3007,
        [CommandAttr(Cmd = "WriteRotation")] WriteRotation = 3008,
        [CommandAttr(Cmd = "WriteSaturation")] WriteSaturation = 3009,
        [CommandAttr(Cmd = "WriteSchedulePowerMode")] WriteSchedulePowerMode = 3010,
        [CommandAttr(Cmd = "WriteSchedulePowerMode1")] WriteSchedulePowerMode1 = 3011,
        [CommandAttr(Cmd = "WriteSchedulePowerMode2")] WriteSchedulePowerMode2 = 3012,
        [CommandAttr(Cmd = "WriteSchedulePowerMode3")] WriteSchedulePowerMode3 = 3013,
        [CommandAttr(Cmd = "WriteSchedulePowerMode4")] WriteSchedulePowerMode4 = 3014,
        [CommandAttr(Cmd = "WriteSchedulePowerMode5")] WriteSchedulePowerMode5 = 3015,
        [CommandAttr(Cmd = "WriteSchedulePowerMode6")] WriteSchedulePowerMode6 = 3016,
        [CommandAttr(Cmd = "WriteSchedulePowerMode7")] WriteSchedulePowerMode7 = 3017,
        [CommandAttr(Cmd = "WriteSchedulePowerMode8")] WriteSchedulePowerMode8 = 3018,
        [CommandAttr(Cmd = "WriteScreenSetting")] WriteScreenSetting = 3019,
        [CommandAttr(Cmd = "WriteSelectWarp")] WriteSelectWarp = 3020,
        [CommandAttr(Cmd = "WriteSharpness")] WriteSharpness = 3021,
        [CommandAttr(Cmd = "WriteShutter")] WriteShutter = 3022,
        [CommandAttr(Cmd = "WriteSmearReduction")] WriteSmearReduction = 3023,
        [CommandAttr(Cmd = "WriteStandbyPeriod")] WriteStandbyPeriod = 3024,
        [CommandAttr(Cmd = "WriteStandbyPower")] WriteStandbyPower = 3025,
        [CommandAttr(Cmd = "WriteStartUpLogo")] WriteStartUpLogo = 3026,
        [CommandAttr(Cmd = "WriteTestPattern")] WriteTestPattern = 3027,
        [CommandAttr(Cmd = "WriteTime")] WriteTime = 3028,
        [CommandAttr(Cmd = "WriteTimeZone")] WriteTimeZone = 3029,
        [CommandAttr(Cmd = "WriteTrigger1")] WriteTrigger1 = 3030,
        [CommandAttr(Cmd = "WriteTrigger2")] WriteTrigger2 = 3031,
        [CommandAttr(Cmd = "WriteVGAPhase")] WriteVGAPhase = 3032,
        [CommandAttr(Cmd = "WriteVGASyncLevel")] WriteVGASyncLevel = 3033,
        [CommandAttr(Cmd = "WriteVGATracking")] WriteVGATracking = 3034,
        [CommandAttr(Cmd = "WriteVerticalKeystone")] WriteVerticalKeystone = 3035,
        [CommandAttr(Cmd = "WriteVerticalPinBarrel")] WriteVerticalPinBarrel = 3036,
        [CommandAttr(Cmd = "WriteWarpCustomMode")] WriteWarpCustomMode = 3037,
        [CommandAttr(Cmd = "Write_EDIDMode_DP")] Write_EDIDMode_DP = 3038,
        [CommandAttr(Cmd = "Write_EDIDMode_HDBT")] Write_EDIDMode_HDBT = 3039,
        [CommandAttr(Cmd = "Write_EDIDMode_HDMI1")] Write_EDIDMode_HDMI1 = 3040,
        [CommandAttr(Cmd = "Write_EDIDMode_HDMI2")] Write_EDIDMode_HDMI2 = 3041,
        [CommandAttr(Cmd = "Write_EDIDMode_HDMI3")] Write_EDIDMode_HDMI3 = 3042,
        [CommandAttr(Cmd = "Write_EDIDMode_HDMI4")] Write_EDIDMode_HDMI4 = 3043,
        [CommandAttr(Cmd = "Zoom")] Zoom = 3044,
        [CommandAttr(Cmd = "ZoomPan")] ZoomPan = 3045,
        [CommandAttr(Cmd = "ZoomScan")] ZoomScan = 3046,
        [CommandAttr(Cmd = "AirPressureInfo")] AirPressureInfo = 3047,
        [CommandAttr(Cmd = "AltitudeReading")] AltitudeReading = 3048,
        [CommandAttr(Cmd = "AmbBrightCorrection")] AmbBrightCorrection = 3049,
        [CommandAttr(Cmd = "AmbientTempInfo")] AmbientTempInfo = 3050,
        [CommandAttr(Cmd = "AtmosAltitudeEx")] AtmosAltitudeEx = 3051,
        [CommandAttr(Cmd = "AutomaticPowerOn")] AutomaticPowerOn = 3052,
        [CommandAttr(Cmd = "AutomaticPowerSaving")] AutomaticPowerSaving = 3053,
        [CommandAttr(Cmd = "BarrelHorizontalPincushion")] BarrelHorizontalPincushion = 3054,
        [CommandAttr(Cmd = "BarrelPinHKeystone")] BarrelPinHKeystone = 3055,
        [CommandAttr(Cmd = "BarrelPinRotation")] BarrelPinRotation = 3056,
        [CommandAttr(Cmd = "BarrelPinVKeystone")] BarrelPinVKeystone = 3057,
        [CommandAttr(Cmd = "BarrelVerticalPincushion")] BarrelVerticalPincushion = 3058,
        [CommandAttr(Cmd = "BlankingBottomRight")] BlankingBottomRight = 3059,
        [CommandAttr(Cmd = "BlankingBottomRight3D")] BlankingBottomRight3D = 3060,
        [CommandAttr(Cmd = "BlankingLeftTop")] BlankingLeftTop = 3061,
        [CommandAttr(Cmd = "BlankingLeftTop3D")] BlankingLeftTop3D = 3062,
        [CommandAttr(Cmd = "BlankingRightBottom")] BlankingRightBottom = 3063,
        [CommandAttr(Cmd = "BlankingRightBottom3D")] BlankingRightBottom3D = 3064,
        [CommandAttr(Cmd = "BlankingTopLeft")] BlankingTopLeft = 3065,
        [CommandAttr(Cmd = "BlankingTopLeft3D")] BlankingTopLeft3D = 3066,
        [CommandAttr(Cmd = "BlueGainOffset")] BlueGainOffset = 3067,
        [CommandAttr(Cmd = "BlueHueOffset")] BlueHueOffset = 3068,
        [CommandAttr(Cmd = "BlueSaturationOffset")] BlueSaturationOffset = 3069,
        [CommandAttr(Cmd = "BrightnessAuto")] BrightnessAuto = 3070,
        [CommandAttr(Cmd = "Chroma")] Chroma = 3071,
        [CommandAttr(Cmd = "ColorAutoTestPattern")] ColorAutoTestPattern = 3072,
        [CommandAttr(Cmd = "ColorBalanceRGBLampCommand")] ColorBalanceRGBLampCommand = 3073,
        [CommandAttr(Cmd = "ColorBlueGain")] ColorBlueGain = 3074,
        [CommandAttr(Cmd = "ColorBlueHue")] ColorBlueHue = 3075,
        [CommandAttr(Cmd = "ColorBlueSaturation")] ColorBlueSaturation = 3076,
        [CommandAttr(Cmd = "ColorCyanGain")] ColorCyanGain = 3077,
        [CommandAttr(Cmd = "ColorCyanHue")] ColorCyanHue = 3078,
        [CommandAttr(Cmd = "ColorCyanSaturation")] ColorCyanSaturation = 3079,
        [CommandAttr(Cmd = "ColorGainBlue")] ColorGainBlue = 3080,
        [CommandAttr(Cmd = "ColorGainGreen")] ColorGainGreen = 3081,
        [CommandAttr(Cmd = "ColorGainRed")] ColorGainRed = 3082,
        [CommandAttr(Cmd = "ColorGreenGain")] ColorGreenGain = 3083,
        [CommandAttr(Cmd = "ColorGreenHue")] ColorGreenHue = 3084,
        [CommandAttr(Cmd = "ColorGreenSaturation")] ColorGreenSaturation = 3085,
        [CommandAttr(Cmd = "ColorLiftBlue")] ColorLiftBlue = 3086,
        [CommandAttr(Cmd = "ColorLiftGreen")] ColorLiftGreen = 3087,
        [CommandAttr(Cmd = "ColorLiftRed")] ColorLiftRed = 3088,
        [CommandAttr(Cmd = "ColorMagentaGain")] ColorMagentaGain = 3089,
        [CommandAttr(Cmd = "ColorMagentaHue")] ColorMagentaHue = 3090,
        [CommandAttr(Cmd = "ColorMagentaSaturation")] ColorMagentaSaturation = 3091,
        [CommandAttr(Cmd = "ColorModeExtended")] ColorModeExtended = 3092,
        [CommandAttr(Cmd = "ColorRedGain")] ColorRedGain = 3093,
        [CommandAttr(Cmd = "ColorRedHue")] ColorRedHue = 3094,
        [CommandAttr(Cmd = "ColorRedSaturation")] ColorRedSaturation = 3095,
        [CommandAttr(Cmd = "ColorTempGdBxH")] ColorTempGdBxH = 3096,
        [CommandAttr(Cmd = "ColorTempGdBxL")] ColorTempGdBxL = 3097,
        [CommandAttr(Cmd = "ColorTempGdByH")] ColorTempGdByH = 3098,
        [CommandAttr(Cmd = "ColorTempGdByL")] ColorTempGdByL = 3099,
        [CommandAttr(Cmd = "ColorTempGdCxH")] ColorTempGdCxH = 3100,
        [CommandAttr(Cmd = "ColorTempGdCxL")] ColorTempGdCxL = 3101,
        [CommandAttr(Cmd = "ColorTempGdCyH")] ColorTempGdCyH = 3102,
        [CommandAttr(Cmd = "ColorTempGdCyL")] ColorTempGdCyL = 3103,
        [CommandAttr(Cmd = "ColorTempGdGxH")] ColorTempGdGxH = 3104,
        [CommandAttr(Cmd = "ColorTempGdGxL")] ColorTempGdGxL = 3105,
        [CommandAttr(Cmd = "ColorTempGdGyH")] ColorTempGdGyH = 3106,
        [CommandAttr(Cmd = "ColorTempGdGyL")] ColorTempGdGyL = 3107,
        [CommandAttr(Cmd = "ColorTempGdMxH")] ColorTempGdMxH = 3108,
        [CommandAttr(Cmd = "ColorTempGdMxL")] ColorTempGdMxL = 3109,
        [CommandAttr(Cmd = "ColorTempGdMyH")] ColorTempGdMyH = 3110,
        [CommandAttr(Cmd = "ColorTempGdMyL")] ColorTempGdMyL = 3111,
        [CommandAttr(Cmd = "ColorTempGdRxH")] ColorTempGdRxH = 3112,
        [CommandAttr(Cmd = "ColorTempGdRxL")] ColorTempGdRxL = 3113,
        [CommandAttr(Cmd = "ColorTempGdRyH")] ColorTempGdRyH = 3114,
        [CommandAttr(Cmd = "ColorTempGdRyL")] ColorTempGdRyL = 3115,
        [CommandAttr(Cmd = "ColorTempGdWxH")] ColorTempGdWxH = 3116,
        [CommandAttr(Cmd = "ColorTempGdWxL")] ColorTempGdWxL = 3117,
        [CommandAttr(Cmd = "ColorTempGdWyH")] ColorTempGdWyH = 3118,
        [CommandAttr(Cmd = "ColorTempGdWyL")] ColorTempGdWyL = 3119,
        [CommandAttr(Cmd = "ColorTempGdYxH")] ColorTempGdYxH = 3120,
        [CommandAttr(Cmd = "ColorTempGdYxL")] ColorTempGdYxL = 3121,
        [CommandAttr(Cmd = "ColorTempGdYyH")] ColorTempGdYyH = 3122,
        [CommandAttr(Cmd = "ColorTempGdYyL")] ColorTempGdYyL = 3123,
        [CommandAttr(Cmd = "ColorWhiteBalanceBlue")] ColorWhiteBalanceBlue = 3124,
        [CommandAttr(Cmd = "ColorWhiteBalanceGreen")] ColorWhiteBalanceGreen = 3125,
        [CommandAttr(Cmd = "ColorWhiteBalanceRed")] ColorWhiteBalanceRed = 3126,
        [CommandAttr(Cmd = "ColorYellowGain")] ColorYellowGain = 3127,
        [CommandAttr(Cmd = "ColorYellowHue")] ColorYellowHue = 3128,
        [CommandAttr(Cmd = "ColorYellowSaturation")] ColorYellowSaturation = 3129,
        [CommandAttr(Cmd = "CumulativeLightSource")] CumulativeLightSource = 3130,
        [CommandAttr(Cmd = "CumulativeSourceTime")] CumulativeSourceTime = 3131,
        [CommandAttr(Cmd = "CurrentMemoryPreset")] CurrentMemoryPreset = 3132,
        [CommandAttr(Cmd = "CurrentResolution")] CurrentResolution = 3133,
        [CommandAttr(Cmd = "CurrentSource")] CurrentSource = 3134,
        [CommandAttr(Cmd = "CyanGainOffset")] CyanGainOffset = 3135,
        [CommandAttr(Cmd = "CyanHueOffset")] CyanHueOffset = 3136,
        [CommandAttr(Cmd = "CyanSaturationOffset")] CyanSaturationOffset = 3137,
        [CommandAttr(Cmd = "DSPSchedu1DayOff")] DSPSchedu1DayOff = 3138,
        [CommandAttr(Cmd = "DSPSchedu1DayOn")] DSPSchedu1DayOn = 3139,
        [CommandAttr(Cmd = "DSPSchedu1TimeOff")] DSPSchedu1TimeOff = 3140,
        [CommandAttr(Cmd = "DSPSchedu1TimeOn")] DSPSchedu1TimeOn = 3141,
        [CommandAttr(Cmd = "DSPSchedu2DayOff")] DSPSchedu2DayOff = 3142,
        [CommandAttr(Cmd = "DSPSchedu2DayOn")] DSPSchedu2DayOn = 3143,
        [CommandAttr(Cmd = "DSPSchedu2TimeOff")] DSPSchedu2TimeOff = 3144,
        [CommandAttr(Cmd = "DSPSchedu2TimeOn")] DSPSchedu2TimeOn = 3145,
        [CommandAttr(Cmd = "DSPScheduPower")] DSPScheduPower = 3146,
        [CommandAttr(Cmd = "DarkTimeNP")] DarkTimeNP = 3147,
        [CommandAttr(Cmd = "DateSetting")] DateSetting = 3148,
        [CommandAttr(Cmd = "DigitalPanning")] DigitalPanning = 3149,
        [CommandAttr(Cmd = "DigitalScroll")] DigitalScroll = 3150,
        [CommandAttr(Cmd = "DiscoveryString")] DiscoveryString = 3151,
        [CommandAttr(Cmd = "DmdTempInfo")] DmdTempInfo = 3152,
        [CommandAttr(Cmd = "Dominantdata")] Dominantdata = 3153,
        [CommandAttr(Cmd = "EBBLUAll")] EBBLUAll = 3154,
        [CommandAttr(Cmd = "EBBLUDecrementAll")] EBBLUDecrementAll = 3155,
        [CommandAttr(Cmd = "EBBLUIncrementAll")] EBBLUIncrementAll = 3156,
        [CommandAttr(Cmd = "EB_WIDTH_OFF")] EB_WIDTH_OFF = 3157,
        [CommandAttr(Cmd = "EbBlankingBottomRight")] EbBlankingBottomRight = 3158,
        [CommandAttr(Cmd = "EbBlankingLeftTop")] EbBlankingLeftTop = 3159,
        [CommandAttr(Cmd = "EbBlankingRightBottom")] EbBlankingRightBottom = 3160,
        [CommandAttr(Cmd = "EbBlankingTopLeft")] EbBlankingTopLeft = 3161,
        [CommandAttr(Cmd = "EbBluBlockBottom")] EbBluBlockBottom = 3162,
        [CommandAttr(Cmd = "EbBluBlockLeft")] EbBluBlockLeft = 3163,
        [CommandAttr(Cmd = "EbBluBlockRight")] EbBluBlockRight = 3164,
        [CommandAttr(Cmd = "EbBluBlockTop")] EbBluBlockTop = 3165,
        [CommandAttr(Cmd = "EbPatternBlue")] EbPatternBlue = 3166,
        [CommandAttr(Cmd = "EbPatternGreen")] EbPatternGreen = 3167,
        [CommandAttr(Cmd = "EbPatternGrey")] EbPatternGrey = 3168,
        [CommandAttr(Cmd = "EbPatternRed")] EbPatternRed = 3169,
        [CommandAttr(Cmd = "EdgeBlendBlueB")] EdgeBlendBlueB = 3170,
        [CommandAttr(Cmd = "EdgeBlendBlueBottom")] EdgeBlendBlueBottom = 3171,
        [CommandAttr(Cmd = "EdgeBlendBlueG")] EdgeBlendBlueG = 3172,
        [CommandAttr(Cmd = "EdgeBlendBlueLeft")] EdgeBlendBlueLeft = 3173,
        [CommandAttr(Cmd = "EdgeBlendBlueR")] EdgeBlendBlueR = 3174,
        [CommandAttr(Cmd = "EdgeBlendBlueRight")] EdgeBlendBlueRight = 3175,
        [CommandAttr(Cmd = "EdgeBlendBlueTop")] EdgeBlendBlueTop = 3176,
        [CommandAttr(Cmd = "ErrInfo")] ErrInfo = 3177,
        [CommandAttr(Cmd = "FineSync")] FineSync = 3178,
        [CommandAttr(Cmd = "GreenGainOffset")] GreenGainOffset = 3179,
        [CommandAttr(Cmd = "GreenHueOffset")] GreenHueOffset = 3180,
        [CommandAttr(Cmd = "GreenSaturationOffset")] GreenSaturationOffset = 3181,
        [CommandAttr(Cmd = "HPinBarrelKs")] HPinBarrelKs = 3182,
        [CommandAttr(Cmd = "Horizontal")] Horizontal = 3183,
        [CommandAttr(Cmd = "HorzFreq")] HorzFreq = 3184,
        [CommandAttr(Cmd = "HorzVertRatio")] HorzVertRatio = 3185,
        [CommandAttr(Cmd = "HotkeySetup1Key")] HotkeySetup1Key = 3186,
        [CommandAttr(Cmd = "HotkeySetup2Key")] HotkeySetup2Key = 3187,
        [CommandAttr(Cmd = "HotkeySetup3Key")] HotkeySetup3Key = 3188,
        [CommandAttr(Cmd = "INFO_SERIAL_NUMBER")] INFO_SERIAL_NUMBER = 3189,
        [CommandAttr(Cmd = "INFO_SIGNAL_INFORMATION")] INFO_SIGNAL_INFORMATION = 3190,
        [CommandAttr(Cmd = "IRChannel")] IRChannel = 3191,
        [CommandAttr(Cmd = "IRFunction")] IRFunction = 3192,
        [CommandAttr(Cmd = "InputResolution")] InputResolution = 3193,
        [CommandAttr(Cmd = "InputSelectStatus")] InputSelectStatus = 3194,
        [CommandAttr(Cmd = "InternalTestPattern")] InternalTestPattern = 3195,
        [CommandAttr(Cmd = "InvertSignal")] InvertSignal = 3196,
        [CommandAttr(Cmd = "InvertSignalGet")] InvertSignalGet = 3197,
        [CommandAttr(Cmd = "IrLedDarkTime")] IrLedDarkTime = 3198,
        [CommandAttr(Cmd = "IrStatus3d")] IrStatus3d = 3199,
        [CommandAttr(Cmd = "IrSwitch")] IrSwitch = 3200,
        [CommandAttr(Cmd = "LAMP_STATUS")] LAMP_STATUS = 3201,
        [CommandAttr(Cmd = "LAYOUT_EDID_SELECT_DP_MODE")] LAYOUT_EDID_SELECT_DP_MODE = 3202,
        [CommandAttr(Cmd = "LAYOUT_EDID_SELECT_HDMI_1_MODE")] LAYOUT_EDID_SELECT_HDMI_1_MODE = 3203,
        [CommandAttr(Cmd = "LAYOUT_EDID_SELECT_HDMI_2_MODE")] LAYOUT_EDID_SELECT_HDMI_2_MODE = 3204,
        [CommandAttr(Cmd = "LAYOUT_EDID_SELECT_HDMI_3_MODE")] LAYOUT_EDID_SELECT_HDMI_3_MODE = 3205,
        [CommandAttr(Cmd = "LAYOUT_EDID_SELECT_HDMI_4_MODE")] LAYOUT_EDID_SELECT_HDMI_4_MODE = 3206,
        [CommandAttr(Cmd = "LAYOUT_STANDBY_POWER_MODE")] LAYOUT_STANDBY_POWER_MODE = 3207,
        [CommandAttr(Cmd = "LENS_LENS_TYPE")] LENS_LENS_TYPE = 3208,
        [CommandAttr(Cmd = "LENS_PARK_LOCK_SETTING")] LENS_PARK_LOCK_SETTING = 3209,
        [CommandAttr(Cmd = "LampHour", IsAction = true)] LampHour = 3210,
        [CommandAttr(Cmd = "LampSetting")] LampSetting = 3211,
        [CommandAttr(Cmd = "LaserCoolant1Temp")] LaserCoolant1Temp = 3212,
        [CommandAttr(Cmd = "LaserCoolant2Temp")] LaserCoolant2Temp = 3213,
        [CommandAttr(Cmd = "LensThrowA")] LensThrowA = 3214,
        [CommandAttr(Cmd = "LensThrowP")] LensThrowP = 3215,
        [CommandAttr(Cmd = "LensType2")] LensType2 = 3216,
        [CommandAttr(Cmd = "LiftBlue")] LiftBlue = 3217,
        [CommandAttr(Cmd = "LiftGreen")] LiftGreen = 3218,
        [CommandAttr(Cmd = "LiftRed")] LiftRed = 3219,
        [CommandAttr(Cmd = "LiftsResetAll")] LiftsResetAll = 3220,
        [CommandAttr(Cmd = "LightOffTimeout")] LightOffTimeout = 3221,
        [CommandAttr(Cmd = "LightTimerOff")] LightTimerOff = 3222,
        [CommandAttr(Cmd = "MagentaGainOffset")] MagentaGainOffset = 3223,
        [CommandAttr(Cmd = "MagentaHueOffset")] MagentaHueOffset = 3224,
        [CommandAttr(Cmd = "MagentaSaturationOffset")] MagentaSaturationOffset = 3225,
        [CommandAttr(Cmd = "McgdRGX")] McgdRGX = 3226,
        [CommandAttr(Cmd = "McgdRGY")] McgdRGY = 3227,
        [CommandAttr(Cmd = "MemoryRecallEx")] MemoryRecallEx = 3228,
        [CommandAttr(Cmd = "MenuLanguage")] MenuLanguage = 3229,
        [CommandAttr(Cmd = "MenuPosition")] MenuPosition = 3230,
        [CommandAttr(Cmd = "MenuTransparency")] MenuTransparency = 3231,
        [CommandAttr(Cmd = "MessageBox")] MessageBox = 3232,
        [CommandAttr(Cmd = "MubcEnableState")] MubcEnableState = 3233,
        [CommandAttr(Cmd = "MutiBrightnessControl")] MutiBrightnessControl = 3234,
        [CommandAttr(Cmd = "MutiBrightnessControlGroup")] MutiBrightnessControlGroup = 3235,
        [CommandAttr(Cmd = "MutiBrightnessControlRefreshTime")] MutiBrightnessControlRefreshTime = 3236,
        [CommandAttr(Cmd = "NETWORK_LAN_AMX_CONTROL")] NETWORK_LAN_AMX_CONTROL = 3237,
        [CommandAttr(Cmd = "NETWORK_LAN_DNS")] NETWORK_LAN_DNS = 3238,
        [CommandAttr(Cmd = "NETWORK_LAN_GATEWAY")] NETWORK_LAN_GATEWAY = 3239,
        [CommandAttr(Cmd = "NETWORK_LAN_IP_ADDRESS")] NETWORK_LAN_IP_ADDRESS = 3240,
        [CommandAttr(Cmd = "NETWORK_LAN_MAC_ADDRESS")] NETWORK_LAN_MAC_ADDRESS = 3241,
        [CommandAttr(Cmd = "NETWORK_LAN_SUBNET")] NETWORK_LAN_SUBNET = 3242,
        [CommandAttr(Cmd = "NETWORK_LAN_USE_DHCP")] NETWORK_LAN_USE_DHCP = 3243,
        [CommandAttr(Cmd = "NetworkLanDhcp")] NetworkLanDhcp = 3244,
        [CommandAttr(Cmd = "NetworkLanIP")] NetworkLanIP = 3245,
        [CommandAttr(Cmd = "NetworkLanMac")] NetworkLanMac = 3246,
        [CommandAttr(Cmd = "NoiseReductiont")] NoiseReductiont = 3247,
        [CommandAttr(Cmd = "NumericSync")] NumericSync = 3248,
        [CommandAttr(Cmd = "OsdMessageboxStatus")] OsdMessageboxStatus = 3249,
        [CommandAttr(Cmd = "PicMuteMuteFadeOut")] PicMuteMuteFadeOut = 3250,
        [CommandAttr(Cmd = "PicMuteMuteMode")] PicMuteMuteMode = 3251,
        [CommandAttr(Cmd = "PictureMuteEx")] PictureMuteEx = 3252,
        [CommandAttr(Cmd = "PipModeExtended")] PipModeExtended = 3253,
        [CommandAttr(Cmd = "PowerStateGet")] PowerStateGet = 3254,
        [CommandAttr(Cmd = "PowerSwitch")] PowerSwitch = 3255,
        [CommandAttr(Cmd = "PowerTemp")] PowerTemp = 3256,
        [CommandAttr(Cmd = "PowerTempEx")] PowerTempEx = 3257,
        [CommandAttr(Cmd = "ProjectorSetupFactoryReset")] ProjectorSetupFactoryReset = 3258,
        [CommandAttr(Cmd = "RadiatorInTempInfo")] RadiatorInTempInfo = 3259,
        [CommandAttr(Cmd = "RedGainOffset")] RedGainOffset = 3260,
        [CommandAttr(Cmd = "RedHueOffset")] RedHueOffset = 3261,
        [CommandAttr(Cmd = "RedSaturationOffset")] RedSaturationOffset = 3262,
        [CommandAttr(Cmd = "Rotate")] Rotate = 3263,
        [CommandAttr(Cmd = "SET_WARP_MODE")] SET_WARP_MODE = 3264,
        [CommandAttr(Cmd = "SavePreset")] SavePreset = 3265,
        [CommandAttr(Cmd = "ScheduleOffDayOne")] ScheduleOffDayOne = 3266,
        [CommandAttr(Cmd = "ScheduleOffDayTwo")] ScheduleOffDayTwo = 3267,
        [CommandAttr(Cmd = "ScheduleOffTimeOne")] ScheduleOffTimeOne = 3268,
        [CommandAttr(Cmd = "ScheduleOffTimeTwo")] ScheduleOffTimeTwo = 3269,
        [CommandAttr(Cmd = "ScheduleOn")] ScheduleOn = 3270,
        [CommandAttr(Cmd = "ScheduleOnDayOne")] ScheduleOnDayOne = 3271,
        [CommandAttr(Cmd = "ScheduleOnDayTwo")] ScheduleOnDayTwo = 3272,
        [CommandAttr(Cmd = "ScheduleOnTimeOne")] ScheduleOnTimeOne = 3273,
        [CommandAttr(Cmd = "ScheduleOnTimeTwo")] ScheduleOnTimeTwo = 3274,
        [CommandAttr(Cmd = "SharpnessLevel")] SharpnessLevel = 3275,
        [CommandAttr(Cmd = "ShutterStateGet")] ShutterStateGet = 3276,
        [CommandAttr(Cmd = "SoftWare")] SoftWare = 3277,
        [CommandAttr(Cmd = "SoftwareVersionEx")] SoftwareVersionEx = 3278,
        [CommandAttr(Cmd = "Source")] Source = 3279,
        [CommandAttr(Cmd = "StorePreset")] StorePreset = 3280,
        [CommandAttr(Cmd = "Sync3DDelay")] Sync3DDelay = 3281,
        [CommandAttr(Cmd = "Sync3DRefStatus")] Sync3DRefStatus = 3282,
        [CommandAttr(Cmd = "SyncLevelAdjust")] SyncLevelAdjust = 3283,
        [CommandAttr(Cmd = "TCGDMX_MINIMUM")] TCGDMX_MINIMUM = 3284,
        [CommandAttr(Cmd = "THERMAL_ALTITUDE_INFO")] THERMAL_ALTITUDE_INFO = 3285,
        [CommandAttr(Cmd = "THERMAL_DMD_TEMP")] THERMAL_DMD_TEMP = 3286,
        [CommandAttr(Cmd = "THERMAL_LASER_BANK_TEMP_1")] THERMAL_LASER_BANK_TEMP_1 = 3287,
        [CommandAttr(Cmd = "THERMAL_LASER_BANK_TEMP_2")] THERMAL_LASER_BANK_TEMP_2 = 3288,
        [CommandAttr(Cmd = "THERMAL_LASER_POWER_INFO")] THERMAL_LASER_POWER_INFO = 3289,
        [CommandAttr(Cmd = "THERMAL_POWER_IN_TEMP")] THERMAL_POWER_IN_TEMP = 3290,
        [CommandAttr(Cmd = "THERMAL_RADIATOR_IN_TEMP")] THERMAL_RADIATOR_IN_TEMP = 3291,
        [CommandAttr(Cmd = "THERMAL_TOTAL_PROJECTOR_HOURS")] THERMAL_TOTAL_PROJECTOR_HOURS = 3292,
        [CommandAttr(Cmd = "THERMAL_WATER_PUMP_SPEED")] THERMAL_WATER_PUMP_SPEED = 3293,
        [CommandAttr(Cmd = "Tcgd1Blue_Z")] Tcgd1Blue_Z = 3294,
        [CommandAttr(Cmd = "Tcgd1Cyan_Z")] Tcgd1Cyan_Z = 3295,
        [CommandAttr(Cmd = "Tcgd1Green_Z")] Tcgd1Green_Z = 3296,
        [CommandAttr(Cmd = "Tcgd1Magenta_Z")] Tcgd1Magenta_Z = 3297,
        [CommandAttr(Cmd = "Tcgd1Red_Z")] Tcgd1Red_Z = 3298,
        [CommandAttr(Cmd = "Tcgd1White_Z")] Tcgd1White_Z = 3299,
        [CommandAttr(Cmd = "Tcgd1Yellow_Z")] Tcgd1Yellow_Z = 3300,
        [CommandAttr(Cmd = "Tcgd2Blue_Z")] Tcgd2Blue_Z = 3301,
        [CommandAttr(Cmd = "Tcgd2Cyan_Z")] Tcgd2Cyan_Z = 3302,
        [CommandAttr(Cmd = "Tcgd2Green_Z")] Tcgd2Green_Z = 3303,
        [CommandAttr(Cmd = "Tcgd2Magenta_Z")] Tcgd2Magenta_Z = 3304,
        [CommandAttr(Cmd = "Tcgd2Red_Z")] Tcgd2Red_Z = 3305,
        [CommandAttr(Cmd = "Tcgd2White_Z")] Tcgd2White_Z = 3306,
        [CommandAttr(Cmd = "Tcgd2Yellow_Z")] Tcgd2Yellow_Z = 3307,
        [CommandAttr(Cmd = "TcgdBX1")] TcgdBX1 = 3308,
        [CommandAttr(Cmd = "TcgdBY1")] TcgdBY1 = 3309,
        [CommandAttr(Cmd = "TcgdCX1")] TcgdCX1 = 3310,
        [CommandAttr(Cmd = "TcgdCY1")] TcgdCY1 = 3311,
        [CommandAttr(Cmd = "TcgdGX1")] TcgdGX1 = 3312,
        [CommandAttr(Cmd = "TcgdGY1")] TcgdGY1 = 3313,
        [CommandAttr(Cmd = "TcgdMX1")] TcgdMX1 = 3314,
        [CommandAttr(Cmd = "TcgdMY1")] TcgdMY1 = 3315,
        [CommandAttr(Cmd = "TcgdRX1")] TcgdRX1 = 3316,
        [CommandAttr(Cmd = "TcgdRY1")] TcgdRY1 = 3317,
        [CommandAttr(Cmd = "TcgdWX1")] TcgdWX1 = 3318,
        [CommandAttr(Cmd = "TcgdWY1")] TcgdWY1 = 3319,
        [CommandAttr(Cmd = "TcgdYX1")] TcgdYX1 = 3320,
        [CommandAttr(Cmd = "TcgdYY1")] TcgdYY1 = 3321,
        [CommandAttr(Cmd = "TiWrTest", IsAction = true)] TiWrTest = 3322,
        [CommandAttr(Cmd = "TimeSetting")] TimeSetting = 3323,
        [CommandAttr(Cmd = "UsageTimeHour")] UsageTimeHour = 3324,
        [CommandAttr(Cmd = "VPinBarrelKs")] VPinBarrelKs = 3325,
        [CommandAttr(Cmd = "VertFreq")] VertFreq = 3326,
        [CommandAttr(Cmd = "Vertical")] Vertical = 3327,
        [CommandAttr(Cmd = "VgaPhaseStatus")] VgaPhaseStatus = 3328,
        [CommandAttr(Cmd = "VgaPhaseValue")] VgaPhaseValue = 3329,
        [CommandAttr(Cmd = "VgaSyncLevelStatus")] VgaSyncLevelStatus = 3330,
        [CommandAttr(Cmd = "VgaTrackingStatus")] VgaTrackingStatus = 3331,
        [CommandAttr(Cmd = "VideoFilterNRReset")] VideoFilterNRReset = 3332,
        [CommandAttr(Cmd = "VoltageInfo")] VoltageInfo = 3333,
        [CommandAttr(Cmd = "Warp1CustomMode")] Warp1CustomMode = 3334,
        [CommandAttr(Cmd = "Warp1Select")] Warp1Select = 3335,
        [CommandAttr(Cmd = "Warp2Select")] Warp2Select = 3336,
        [CommandAttr(Cmd = "WarpBottomArc")] WarpBottomArc = 3337,
        [CommandAttr(Cmd = "WarpLeftArc")] WarpLeftArc = 3338,
        [CommandAttr(Cmd = "WarpLowLeftX")] WarpLowLeftX = 3339,
        [CommandAttr(Cmd = "WarpLowLeftY")] WarpLowLeftY = 3340,
        [CommandAttr(Cmd = "WarpLowRightX")] WarpLowRightX = 3341,
        [CommandAttr(Cmd = "WarpLowRightY")] WarpLowRightY = 3342,
        [CommandAttr(Cmd = "WarpRightArc")] WarpRightArc = 3343,
        [CommandAttr(Cmd = "WarpRotation")] WarpRotation = 3344,
        [CommandAttr(Cmd = "WarpTopArc")] WarpTopArc = 3345,
        [CommandAttr(Cmd = "WarpUpLeftX")] WarpUpLeftX = 3346,
        [CommandAttr(Cmd = "WarpUpLeftY")] WarpUpLeftY = 3347,
        [CommandAttr(Cmd = "WarpUpRightX")] WarpUpRightX = 3348,
        [CommandAttr(Cmd = "WarpUpRightY")] WarpUpRightY = 3349,
        [CommandAttr(Cmd = "WhiteBalanceBlueGain")] WhiteBalanceBlueGain = 3350,
        [CommandAttr(Cmd = "WhiteBalanceBlueLift")] WhiteBalanceBlueLift = 3351,
        [CommandAttr(Cmd = "WhiteBalanceBlueOffset")] WhiteBalanceBlueOffset = 3352,
        [CommandAttr(Cmd = "WhiteBalanceGreenGain")] WhiteBalanceGreenGain = 3353,
        [CommandAttr(Cmd = "WhiteBalanceGreenLift")] WhiteBalanceGreenLift = 3354,
        [CommandAttr(Cmd = "WhiteBalanceGreenOffset")] WhiteBalanceGreenOffset = 3355,
        [CommandAttr(Cmd = "WhiteBalanceRedGain")] WhiteBalanceRedGain = 3356,
        [CommandAttr(Cmd = "WhiteBalanceRedLift")] WhiteBalanceRedLift = 3357,
        [CommandAttr(Cmd = "WhiteBalanceRedOffset")] WhiteBalanceRedOffset = 3358,
        [CommandAttr(Cmd = "X1Axis")] X1Axis = 3359,
        [CommandAttr(Cmd = "X2Axis")] X2Axis = 3360,
        [CommandAttr(Cmd = "X3Axis")] X3Axis = 3361,
        [CommandAttr(Cmd = "X4Axis")] X4Axis = 3362,
        [CommandAttr(Cmd = "Y1Axis")] Y1Axis = 3363,
        [CommandAttr(Cmd = "Y2Axis")] Y2Axis = 3364,
        [CommandAttr(Cmd = "Y3Axis")] Y3Axis = 3365,
        [CommandAttr(Cmd = "Y4Axis")] Y4Axis = 3366,
        [CommandAttr(Cmd = "YellowGainOffset")] YellowGainOffset = 3367,
        [CommandAttr(Cmd = "YellowHueOffset")] YellowHueOffset = 3368,
        [CommandAttr(Cmd = "YellowSaturationOffset")] YellowSaturationOffset = 3369,
        [CommandAttr(Cmd = "EbBrightnessTop")] EbBrightnessTop = 3370,
        [CommandAttr(Cmd = "EbBrightnessMid")] EbBrightnessMid = 3371,
        [CommandAttr(Cmd = "EbBrightnessBottom")] EbBrightnessBottom = 3372,
        [CommandAttr(Cmd = "SwitchLampDrive")] SwitchLampDrive = 3373,
        [CommandAttr(Cmd = "Light1BrightnessSetting")] Light1BrightnessSetting = 3374,
        [CommandAttr(Cmd = "Light2BrightnessSetting")] Light2BrightnessSetting = 3375,
        [CommandAttr(Cmd = "Light3BrightnessSetting")] Light3BrightnessSetting = 3376,
        [CommandAttr(Cmd = "Light4BrightnessSetting")] Light4BrightnessSetting = 3377,
        SyncOutPolaritySet = 3378,
        TODSelect = 3379,
        EdgeBlendCommand = 3380,
        CpuVersion = 3381,
        CommMacAddress = 3382,
        BoardVersion = 3383,
        FactoryRomVersionCpu = 3384,
        FactoryRomVersionBoard = 3385,
        FactoryRomVersionBringUpSw = 3386,
        AvailableResolutions = 3387,
        DMX_DATA = 3388,
        MirrorFwVersion = 3389,
        MirrorSwVersion = 3390,
        VersionBringUpBoard = 3391,
        VersionBringUpCpu = 3392,
        VersionBringUpSw = 3393,
        [CommandAttr(Cmd = "AutoSyncOn", IsAction = true)] AutoSyncOn = 3394,
        [CommandAttr(Cmd = "AutoSyncOff", IsAction = true)] AutoSyncOff = 3395,
    }
}
