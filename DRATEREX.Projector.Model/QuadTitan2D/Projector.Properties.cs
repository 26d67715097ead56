/*
 * Exposes the projector's stored state as properties, along with fixed answers about what this
 * model supports. Almost every property only gets or sets a field. Nothing is sent until
 * CreateWritePackets reads the fields, and device replies reach them through OnCommandSent.
 * Read-only properties cover values only the device supplies, such as versions, lamp hours,
 * serials, temperatures and lamp stages. The fixed overrides, such as Is3DProjector, blanking
 * support and slot IDs, decide which commands other code offers for this model.
 */
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    public sealed partial class Projector
    {
        /// <summary>
        /// Because this is false, the Input category always lists Input2D rather than Input3D.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }
        public override bool SupportsBlanking { get { return true; } }
        public override bool SupportsLampCompensation { get { return false; } }

        /// <summary>
        /// Set-only. A value stored here is not read back through any property.
        /// </summary>
        public bool Identify { set { _identify = value; } }
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }
        public int LampMode { get { return _lampMode; } set { _lampMode = value; } }
        /// <summary>
        /// Comes from the current status. GetCategoryParameters reads Information.LampCount
        /// instead.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }
        /// <summary>
        /// Filled only by device replies. They are string.Empty after the first reset if no reply
        /// has arrived.
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }
        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }
        public string Lamp1Hours { get { return _lamp1Hours; } }
        public string Lamp2Hours { get { return _lamp2Hours; } }
        public string Lamp3Hours { get { return _lamp3Hours; } }
        public string Lamp4Hours { get { return _lamp4Hours; } }
        public int Lamp1Starts { get { return _lamp1Strikes; } }
        public int Lamp2Starts { get { return _lamp2Strikes; } }
        public int Lamp3Starts { get { return _lamp3Strikes; } }
        public int Lamp4Starts { get { return _lamp4Strikes; } }
        /// <summary>
        /// Setters change only the local copy. The device sees the value only when the matching
        /// command is later built into a write packet.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }
        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }
        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
        public int Input { get { return _input; } set { _input = value; } }
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }
        /// <summary>
        /// Point is a struct, so these getters return copies. To change one axis, assign a whole
        /// new Point.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
        public int Brightness { get { return _brightness; } set { _brightness = value; } }
        public int Contrast { get { return _contrast; } set { _contrast = value; } }
        public Gamma Gamma { get { return _gamma; } set { _gamma = value; } }
        public int Hue { get { return _hue; } set { _hue = value; } }
        public int Saturation { get { return _saturation; } set { _saturation = value; } }
        public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }
        public int RedLift { get { return _redLift; } set { _redLift = value; } }
        public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
        public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
        public int RedGain { get { return _redGain; } set { _redGain = value; } }
        public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
        public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }
        public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
        public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
        public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
        public int Rotation { get { return _rotation; } set { _rotation = value; } }
        public Warp.WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }
        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }
        /// <summary>
        /// Last successfully parsed temperatures, 0 until the first good reply.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }
        public int DmdTemp { get { return _dmdTemp; } }

        /// <summary>
        /// Version and board strings are set only from replies, and ResetDefaults never clears text
        /// that is already present.
        /// </summary>
        public string SoftwareVersion { get { return _swVersion; } }
        public string FirmwareVersion { get { return _fwVersion; } }
        public string FirmwareVersion3D { get { return _fwVersion3d; } }
        public string ROMVersion { get { return _romVersion; } }
        public string BoardID { get { return _boardID; } }
        public string BoardID3D { get { return _boardID3d; } }
        public string LensVersion { get { return _lensVersion; } }
        public string SequenceVersion { get { return _seqVersion; } }

        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }

        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
        public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
        public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
        public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
        public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
        public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
        public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
        public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
        public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
        public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
        public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
        public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
        public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }

        public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }

        public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }
        public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }
        public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }
        public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }

        /// <summary>
        /// Latency is stored in _displayMode and is read and written as its integer value.
        /// </summary>
        public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
        public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }

        public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
        public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }
        public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }
        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
        public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }
        public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }

        public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }

        public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }
        public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }

        public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

        public int Detail { get { return _detail; } set { _detail = value; } }
        public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }

        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

        /// <summary>
        /// These wrap the size and position fields. The scope is sent as text from its value list.
        /// </summary>
        public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }

        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }

        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }

        public int Compensation { get { return _compensation; } set { _compensation = value; } }

        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }

        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }

        public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }
        public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }

        /// <summary>
        /// The LAN address also serves as IWarpProjector.ConnectionIP, so changing it moves the
        /// warp connection target too.
        /// </summary>
        public override string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

        #region IProjector

        /// <summary>
        /// This model always reports slot ID 0 for both warp and mask.
        /// </summary>
        public override int WarpSlotID { get { return 0; } }
        public override int MaskSlotID { get { return 0; } }

        
        /// <summary>
        /// Fixed capability answers for this model: the IP can be set over UDP, and no router is
        /// reported.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        public override bool HasRouterInstalled
        {
            get { return false; }
        }

        #endregion
    }
}
