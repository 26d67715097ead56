/*
 * Models one projector head as a set of properties that mirror device parameters, and moves values
 * between those properties and DataPacket commands. Replies come in through OnCommandSent, which
 * passes each good data packet to SetCommandValue to parse and store. CreateWritePackets goes the
 * other way: it builds one packet per writable parameter and fills it with GetCommandValue, while
 * CreateReadPackets builds empty query packets for readable parameters. The IGroupProjector
 * members let group operations set shared settings such as orientation, gamma, gamut and the 3D
 * options by mapping group enums onto this model's own enums. Parameter metadata comes from
 * ProjectorParameters, and InitVirtualProjector gives an instance with no device fixed identity
 * and status values.
 */
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    /// <summary>
    /// Keeps all device state in its own auto-properties. It never talks to the connection
    /// directly; it works only through base-class hooks such as OnCommandSent, CreateReadPackets,
    /// CreateWritePackets and GetStatusSettings.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        /// <summary>
        /// Equals the length of CSCMatrix. The array declaration, the copy in SetCommandValue and
        /// the twelve-placeholder format in GetCommandValue each use the literal 12, so a size
        /// change has to be made in all of them.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// Equals the length of McgdData. The declaration, the Math.Min bound in SetCommandValue
        /// and the eight-placeholder format in GetCommandValue use the literal 8.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Equals the length of Tcgd1Data and Tcgd2Data. SetCommandValue uses the literal 14 both
        /// for the exact-length check that triggers the entry swap and for the copy bound.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Equals the length of each ColorTarget array and the count passed to GetIntegerValues for
        /// them.
        /// </summary>
        public const int COLTGT_TABLE_SIZE = 6;
        /// <summary>
        /// Equals the length of ColorSensor and the count passed to GetIntegerValues for it.
        /// </summary>
        public const int COLSEN_TABLE_SIZE = 3;

        public delegate void VideoSoftwareVersionChangedEventHandler();
        public delegate void VideoBoardIdChangedEventHandler();
        /// <summary>
        /// Both events are raised only from SetCommandValue, and only after the new string is
        /// stored, so a handler can read the updated property. Assigning VideoSoftwareVersion or
        /// VideoBoardId directly, as InitVirtualProjector does, raises nothing.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        /// <summary>
        /// Round-trips as a number: SetCommandValue casts the result of GetEnum and GetCommandValue
        /// writes (int)Input. The enum's numeric values are therefore what goes over the wire.
        /// </summary>
        public InputMLS360 Input { get; set; } = InputMLS360.HDMIA; //1
        public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Off; //170
        /// <summary>
        /// Always 1, even though two TCGD arrays are kept below; nothing in this class changes it.
        /// </summary>
        public int TcgdCount => 1;
        public int NumberOfMLS { get; set; } = 1; //50
        /// <summary>
        /// Has no initializer, unlike the other string properties, so it is null until a
        /// ColorSensorType reply is stored. GetCommandValue passes it to SetValue unchanged, so a
        /// write before any read hands over null.
        /// </summary>
        public string ColorSensorType { get; set; }
        /// <summary>
        /// Written both by Orientation replies and by the GroupOrientation setter. It is sent back
        /// as its integer value.
        /// </summary>
        public Orientation1 Orientation { get; set; } = Orientation1.FrontDesktop; //116
        public int Brightness { get; set; } = 0; //15
        public int Contrast { get; set; } = 0; //17
        /// <summary>
        /// Defaults to 10, the lowest value the GroupGamma setter assigns. That setter only ever
        /// stores 10, 18, 20, 22, 24, 26 or 28, but replies can store any integer.
        /// </summary>
        public int Gamma { get; set; } = 10; //18

        public int Hue { get; set; } = 0; //28
        public int Saturation { get; set; } = 0; //29

        /// <summary>
        /// Every assignment goes to base.Power and then calls UpdateStatus(null), including
        /// assignments from POWER replies and from GetStatusSettings. The property is declared
        /// without override, so code that reaches Power through the base type uses base.Power
        /// directly and skips that call.
        /// </summary>
        public bool Power //126
        {
            get { return base.Power; }
            set
            {
                base.Power = value;
                this.UpdateStatus(null);
            }
        }

        public int RedLift { get; set; } = 0; //52
        public int GreenLift { get; set; } = 0; //53
        public int BlueLift { get; set; } = 0; //54

        /// <summary>
        /// True only when all three lifts are equal. For example, 5, 5, 5 gives true, while 5, 5, 6
        /// fails the second comparison and gives false.
        /// </summary>
        public bool IsBrightnessEnabled => this.RedLift == this.GreenLift && this.RedLift == this.BlueLift;

        public int RedGain { get; set; } = 0; //55
        public int GreenGain { get; set; } = 0; //56
        public int BlueGain { get; set; } = 0; //57

        /// <summary>
        /// Same rule as IsBrightnessEnabled applied to the gains: RedGain 3, GreenGain 3, BlueGain
        /// 3 gives true, and any single difference gives false.
        /// </summary>
        public bool IsContrastEnabled => this.RedGain == this.GreenGain && this.RedGain == this.BlueGain;

        /// <summary>
        /// Also set by IGroupProjector.SetGroup3DEnable. The other 3D properties are set through
        /// their own group overloads.
        /// </summary>
        public bool Enable3D { get; set; } = false; //81
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1; //82
        /// <summary>
        /// Sent and received by name: GetCommandValue writes Format3D.ToString() and
        /// SetCommandValue parses with GetEnumValue. The enum member names are therefore the wire
        /// text, and renaming a member changes the protocol.
        /// </summary>
        public Format3DMLS Format3D { get; set; } = Format3DMLS.Auto; //83
        /// <summary>
        /// Unlike Format3D, this travels as its integer value (GetEnum on read, (int) on write).
        /// </summary>
        public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0ms; //84
        public int SynchOffset3D { get; set; } = 0; //85
        public bool SyncOutEnable3D { get; set; } = false; //87
        public bool SyncInEnable3D { get; set; } = false; //89
        /// <summary>
        /// Both polarities travel as their enum names, like Format3D and Dominance3D.
        /// </summary>
        public SyncPolarity3D SyncOutPolarity3D { get; set; } = SyncPolarity3D.pos; //88
        public SyncPolarity3D SyncInPolarity3D { get; set; } = SyncPolarity3D.pos; //90
        public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.Left; //91
        /// <summary>
        /// Defaults to true. It is the only boolean that GetCommandValue writes with SetValueTF
        /// instead of SetValue, while SetCommandValue still reads it with GetBoolValue.
        /// </summary>
        public bool FactoryProtect { get; set; } = true; //290

        /// <summary>
        /// Has no initializer, so it is 0 until a LaserPower reply is stored.
        /// </summary>
        public int LaserPower { get; set; } //107

        /// <summary>
        /// These have private setters, so within the program only SetCommandValue and
        /// InitVirtualProjector assign them. Each starts as an empty string, not null.
        /// </summary>
        public string SoftwareVer { get; private set; } = string.Empty; //137
        public string FirmwareVer { get; private set; } = string.Empty; //143
        public string FactoryROM { get; private set; } = string.Empty; //144
        public string RouterVer { get; private set; } = string.Empty; //309
        public string BoardID { get; private set; } = string.Empty; //142
        public string LensVer { get; private set; } = string.Empty; //145
        public string SeqsVer { get; private set; } = string.Empty; //148

        /// <summary>
        /// Kept as the text received, with no parsing or unit handling. GetCommandValue sends them
        /// back unchanged.
        /// </summary>
        public string StandbyHours { get; set; } = string.Empty; //553
        public string InterlockStatus { get; set; } = string.Empty; //555
        public string PowerCycles { get; set; } = string.Empty; //129
        public string InletTemp { get; set; } = string.Empty; //461
        public string ExhaustTemp { get; set; } = string.Empty; //462
        public string DmdTemp { get; set; } = string.Empty; //463

        /// <summary>
        /// SetCommandValue fills this array in place with Array.Copy instead of replacing it. A
        /// reference obtained earlier therefore sees later replies, and entries beyond a short
        /// reply keep their old values.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[8]; //165
        // 14 代表該結構資料的長度
        public float[] Tcgd1Data { get; protected set; } = new float[14]; //167
        // 14 代表該結構資料的長度
        public float[] Tcgd2Data { get; protected set; } = new float[14]; //168

        /// <summary>
        /// Written by Gamut replies, by the GroupColorTemp setter and by the GroupGamut setter. All
        /// three write this one property, so the last call wins. It travels as its integer value.
        /// </summary>
        public GamutMLS4k GamutTable { get; set; } = GamutMLS4k.User; //169

        /// <summary>
        /// Travels as its enum name. SetCommandValue parses it with GetEnumValue and true as the
        /// second argument, while the other name-based enums pass false.
        /// </summary>
        public ColorSamplingFormat SamplingFormat { get; set; } = ColorSamplingFormat._rgb; //39
        /// <summary>
        /// Travels as its enum name, parsed with GetEnumValue(…, false).
        /// </summary>
        public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.Disabled; //38
        /// <summary>
        /// The first nine entries are sent with four decimals and the last three as rounded
        /// integers; see GetCommandValue.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[12]; //37

        /// <summary>
        /// SetCommandValue passes these existing arrays to GetIntegerValues with the count 6 and
        /// never reassigns the properties. Replacing an array through a setter therefore changes
        /// which object later replies go to.
        /// </summary>
        public int[] ColorTarget0 { get; set; } = new int[6]; //43
        public int[] ColorTarget1 { get; set; } = new int[6]; //44
        public int[] ColorTarget2 { get; set; } = new int[6]; //45
        public int[] ColorTarget3 { get; set; } = new int[6]; //46
        public int[] ColorTarget4 { get; set; } = new int[6]; //47
        /// <summary>
        /// Filled the same way as the color targets, but with the count 3.
        /// </summary>
        public int[] ColorSensor { get; set; } = new int[3]; //48
        /// <summary>
        /// Stored from Indentify replies. GetCommandValue has no case for it, so asking for it
        /// falls to that method's default branch.
        /// </summary>
        public bool Identify { get; set; } = false; //171
        public bool Freeze { get; set; } = false; //172

        public bool Segmentation { get; set; } = false; //259
        /// <summary>
        /// The array layout defaults to 1 by 1, with the H and V set values at 0.
        /// </summary>
        public int ArrayHeight { get; set; } = 1; //260
        public int ArrayWidth { get; set; } = 1; //261
        public int ArrayHSet { get; set; } = 0; //262
        public int ArrayVSet { get; set; } = 0; //263

        public int ScurvePower { get; set; } = 0; //258

        /// <summary>
        /// The four edge values below are separate integers. BlankingCoord further down is a
        /// separate string that is never derived from them.
        /// </summary>
        public bool EnableBlanking { get; set; } = false; //273
        public int BlankingT { get; set; } = 0; //274
        public int BlankingB { get; set; } = 0; //275
        public int BlankingL { get; set; } = 0; //276
        public int BlankingR { get; set; } = 0; //277
        public bool HighAltitude { get; set; } = false; //325
        public bool IREnable { get; set; } = false; //280
        public int IRAddress { get; set; } = 0; //279
        /// <summary>
        /// Travels as its integer value.
        /// </summary>
        public OSDMenuPositionMLS OSDMenuPosition { get; set; } = OSDMenuPositionMLS.MiddleMiddle; //348

        public int Compensation { get; set; } = 0; //285
        public bool Conditioning { get; set; } = false; //286

        /// <summary>
        /// Public setter, but VideoSoftwareVersionChanged is raised only when the value comes in
        /// through SetCommandValue.
        /// </summary>
        public string VideoSoftwareVersion { get; set; } = string.Empty; //524
        public string VideoBoardId { get; set; } = string.Empty; //525
        public bool PicMute { get; set; } = false; //130

        public bool ScalerEnabled { get; set; } = false; //522
        /// <summary>
        /// Both coordinate strings are stored and sent back as received text, without being parsed.
        /// </summary>
        public string ScalerCoord { get; set; } = string.Empty; //523
        public string BlankingCoord { get; set; } = string.Empty; //527

        /// <summary>
        /// Both constructors run the base constructor first and then InitModel with the same model
        /// type, so model setup always follows base setup.
        /// </summary>
        public Projector() : base()
        {
            this.InitModel(ModelType.SatelliteInsightHead4K3D360);
        }

        /// <summary>
        /// Same as the parameterless constructor, but hands the supplied information to the base
        /// constructor.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            this.InitModel(ModelType.SatelliteInsightHead4K3D360);
        }

        /// <summary>
        /// Assigns fixed values to the version, board, status and LAN fields. GetCommandValue then
        /// reports them exactly as it would report values read from a device. It writes
        /// VideoBoardId and VideoSoftwareVersion through their setters, so neither change event
        /// fires.
        /// </summary>
        public override void InitVirtualProjector()
        {
            this.SoftwareVer = "Version 49.43 sp6";
            this.FirmwareVer = "D";
            this.FactoryROM = "3";
            this.RouterVer = "RV1";
            this.VideoBoardId = "ICP60 Rev D (2B)";
            this.VideoSoftwareVersion = "DEV30.00(1)+";
            this.BoardID = "20";
            this.LensVer = "MR_NXP_E09";
            this.SeqsVer = "0.01(5120)";
            this.StandbyHours = "199";
            this.InterlockStatus = "1 opened";
            this.PowerCycles = "100";
            this.InletTemp = "28deg";
            this.ExhaustTemp = "42deg";
            this.DmdTemp = "43deg";
            this.LanDHCP = true;
            this.LanIP = "0.0.0.1";
            this.LanSubnet = "255.255.255.0";
        }

        #region Group Projector

        /// <summary>
        /// Changes only Enable3D. Format, frame rate, dark time and dominance each come through
        /// their own SetGroupParameter overload.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool b)
        {
            this.Enable3D = b;
        }

        /// <summary>
        /// Group test patterns have no effect on this model.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        /// <summary>
        /// Always -1, the same value the other group getters return for an unmatched parameter.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            return -1;
        }

        /// <summary>
        /// Group input selection has no effect on this model. Input changes only through
        /// INPUT_SOURCE replies.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        /// <summary>
        /// Always -1, like the test-pattern getter.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // Maps each of the four group orientations onto Orientation1. Any other value leaves
            // Orientation unchanged.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    this.Orientation = Orientation1.FrontDesktop;
                    break;
                case GroupOrientation.DesktopRear:
                    this.Orientation = Orientation1.RearDesktop;
                    break;
                case GroupOrientation.CeilingFront:
                    this.Orientation = Orientation1.FrontCeiling;
                    break;
                case GroupOrientation.CeilingRear:
                    this.Orientation = Orientation1.RearCeiling;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // Returns a fixed code for the enum value passed in, not the current Orientation. For
            // example, CeilingFront gives 1 even when Orientation is RearDesktop. The order is
            // DesktopFront 0, CeilingFront 1, DesktopRear 2, CeilingRear 3.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return 0;
                case GroupOrientation.DesktopRear:
                    return 2;
                case GroupOrientation.CeilingFront:
                    return 1;
                case GroupOrientation.CeilingRear:
                    return 3;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Stores the number written in the enum name, e.g. G22 stores 22. Unlisted values
            // leave Gamma unchanged.
            switch (parameter)
            {
                case GroupGamma.G10:
                    this.Gamma = 10;
                    break;
                case GroupGamma.G18:
                    this.Gamma = 18;
                    break;
                case GroupGamma.G20:
                    this.Gamma = 20;
                    break;
                case GroupGamma.G22:
                    this.Gamma = 22;
                    break;
                case GroupGamma.G24:
                    this.Gamma = 24;
                    break;
                case GroupGamma.G26:
                    this.Gamma = 26;
                    break;
                case GroupGamma.G28:
                    this.Gamma = 28;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // Returns the number from the enum name, such as 24 for G24, regardless of the current
            // Gamma. Unlisted values give -1.
            switch (parameter)
            {
                case GroupGamma.G10:
                    return 10;
                case GroupGamma.G18:
                    return 18;
                case GroupGamma.G20:
                    return 20;
                case GroupGamma.G22:
                    return 22;
                case GroupGamma.G24:
                    return 24;
                case GroupGamma.G26:
                    return 26;
                case GroupGamma.G28:
                    return 28;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Writes the same GamutTable property as the GroupGamut setter, so colour temperature
            // and gamut selections overwrite each other. Unlisted temperatures leave the table
            // unchanged.
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    this.GamutTable = GamutMLS4k.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    this.GamutTable = GamutMLS4k.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    this.GamutTable = GamutMLS4k.C6500K;
                    break;
                case GroupColorTemp.C8000K:
                    this.GamutTable = GamutMLS4k.C8000K;
                    break;
                case GroupColorTemp.C9000K:
                    this.GamutTable = GamutMLS4k.C9000K;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // The codes 3 to 7 run from C3200K to C9000K. They match the codes the GroupGamut
            // getter gives for the same temperatures, e.g. C6500K gives 5 in both.
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return 3;
                case GroupColorTemp.C5400K:
                    return 4;
                case GroupColorTemp.C6500K:
                    return 5;
                case GroupColorTemp.C8000K:
                    return 6;
                case GroupColorTemp.C9000K:
                    return 7;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // SMPTE_C, EBU, HDTV, SDTV, C5500K and C7500K have cases that do nothing, so the
            // current table stays. Any value without a case behaves the same way.
            switch (parameter)
            {
                case GroupGamut.Peak:
                    this.GamutTable = GamutMLS4k.Peak;
                    break;
                case GroupGamut.C3200K:
                    this.GamutTable = GamutMLS4k.C3200K;
                    break;
                case GroupGamut.C5400K:
                    this.GamutTable = GamutMLS4k.C5400K;
                    break;
                case GroupGamut.C6500K:
                    this.GamutTable = GamutMLS4k.C6500K;
                    break;
                case GroupGamut.C8000K:
                    this.GamutTable = GamutMLS4k.C8000K;
                    break;
                case GroupGamut.C9000K:
                    this.GamutTable = GamutMLS4k.C9000K;
                    break;
                case GroupGamut.REC601:
                    this.GamutTable = GamutMLS4k.Rec601;
                    break;
                case GroupGamut.REC709:
                    this.GamutTable = GamutMLS4k.Rec709;
                    break;
                case GroupGamut.SMPTE_C:
                    break;
                case GroupGamut.EBU:
                    break;
                case GroupGamut.HDTV:
                    break;
                case GroupGamut.SDTV:
                    break;
                case GroupGamut.C5500K:
                    break;
                case GroupGamut.C7500K:
                    break;
            }
        }

        /// <summary>
        /// Peak gives 0, the value the setter stores for it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Returns Rec709 1, Rec601 2, and 3 to 7 for the temperatures. C5500K, C7500K, C9300K,
            // User1 and User2 break out to -1, as does any value without a case, including
            // SMPTE_C, EBU, HDTV and SDTV.
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return 0;
                case GroupGamut.C3200K:
                    return 3;
                case GroupGamut.C5400K:
                    return 4;
                case GroupGamut.C6500K:
                    return 5;
                case GroupGamut.C8000K:
                    return 6;
                case GroupGamut.C9000K:
                    return 7;
                case GroupGamut.REC601:
                    return 2;
                case GroupGamut.REC709:
                    return 1;
                case GroupGamut.C5500K:
                    break;
                case GroupGamut.C7500K:
                    break;
                case GroupGamut.C9300K:
                    break;
                case GroupGamut.User1:
                    break;
                case GroupGamut.User2:
                    break;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // FramePack, SideBySide and TopAndBottom map onto the short member names fpack, sbs
            // and tab. Because Format3D travels by name, those short names are what gets sent.
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    this.Format3D = Format3DMLS.Auto;
                    break;
                case GroupFormat3D.FramePack:
                    this.Format3D = Format3DMLS.fpack;
                    break;
                case GroupFormat3D.Sequential:
                    this.Format3D = Format3DMLS.Sequential;
                    break;
                case GroupFormat3D.SideBySide:
                    this.Format3D = Format3DMLS.sbs;
                    break;
                case GroupFormat3D.TopAndBottom:
                    this.Format3D = Format3DMLS.tab;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // Returns fixed codes: Auto 1, Sequential 2, TopAndBottom 3, SideBySide 4, FramePack
            // 5. Anything else gives -1.
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return 1;
                case GroupFormat3D.FramePack:
                    return 5;
                case GroupFormat3D.Sequential:
                    return 2;
                case GroupFormat3D.SideBySide:
                    return 4;
                case GroupFormat3D.TopAndBottom:
                    return 3;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // Maps each group rate onto the member of the same name. Unlisted values leave
            // FrameMultiplier3D unchanged.
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    this.FrameMultiplier3D = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2:
                    this.FrameMultiplier3D = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3:
                    this.FrameMultiplier3D = FrameMultiplier3D.X3;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Returns the multiplier as a plain number, e.g. 2 for X2.
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    return 1;
                case GroupFrameRate3D.X2:
                    return 2;
                case GroupFrameRate3D.X3:
                    return 3;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // The group names are in microseconds and the model's members are named in
            // milliseconds. Each maps to the member with the same number, e.g. t1000µs stores
            // t1000ms.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    this.DarkTime3D = DarkTime3DMLS.t0ms;
                    break;
                case GroupDarkTime3D.t1000µs:
                    this.DarkTime3D = DarkTime3DMLS.t1000ms;
                    break;
                case GroupDarkTime3D.t1500µs:
                    this.DarkTime3D = DarkTime3DMLS.t1500ms;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Returns the number from the group name: 0, 1000 or 1500, or -1 for anything else.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return 0;
                case GroupDarkTime3D.t1000µs:
                    return 1000;
                case GroupDarkTime3D.t1500µs:
                    return 1500;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Only Left and Right are mapped. Any other value keeps the current dominance.
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    this.Dominance3D = Dominance3DMLS.Left;
                    break;
                case GroupDominance3D.Right:
                    this.Dominance3D = Dominance3DMLS.Right;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // Left gives 0 and Right gives 1, whatever the current Dominance3D is.
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return 0;
                case GroupDominance3D.Right:
                    return 1;
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Parses one packet's value into the matching property. It is called by OnCommandSent for
        /// each successful reply. It returns true when the command matched a case or is an action,
        /// and false for a null packet or an unrecognised parameter command. Parse problems do not
        /// change the return value.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null) return false;

            // Clears the packet's parse-error state before any getter runs, so what is left on the
            // packet afterwards comes from this call's parsing only.
            dat.ResetParseError();
            bool b = true;

            switch (dat.Command)
            {
                case ProjectorCommand.INPUT_SOURCE:
                    // GetEnum results are cast straight to the property's enum type. INPUT_SOURCE,
                    // FormatterPattern, FrameMultiplier3D, DarkTime3D, Orientation, Gamut and
                    // OSDMenuPos all follow this numeric path.
                    this.Input = (InputMLS360)dat.GetEnum(typeof(InputMLS360));
                    break;
                case ProjectorCommand.FormatterPattern:
                    this.TestPattern = (FormatterPatternMLS)dat.GetEnum(typeof(FormatterPatternMLS));
                    break;
                case ProjectorCommand.NumberOfMLS:
                    this.NumberOfMLS = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Brightness:
                    this.Brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    this.Contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ColorTarget0:
                    // The existing array and the count 6 are handed over. The property reference
                    // is never reassigned here.
                    dat.GetIntegerValues(this.ColorTarget0, 6);
                    break;
                case ProjectorCommand.ColorTarget1:
                    dat.GetIntegerValues(this.ColorTarget1, 6);
                    break;
                case ProjectorCommand.ColorTarget2:
                    dat.GetIntegerValues(this.ColorTarget2, 6);
                    break;
                case ProjectorCommand.ColorTarget3:
                    dat.GetIntegerValues(this.ColorTarget3, 6);
                    break;
                case ProjectorCommand.ColorTarget4:
                    dat.GetIntegerValues(this.ColorTarget4, 6);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(this.ColorSensor, 3);
                    break;
                case ProjectorCommand.ColorSensorType:
                    this.ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.GAMMA:
                    this.Gamma = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Hue:
                    this.Hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    this.Saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedLift:
                    this.RedLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    this.GreenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    this.BlueLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedGain:
                    this.RedGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenGain:
                    this.GreenGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueGain:
                    this.BlueGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ScalerEnabled:
                    this.ScalerEnabled = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    this.ScalerCoord = dat.GetStringValue();
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    this.BlankingCoord = dat.GetStringValue();
                    break;
                case ProjectorCommand.Enable3D:
                    this.Enable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.FORMAT_3D:
                    // Name-based enums (Format3D, the two polarities, Dominance3D,
                    // ColorspacePresets) go through GetEnumValue. They pair with ToString() in
                    // GetCommandValue.
                    this.Format3D = (Format3DMLS)dat.GetEnumValue(typeof(Format3DMLS), false);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    this.FrameMultiplier3D = (FrameMultiplier3D)dat.GetEnum(typeof(FrameMultiplier3D));
                    break;
                case ProjectorCommand.DarkTime3D:
                    this.DarkTime3D = (DarkTime3DMLS)dat.GetEnum(typeof(DarkTime3DMLS));
                    break;
                case ProjectorCommand.SynchOffset3D:
                    this.SynchOffset3D = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    this.SyncOutEnable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    this.SyncInEnable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    this.SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    this.SyncInPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
                    break;
                case ProjectorCommand.Dominance3D:
                    this.Dominance3D = (Dominance3DMLS)dat.GetEnumValue(typeof(Dominance3DMLS), false);
                    break;
                case ProjectorCommand.Orientation:
                    this.Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
                    break;
                case ProjectorCommand.LaserPower:
                    this.LaserPower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HighAltitude:
                    this.HighAltitude = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IREnable:
                    this.IREnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IRAddress:
                    this.IRAddress = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PicMute:
                    this.PicMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.POWER:
                    // Goes through the Power setter, so every POWER reply also triggers
                    // UpdateStatus(null).
                    this.Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.FactoryProtect:
                    this.FactoryProtect = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SoftwareVersion:
                    // Version and status replies are stored as raw strings, the only way besides
                    // InitVirtualProjector to set the private-set version fields.
                    this.SoftwareVer = dat.GetStringValue(); break;
                case ProjectorCommand.BoardID:
                    this.BoardID = dat.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion:
                    this.FirmwareVer = dat.GetStringValue(); break;
                case ProjectorCommand.FactoryROMVersion:
                    this.FactoryROM = dat.GetStringValue(); break;
                case ProjectorCommand.RouterVersion:
                    this.RouterVer = dat.GetStringValue(); break;
                case ProjectorCommand.LensVersion:
                    this.LensVer = dat.GetStringValue(); break;
                case ProjectorCommand.SequenceVersion:
                    this.SeqsVer = dat.GetStringValue(); break;
                case ProjectorCommand.StandbyHours:
                    this.StandbyHours = dat.GetStringValue(); break;
                case ProjectorCommand.InterlockStatus:
                    this.InterlockStatus = dat.GetStringValue(); break;
                case ProjectorCommand.PowerCycles:
                    this.PowerCycles = dat.GetStringValue(); break;
                case ProjectorCommand.InLetTemp:
                    this.InletTemp = dat.GetStringValue(); break;
                case ProjectorCommand.ExhaustTemp:
                    this.ExhaustTemp = dat.GetStringValue(); break;
                case ProjectorCommand.DMDTemp:
                    this.DmdTemp = dat.GetStringValue(); break;
                case ProjectorCommand.ProjectorName:
                    // ProjectorName and the LAN fields below are stored on base-class properties,
                    // not on members of this class.
                    this.ProjectorName = dat.GetStringValue();
                    break;
                case ProjectorCommand.MCGDData:
                    // Splits the reply on commas. At most 8 values are copied: a 5-value reply
                    // updates entries 0–4 and leaves 5–7 as they were, and a 10-value reply drops
                    // the last two.
                    float[] mcgdArray = dat.GetFloatValues(',');
                    Array.Copy(mcgdArray, this.McgdData, Math.Min(mcgdArray.Length, 8));
                    break;
                case ProjectorCommand.TCGD1Data:
                    float[] tcgdArray1 = dat.GetFloatValues(',');
                    // Only an exact 14-value reply is reordered. Entries 6 and 7 trade places with
                    // 12 and 13, so an incoming …, a6, a7, …, a12, a13 is stored with a12, a13 at
                    // positions 6, 7 and a6, a7 at 12, 13. Replies of other lengths are copied in
                    // their received order.
                    if (tcgdArray1.Length == 14)
                    {
                        float tmp6 = tcgdArray1[6];
                        float tmp7 = tcgdArray1[7];
                        tcgdArray1[6] = tcgdArray1[12];
                        tcgdArray1[7] = tcgdArray1[13];
                        tcgdArray1[12] = tmp6;
                        tcgdArray1[13] = tmp7;
                    }
                    // Copies at most 14 values into the existing array. Positions past a short
                    // reply keep their previous contents.
                    Array.Copy(tcgdArray1, this.Tcgd1Data, Math.Min(tcgdArray1.Length, 14));
                    break;
                case ProjectorCommand.TCGD2Data:
                    float[] tcgdArray2 = dat.GetFloatValues(',');
                    if (tcgdArray2.Length == 14)
                    {
                        float tmp6 = tcgdArray2[6];
                        float tmp7 = tcgdArray2[7];
                        tcgdArray2[6] = tcgdArray2[12];
                        tcgdArray2[7] = tcgdArray2[13];
                        tcgdArray2[12] = tmp6;
                        tcgdArray2[13] = tmp7;
                    }
                    // Same reorder and bounded copy as TCGD1Data, applied to the second array.
                    Array.Copy(tcgdArray2, this.Tcgd2Data, Math.Min(tcgdArray2.Length, 14));
                    break;
                case ProjectorCommand.Gamut:
                    // Stores the numeric gamut from the reply. This overwrites any earlier
                    // selection made through the group colour-temperature or gamut setters.
                    this.GamutTable = (GamutMLS4k)dat.GetEnum(typeof(GamutMLS4k));
                    break;
                case ProjectorCommand.ColorSamplingFormat:
                    this.SamplingFormat = (ColorSamplingFormat)dat.GetEnumValue(typeof(ColorSamplingFormat), true);
                    break;
                case ProjectorCommand.ColorspacePresets:
                    this.CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false);
                    break;
                case ProjectorCommand.CSCMatrix:
                    float[] cscArray;
                    cscArray = dat.GetFloatValues(',');
                    // Copies at most 12 values, so a CSC reply with fewer than 12 values fills the
                    // leading entries only.
                    Array.Copy(cscArray, this.CSCMatrix, Math.Min(cscArray.Length, 12));
                    break;
                case ProjectorCommand.Indentify:
                    this.Identify = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Freeze:
                    this.Freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Segmentation:
                    this.Segmentation = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ArrayHeight:
                    this.ArrayHeight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayWidth:
                    this.ArrayWidth = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayHSet:
                    this.ArrayHSet = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayVSet:
                    this.ArrayVSet = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    this.ScurvePower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingEnable:
                    this.EnableBlanking = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankingT:
                    this.BlankingT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingB:
                    this.BlankingB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingL:
                    this.BlankingL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingR:
                    this.BlankingR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.OSDMenuPos:
                    this.OSDMenuPosition = (OSDMenuPositionMLS)dat.GetEnum(typeof(OSDMenuPositionMLS));
                    break;
                case ProjectorCommand.Compensation:
                    this.Compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    this.Conditioning = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    this.LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    this.LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    this.LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    this.VideoSoftwareVersion = dat.GetStringValue();
                    // The event fires after the property is assigned and only if a handler is
                    // attached. The null check avoids invoking an empty delegate.
                    if (this.VideoSoftwareVersionChanged != null)
                        this.VideoSoftwareVersionChanged();
                    break;
                case ProjectorCommand.VideoBoardId:
                    this.VideoBoardId = dat.GetStringValue();
                    if (this.VideoBoardIdChanged != null)
                        this.VideoBoardIdChanged();
                    break;

                default:
                    // Action commands carry no stored value, so they count as handled and the
                    // method returns true. Any other unmatched command returns false.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }
                    b = false;
                    break;
            }

            return b;
        }

        /// <summary>
        /// Fills the packet with the current value of the property named by packet.Command.
        /// CreateWritePackets relies on it, and so does any caller building a reply. For an unknown
        /// parameter on a real projector it also rewrites the command to Unknown, which
        /// CreateWritePackets uses to drop the packet.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null) return false;

            packet.ResetParseError();
            bool b = true;

            switch (packet.Command)
            {
                case ProjectorCommand.INPUT_SOURCE:
                    // Numeric enums go out as (int), mirroring the GetEnum casts in
                    // SetCommandValue.
                    packet.SetValue((int)this.Input);
                    break;
                case ProjectorCommand.FormatterPattern:
                    packet.SetValue((int)this.TestPattern);
                    break;
                case ProjectorCommand.NumberOfMLS:
                    packet.SetValue(this.NumberOfMLS);
                    break;
                case ProjectorCommand.Brightness:
                    packet.SetValue(this.Brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(this.Contrast);
                    break;
                case ProjectorCommand.GAMMA:
                    packet.SetValue(this.Gamma);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(this.Hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(this.Saturation);
                    break;
                case ProjectorCommand.RedLift:
                    packet.SetValue(this.RedLift);
                    break;
                case ProjectorCommand.GreenLift:
                    packet.SetValue(this.GreenLift);
                    break;
                case ProjectorCommand.BlueLift:
                    packet.SetValue(this.BlueLift);
                    break;
                case ProjectorCommand.RedGain:
                    packet.SetValue(this.RedGain);
                    break;
                case ProjectorCommand.GreenGain:
                    packet.SetValue(this.GreenGain);
                    break;
                case ProjectorCommand.BlueGain:
                    packet.SetValue(this.BlueGain);
                    break;
                case ProjectorCommand.ColorTarget0:
                    packet.SetValue(this.ColorTarget0);
                    break;
                case ProjectorCommand.ColorTarget1:
                    packet.SetValue(this.ColorTarget1);
                    break;
                case ProjectorCommand.ColorTarget2:
                    packet.SetValue(this.ColorTarget2);
                    break;
                case ProjectorCommand.ColorTarget3:
                    packet.SetValue(this.ColorTarget3);
                    break;
                case ProjectorCommand.ColorTarget4:
                    packet.SetValue(this.ColorTarget4);
                    break;
                case ProjectorCommand.ColorSensor:
                    packet.SetValue(this.ColorSensor);
                    break;
                case ProjectorCommand.ColorSensorType:
                    packet.SetValue(this.ColorSensorType);
                    break;
                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(this.ScalerEnabled);
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(this.ScalerCoord);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(this.BlankingCoord);
                    break;
                case ProjectorCommand.Enable3D:
                    packet.SetValue(this.Enable3D);
                    break;
                case ProjectorCommand.FORMAT_3D:
                    // Sent as the enum member name, so it must stay paired with GetEnumValue on
                    // the read side.
                    packet.SetValue(this.Format3D.ToString());
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int)this.FrameMultiplier3D);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)this.DarkTime3D);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(this.SynchOffset3D);
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    packet.SetValue(this.SyncOutEnable3D);
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(this.SyncInEnable3D);
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    packet.SetValue(this.SyncOutPolarity3D.ToString());
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    packet.SetValue(this.SyncInPolarity3D.ToString());
                    break;
                case ProjectorCommand.Dominance3D:
                    packet.SetValue(this.Dominance3D.ToString());
                    break;
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)this.Orientation);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(this.LaserPower);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue(this.HighAltitude);
                    break;
                case ProjectorCommand.IREnable:
                    packet.SetValue(this.IREnable);
                    break;
                case ProjectorCommand.IRAddress:
                    packet.SetValue(this.IRAddress);
                    break;
                case ProjectorCommand.PicMute:
                    packet.SetValue(this.PicMute);
                    break;
                case ProjectorCommand.POWER:
                    packet.SetValue(this.Power);
                    break;
                case ProjectorCommand.FactoryProtect:
                    // FactoryProtect is the only value written with SetValueTF.
                    packet.SetValueTF(this.FactoryProtect);
                    break;
                case ProjectorCommand.Gamut:
                    packet.SetValue((int)this.GamutTable);
                    break;
                case ProjectorCommand.ColorSamplingFormat:
                    packet.SetValue(this.SamplingFormat.ToString());
                    break;
                case ProjectorCommand.ColorspacePresets:
                    packet.SetValue(this.CSCPreset.ToString());
                    break;
                case ProjectorCommand.CSCMatrix:
                    string cscvalue;
                    // Uses the invariant culture so the decimal point is always '.', which keeps
                    // it from clashing with the ',' separator. The first nine entries use four
                    // decimals, e.g. -0.25 becomes "-0.2500". The last three go through
                    // Convert.ToInt32, which rounds to the nearest integer with ties to even (2.5
                    // becomes 2, 3.5 becomes 4) and throws OverflowException outside the Int32
                    // range.
                    cscvalue = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        this.CSCMatrix[0], this.CSCMatrix[1], this.CSCMatrix[2], this.CSCMatrix[3], this.CSCMatrix[4], this.CSCMatrix[5],
                        this.CSCMatrix[6], this.CSCMatrix[7], this.CSCMatrix[8],
                        Convert.ToInt32(this.CSCMatrix[9]), Convert.ToInt32(this.CSCMatrix[10]), Convert.ToInt32(this.CSCMatrix[11]));
                    packet.SetValue(cscvalue);
                    break;
                case ProjectorCommand.MCGDData:
                    string mcgdvalue;
                    // Eight values with three decimals in the invariant culture, comma-separated,
                    // e.g. 0.5 becomes "0.500". This is the same separator SetCommandValue splits
                    // on.
                    mcgdvalue = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        this.McgdData[0], this.McgdData[1], this.McgdData[2], this.McgdData[3], this.McgdData[4], this.McgdData[5], this.McgdData[6], this.McgdData[7]);
                    packet.SetValue(mcgdvalue);
                    break;
                case ProjectorCommand.TCGD1Data:
                    string tcgd1Value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        this.Tcgd1Data[0], this.Tcgd1Data[1], this.Tcgd1Data[2], this.Tcgd1Data[3], this.Tcgd1Data[4], this.Tcgd1Data[5], this.Tcgd1Data[6], this.Tcgd1Data[7]);
                    packet.SetValue(tcgd1Value);
                    break;
                case ProjectorCommand.TCGD2Data:
                    string tcgd2Value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        this.Tcgd2Data[0], this.Tcgd2Data[1], this.Tcgd2Data[2], this.Tcgd2Data[3], this.Tcgd2Data[4], this.Tcgd2Data[5], this.Tcgd2Data[6], this.Tcgd2Data[7]);
                    packet.SetValue(tcgd2Value);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue(this.Freeze);
                    break;
                case ProjectorCommand.Segmentation:
                    packet.SetValue(this.Segmentation);
                    break;
                case ProjectorCommand.ArrayWidth:
                    packet.SetValue(this.ArrayWidth);
                    break;
                case ProjectorCommand.ArrayHeight:
                    packet.SetValue(this.ArrayHeight);
                    break;
                case ProjectorCommand.ArrayHSet:
                    packet.SetValue(this.ArrayHSet);
                    break;
                case ProjectorCommand.ArrayVSet:
                    packet.SetValue(this.ArrayVSet);
                    break;
                case ProjectorCommand.SCurvePower:
                    packet.SetValue(this.ScurvePower);
                    break;
                case ProjectorCommand.BlankingEnable:
                    packet.SetValue(this.EnableBlanking);
                    break;
                case ProjectorCommand.BlankingT:
                    packet.SetValue(this.BlankingT);
                    break;
                case ProjectorCommand.BlankingB:
                    packet.SetValue(this.BlankingB);
                    break;
                case ProjectorCommand.BlankingL:
                    packet.SetValue(this.BlankingL);
                    break;
                case ProjectorCommand.BlankingR:
                    packet.SetValue(this.BlankingR);
                    break;
                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)this.OSDMenuPosition);
                    break;
                case ProjectorCommand.Compensation:
                    packet.SetValue(this.Compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(this.Conditioning);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue(this.LanDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    packet.SetValue(this.LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(this.LanSubnet);
                    break;
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(this.ProjectorName);
                    break;
                case ProjectorCommand.ModelName:
                    // ModelName and SerialNo come from the base class. SetCommandValue has no case
                    // for them, so they can be reported but are never stored from a reply.
                    packet.SetValue(this.ModelName);
                    break;
                case ProjectorCommand.SerialNumber:
                    packet.SetValue(this.SerialNo);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(this.SoftwareVer); break;
                case ProjectorCommand.FirmwareVersion:
                    packet.SetValue(this.FirmwareVer); break;
                case ProjectorCommand.FactoryROMVersion:
                    packet.SetValue(this.FactoryROM); break;
                case ProjectorCommand.RouterVersion:
                    packet.SetValue(this.RouterVer); break;
                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(this.VideoSoftwareVersion); break;
                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(this.VideoBoardId); break;
                case ProjectorCommand.BoardID:
                    packet.SetValue(this.BoardID); break;
                case ProjectorCommand.LensVersion:
                    packet.SetValue(this.LensVer); break;
                case ProjectorCommand.SequenceVersion:
                    packet.SetValue(this.SeqsVer); break;
                case ProjectorCommand.StandbyHours:
                    packet.SetValue(this.StandbyHours); break;
                case ProjectorCommand.InterlockStatus:
                    packet.SetValue(this.InterlockStatus); break;
                case ProjectorCommand.PowerCycles:
                    packet.SetValue(this.PowerCycles); break;
                case ProjectorCommand.InLetTemp:
                    packet.SetValue(this.InletTemp); break;
                case ProjectorCommand.ExhaustTemp:
                    packet.SetValue(this.ExhaustTemp); break;
                case ProjectorCommand.DMDTemp:
                    packet.SetValue(this.DmdTemp); break;
                default:
                    // Action commands are accepted with no value. For a real projector, any other
                    // unmatched command asserts in debug builds and is rewritten to Unknown so
                    // CreateWritePackets drops it. A virtual projector keeps the original command,
                    // so only the false result marks the miss.
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    if (!this.IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Unknown;
                    }
                    b = false;
                    break;
            }

            return b;
        }

        /// <summary>
        /// Runs after each command exchange. A response that is a data packet and not an error is
        /// parsed into the properties first, so the base handler then sees the updated state. The
        /// result of SetCommandValue is not checked.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Uses the shared ProjectorParameters table. Every instance of this model returns the same
        /// dictionary object.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Version is the only category answered here. It lists just the two video-board commands,
        /// while every other category is taken from ProjectorParameters.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                case DRATEREX.Tools.CommandCategory.Version:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                        ProjectorCommand.VideoSoftwareVersion,
                        ProjectorCommand.VideoBoardId
                    });
                    break;

                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Passes the flags straight to ProjectorParameters, with no model-specific filtering.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet per readable parameter, addressed with this projector's MAC.
        /// Write-only parameters are skipped, so the result can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Indexing the dictionary throws KeyNotFoundException for a command that has no
                // entry in ProjectorParameters.Parameters, which aborts the whole batch.
                ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[i]];
                if (!parameterInfo.WriteOnly)
                {
                    // The packet takes its command from the stored ParameterInfo, not from the
                    // array element, and carries no value, since it is a read.
                    list.Add(new DataPacket(parameterInfo.Command, this.MAC));
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable parameter, each carrying the current property value. A
        /// parameter is dropped when it is read-only, or when GetCommandValue turned its command
        /// into Unknown.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[i]];

                // Read-only parameters assert in debug builds. The continue still skips them in
                // every build, because Debug.Assert has no effect in release builds.
                if (parameterInfo.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + parameterInfo.Command.ToString());
                    continue;
                }

                DataPacket dataPacket = new DataPacket(parameterInfo.Command, this.MAC);
                // The value comes from GetCommandValue. The write path therefore sends exactly
                // what the read path would report, including any name or number encoding of enums.
                this.GetCommandValue(dataPacket);

                // Unknown appears only when GetCommandValue found no case on a real projector. A
                // virtual projector's unmatched packet keeps its command and is still added.
                if (dataPacket.Command != ProjectorCommand.Unknown)
                    list.Add(dataPacket);
            }

            return list.ToArray();
        }

        /// <summary>
        /// All file handling is done by ProjectorBackupFile. This method only creates one for the
        /// given name and hands it this projector.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);

            backupFile.SaveSettings(this);
        }

        /// <summary>
        /// Mirrors SaveSettings: a backup file object for the name restores into this instance.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);

            backupFile.RestoreSettings(this);
        }

        /// <summary>
        /// Power is copied through the Power setter, so a status update also calls
        /// UpdateStatus(null). Shutter is the base-class property.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #region IMLSHead Members

        /// <summary>
        /// The head status character depends only on the current Power value, via
        /// ProjectorStatusMLS.GetHeadStatus.
        /// </summary>
        public char GetStatus()
        {
            return ProjectorStatusMLS.GetHeadStatus(this.Power);
        }

        #endregion

        #region IProjector Members

        /// <summary>
        /// Always true for this model.
        /// </summary>
        public override bool IsMLSHeadProjector
        {
            get { return true; }
        }

        /// <summary>
        /// Always 0; this model reports no lamps.
        /// </summary>
        public override int LampCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Always true, whether or not a RouterVersion reply has been stored.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }
        #endregion
    }
}
