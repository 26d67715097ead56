/*
 * Holds the full client-side state of one laser projector head and keeps it in step with the
 * device through protocol packets. Device replies arrive through OnCommandSent, which passes every
 * non-error data packet to SetCommandValue to update the matching property. GetCommandValue does
 * the reverse and fills an outgoing packet from the current property. CreateReadPackets and
 * CreateWritePackets build batches from the ProjectorParameters table; the write path calls
 * GetCommandValue and drops any packet it marks Invalid. The IGroupProjector members turn
 * group-wide enum choices into this head's own enums, and GetCategoryParameters decides whether to
 * show scaler commands from version and board strings parsed out of earlier replies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using FrameRate3D = DRATEREX.Projector.Groups.GroupFrameRate3D;
using SyncPolarity3DMLS = DRATEREX.Tools.SyncPolarity3D;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {

        /// <summary>
        /// Twelve matrix entries. GetCommandValue writes the first nine as four-decimal floats and
        /// the last three as rounded integers, so any array put into CSCMatrix must have at least
        /// this many entries.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        public const float P7_SCALE_FACTOR = 1000f;
        /// <summary>
        /// Sets the length of McgdData, and matches the eight values that GetCommandValue formats
        /// for an MCGDData packet.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Sets the length of both TCGD arrays; GetCommandValue formats eight TCGD1 values, one per
        /// slot.
        /// </summary>
        public const int TCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Each colour target holds six integers, and this count is passed to GetIntegerValues for
        /// every ColorTarget reply.
        /// </summary>
        public const int COLTGT_TABLE_SIZE = 6;
        /// <summary>
        /// The colour sensor holds three integers, and this count is passed to GetIntegerValues for
        /// the ColorSensor reply.
        /// </summary>
        public const int COLSEN_TABLE_SIZE = 3;

        #region public delegates

        /// <summary>
        /// Takes no arguments, so handlers read VideoBoardId themselves after the event is raised.
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();
        public delegate void VideoSoftwareVersionChangedEventHandler();

        #endregion

        #region public events

        /// <summary>
        /// SetCommandValue raises this only after it has stored the new VideoSoftwareVersion. It is
        /// raised on every such reply, even one carrying the same text as before.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        /// <summary>
        /// Follows the same pattern as VideoSoftwareVersionChanged and is raised after VideoBoardId
        /// has been stored.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        #endregion

        #region public properties

        #region input

        /// <summary>
        /// Written both by Input replies, after BoundsCheck on the InputMLS type, and by the group
        /// input setter; whichever runs last decides the value.
        /// </summary>
        public InputMLS InputSrc { get; set; }

        #endregion

        #region image

        public int Brightness { get; set; }

        public int Contrast { get; set; }

        /// <summary>
        /// Holds gamma as a plain integer. The group mapping writes values from 10 to 28, and the
        /// default of 24 is the same value GroupGamma.G24 would set.
        /// </summary>
        public int Gamma { get; set; } = 24;

        public bool Freeze { get; set; }

        /// <summary>
        /// Gamut replies, the colour temperature group setter and the gamut group setter all write
        /// this one property, so the last of them wins.
        /// </summary>
        public GamutMLS GamutTable { get; set; }

        /// <summary>
        /// SetCommandValue copies reply values into the existing array rather than replacing it, so
        /// anyone holding this array reference sees the updates.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];

        /// <summary>
        /// Filled from TCGD1Data replies. A reply with fewer than eight values leaves the trailing
        /// entries as they were.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public int RedGain { get; set; }

        public int GreenGain { get; set; }

        public int BlueGain { get; set; }

        /// <summary>
        /// Has a public setter, but SetCommandValue copies into whatever array is current and
        /// GetCommandValue indexes entries 0 to 11. A replacement array therefore needs at least
        /// CSC_TABLE_SIZE entries.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];

        public int TcgdCount => 1;

        /// <summary>
        /// Each colour target array is passed whole to GetIntegerValues on a reply and whole to
        /// SetValue when writing, and the property itself is never reassigned.
        /// </summary>
        public int[] ColorTarget0 { get; set; } = new int[COLTGT_TABLE_SIZE];

        public int[] ColorTarget1 { get; set; } = new int[COLTGT_TABLE_SIZE];

        public int[] ColorTarget2 { get; set; } = new int[COLTGT_TABLE_SIZE];

        public int[] ColorTarget3 { get; set; } = new int[COLTGT_TABLE_SIZE];

        public int[] ColorTarget4 { get; set; } = new int[COLTGT_TABLE_SIZE];

        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];

        /// <summary>
        /// Has no initializer, so it stays null until a ColorSensorType reply arrives, and that
        /// null is what GetCommandValue passes to SetValue before then.
        /// </summary>
        public string ColorSensorType { get; set; }

        /// <summary>
        /// Kept as the raw comma-separated text of the reply and never split here. It is empty
        /// until a reply or InitVirtualProjector fills it.
        /// </summary>
        public string BlankingCoord { get; set; } = string.Empty;

        /// <summary>
        /// Whether the Geometry category offers this setting depends on the video version and board
        /// checks in GetCategoryParameters.
        /// </summary>
        public bool ScalarEnable { get; set; }

        public string ScalarCoord { get; set; } = string.Empty;



        #endregion

        #region 3D

        public bool Enable3D { get; set; }

        /// <summary>
        /// Carried on the wire as text. GetEnumValue decodes a reply against the Format3D value
        /// list, and GetCommandValue encodes by indexing that same list with this enum's integer
        /// value.
        /// </summary>
        public Format3DMLS Format3D { get; set; } = Format3DMLS.auto;

        /// <summary>
        /// Read and written as a plain integer, with BoundsCheck applied on the way in.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1;

        /// <summary>
        /// Uses the same list-based text encoding as Format3D, with the Dominance3D value list.
        /// </summary>
        public Dominance3DMLS Dominance3D { get; set; }

        public DarkTime3DMLS DarkTime3D { get; set; }

        /// <summary>
        /// Stored and sent as a plain integer; this class applies no range check to it.
        /// </summary>
        public int SynchOffset3D { get; set; }

        /// <summary>
        /// Sent as the entry at this value's position in the SyncInPolarity3D value list, so the
        /// enum order and the list order must agree.
        /// </summary>
        public SyncPolarity3DMLS SyncInPolarity3D { get; set; }

        /// <summary>
        /// Uses the same list-position encoding as the input polarity, with the SyncOutPolarity3D
        /// list.
        /// </summary>
        public SyncPolarity3DMLS SyncOutPolarity3D { get; set; }

        public bool SyncOutEnable3D { get; set; }

        public bool SyncInEnable3D { get; set; }

        #endregion

        #region global

        public int LaserPower { get; set; }

        #endregion

        #region setting

        /// <summary>
        /// Overrides the base address properties so replies and write packets go through this
        /// model's own storage.
        /// </summary>
        public override string LanIP { get; set; } = string.Empty;

        public override string LanSubnet { get; set; } = string.Empty;

        public Orientation1 Orientation { get; set; }

        public bool HighAltitude { get; set; }

        public bool IREnable { get; set; }

        public int IRAddress { get; set; }

        public OSDMenuPositionMLS OSDMenuPosition { get; set; }
        /// <summary>
        /// Set from LanDHCP replies and written back by GetCommandValue alongside LanIP and
        /// LanSubnet.
        /// </summary>
        public override bool LanDHCP { get; set; }


        #endregion

        #region status

        /// <summary>
        /// Wraps base.Power so that every assignment, whether from a reply or from
        /// GetStatusSettings, also calls FireStatusChanged, even when the value does not change.
        /// </summary>
        public bool Power
        {
            get => base.Power;
            set
            {
                base.Power = value;
                FireStatusChanged();
            }
        }
        /// <summary>
        /// The status strings are stored exactly as received and never parsed, with two exceptions:
        /// VideoSoftwareVersion and VideoBoardId, which feed GetCategoryParameters.
        /// </summary>
        public string SoftwareVer { get; set; } = string.Empty;

        public string FirmwareVer { get; set; } = string.Empty;

        public string FactoryROM { get; set; } = string.Empty;

        public string RouterVer { get; set; } = string.Empty;

        public string BoardId { get; set; } = string.Empty;

        public string LensVer { get; set; } = string.Empty;

        public string SeqsVer { get; set; } = string.Empty;

        public string StandbyHours { get; set; } = string.Empty;

        public string InterlockStatus { get; set; } = string.Empty;

        public string PowerCycles { get; set; } = string.Empty;


        public string InletTemp { get; set; } = string.Empty;

        public string ExhaustTemp { get; set; } = string.Empty;

        public string DmdTemp { get; set; } = string.Empty;

        /// <summary>
        /// Starts as true until a reply says otherwise. GetCommandValue writes it with SetValueTF
        /// instead of SetValue, the only boolean handled that way.
        /// </summary>
        public bool FactoryProtect { get; set; } = true;

        /// <summary>
        /// GetVideoSoftwareVersion turns this text into a decimal for the scaler decision in
        /// GetCategoryParameters.
        /// </summary>
        public string VideoSoftwareVersion { get; set; } = string.Empty;

        /// <summary>
        /// GetVideoBoardId reduces this text to one revision letter for the same scaler decision.
        /// </summary>
        public string VideoBoardId { get; set; } = string.Empty;

        #endregion

        #endregion

        #region public methods

        #region constructors

        /// <summary>
        /// Both constructors run the base constructor first and then call InitModel with the same
        /// model type, so model setup is the same whichever one is used.
        /// </summary>
        public Projector() : base()
        {
            InitModel(ModelType.SatelliteInsightHead);
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            InitModel(ModelType.SatelliteInsightHead);
        }

        #endregion

        #region overridden methods

        /// <summary>
        /// Fills in the values a simulated unit reports. The version string parses to 30.00 and the
        /// board string to "D", so GetCategoryParameters keeps the scaler commands for a virtual
        /// head.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Properties.
            BlankingCoord = "0,0,4095,2159";
            ScalarCoord = "0,0,4095,2159";

            // Status
            SoftwareVer = "Version 49.43 sp6";
            FirmwareVer = "D";
            FactoryROM = "3";
            RouterVer = "RV1";
            VideoBoardId = "ICP60 Rev D (2B)";
            VideoSoftwareVersion = "DEV30.00(1)+";
            BoardId = "20";
            LensVer = "MR_NXP_E09";
            SeqsVer = "0.01(5120)";
            StandbyHours = "199";
            InterlockStatus = "1 opened";
            PowerCycles = "100";
            InletTemp = "28deg";
            ExhaustTemp = "42deg";
            DmdTemp = "43deg";
        }

        #region IGroupProjector methods

        /// <summary>
        /// The group 3D switch maps straight onto Enable3D, with no other 3D setting changed.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            Enable3D = enabled;
        }

        /// <summary>
        /// Test patterns are not supported: this setter does nothing and the matching getter always
        /// returns -1.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) { }

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            return -1;
        }

        /// <summary>
        /// A value with no case falls out of the switch and leaves InputSrc unchanged. The other
        /// group setters below behave the same way.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: InputSrc = InputMLS.HDMIA; break;
                case GroupInput.HDMI2: InputSrc = InputMLS.HDMIB; break;
                case GroupInput.DisplayPort1: InputSrc = InputMLS.DisplayPortA; break;
                case GroupInput.DisplayPort2: InputSrc = InputMLS.DisplayPortB; break;
                case GroupInput.DualPipe: InputSrc = InputMLS.DisplayPortDualPipeLR; break;
            }
        }

        /// <summary>
        /// Returns this head's integer code for the given group value, not the current InputSrc.
        /// For example, GroupInput.HDMI2 always yields (int)InputMLS.HDMIB whatever input is
        /// selected, and -1 means the group value has no counterpart here.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputMLS.HDMIA;
                case GroupInput.HDMI2: return (int)InputMLS.HDMIB;
                case GroupInput.DisplayPort1: return (int)InputMLS.DisplayPortA;
                case GroupInput.DisplayPort2: return (int)InputMLS.DisplayPortB;
                case GroupInput.DualPipe: return (int)InputMLS.DisplayPortDualPipeLR;
                default: return -1;
            }
        }

        /// <summary>
        /// Group names put the mounting first and the facing second, while Orientation1 puts them
        /// the other way round. Each pair maps one to one.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation1.FrontTableTop; break;
                case GroupOrientation.DesktopRear: Orientation = Orientation1.RearTableTop; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation1.FrontCeiling; break;
                case GroupOrientation.CeilingRear: Orientation = Orientation1.RearCeiling; break;
            }
        }

        /// <summary>
        /// Like the input getter, this reports the code for the requested choice and does not read
        /// Orientation.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation1.FrontTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation1.RearTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation1.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation1.RearCeiling;
                default: return -1;
            }
        }

        /// <summary>
        /// Stores the numeric gamma itself, so GroupGamma.G22 sets Gamma to 22 rather than to an
        /// enum index.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = 10; break;
                case GroupGamma.G18: Gamma = 18; break;
                case GroupGamma.G20: Gamma = 20; break;
                case GroupGamma.G22: Gamma = 22; break;
                case GroupGamma.G24: Gamma = 24; break;
                case GroupGamma.G26: Gamma = 26; break;
                case GroupGamma.G28: Gamma = 28; break;
            }
        }

        /// <summary>
        /// Returns the same number the setter would store for that choice, independent of the
        /// current Gamma.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return 10;
                case GroupGamma.G18: return 18;
                case GroupGamma.G20: return 20;
                case GroupGamma.G22: return 22;
                case GroupGamma.G24: return 24;
                case GroupGamma.G26: return 26;
                case GroupGamma.G28: return 28;
                default: return -1;
            }
        }

        /// <summary>
        /// Colour temperature choices write the same GamutTable property as gamut choices, so the
        /// two groups share one setting on this head.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: GamutTable = GamutMLS.C3200K; break;
                case GroupColorTemp.C5400K: GamutTable = GamutMLS.C5400K; break;
                case GroupColorTemp.C6500K: GamutTable = GamutMLS.C6500K; break;
                case GroupColorTemp.C8000K: GamutTable = GamutMLS.C8000K; break;
                case GroupColorTemp.C9000K: GamutTable = GamutMLS.C9000K; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return (int)GamutMLS.C3200K;
                case GroupColorTemp.C5400K: return (int)GamutMLS.C5400K;
                case GroupColorTemp.C6500K: return (int)GamutMLS.C6500K;
                case GroupColorTemp.C8000K: return (int)GamutMLS.C8000K;
                case GroupColorTemp.C9000K: return (int)GamutMLS.C9000K;
                default: return -1;
            }
        }

        /// <summary>
        /// Besides the colour temperatures, REC601 and REC709 map onto ITU601 and ITU709, and Peak
        /// maps onto GamutMLS.Peak.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: GamutTable = GamutMLS.Peak; break;
                case GroupGamut.C3200K: GamutTable = GamutMLS.C3200K; break;
                case GroupGamut.C5400K: GamutTable = GamutMLS.C5400K; break;
                case GroupGamut.C6500K: GamutTable = GamutMLS.C6500K; break;
                case GroupGamut.C8000K: GamutTable = GamutMLS.C8000K; break;
                case GroupGamut.C9000K: GamutTable = GamutMLS.C9000K; break;
                case GroupGamut.REC601: GamutTable = GamutMLS.Rec601; break;
                case GroupGamut.REC709: GamutTable = GamutMLS.Rec709; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: return (int)GamutMLS.Peak;
                case GroupGamut.C3200K: return (int)GamutMLS.C3200K;
                case GroupGamut.C5400K: return (int)GamutMLS.C5400K;
                case GroupGamut.C6500K: return (int)GamutMLS.C6500K;
                case GroupGamut.C8000K: return (int)GamutMLS.C8000K;
                case GroupGamut.C9000K: return (int)GamutMLS.C9000K;
                case GroupGamut.REC601: return (int)GamutMLS.Rec601;
                case GroupGamut.REC709: return (int)GamutMLS.Rec709;
                default: return -1;
            }
        }

        /// <summary>
        /// Each generic group format picks one fixed variant: FramePack becomes Fp1080_24P,
        /// SideBySide becomes SideBset24p, and TopAndBottom becomes TopAndBottom_24P.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: Format3D = Format3DMLS.auto; break;
                case GroupFormat3D.FramePack: Format3D = Format3DMLS.fpack; break;
                case GroupFormat3D.Sequential: Format3D = Format3DMLS.seq; break;
                case GroupFormat3D.SideBySide: Format3D = Format3DMLS.sbs; break;
                case GroupFormat3D.TopAndBottom: Format3D = Format3DMLS.tab; break;
            }
        }

        /// <summary>
        /// Reports the same fixed variants as integers, so a group value reads back as the variant
        /// the setter would pick.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Format3DMLS.auto;
                case GroupFormat3D.FramePack: return (int)Format3DMLS.fpack;
                case GroupFormat3D.Sequential: return (int)Format3DMLS.seq;
                case GroupFormat3D.SideBySide: return (int)Format3DMLS.sbs;
                case GroupFormat3D.TopAndBottom: return (int)Format3DMLS.tab;
                default: return -1;
            }
        }

        /// <summary>
        /// FrameRate3D is an alias for GroupFrameRate3D; X1 to X3 map by name onto this head's
        /// multiplier.
        /// </summary>
        void IGroupProjector.SetGroupParameter(FrameRate3D parameter)
        {
            switch (parameter)
            {
                case FrameRate3D.X1: FrameMultiplier3D = FrameMultiplier3D.X1; break;
                case FrameRate3D.X2: FrameMultiplier3D = FrameMultiplier3D.X2; break;
                case FrameRate3D.X3: FrameMultiplier3D = FrameMultiplier3D.X3; break;
            }
        }


        int IGroupProjector.GetGroupParameter(FrameRate3D parameter)
        {
            switch (parameter)
            {
                case FrameRate3D.X1: return (int)FrameMultiplier3D.X1;
                case FrameRate3D.X2: return (int)FrameMultiplier3D.X2;
                case FrameRate3D.X3: return (int)FrameMultiplier3D.X3;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: DarkTime3D = DarkTime3DMLS.t0ms; break;
                case GroupDarkTime3D.t1000µs: DarkTime3D = DarkTime3DMLS.t1000ms; break;
                case GroupDarkTime3D.t1500µs: DarkTime3D = DarkTime3DMLS.t1500ms; break;
                case GroupDarkTime3D.t7500µs: DarkTime3D = DarkTime3DMLS.t7000ms; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return (int)DarkTime3DMLS.t0ms;
                case GroupDarkTime3D.t1000µs: return (int)DarkTime3DMLS.t1000ms;
                case GroupDarkTime3D.t1500µs: return (int)DarkTime3DMLS.t1500ms;
                case GroupDarkTime3D.t7500µs: return (int)DarkTime3DMLS.t7000ms;
                default: return -1;
            }
        }

        /// <summary>
        /// Only Left and Right exist, and any other value leaves Dominance3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3DMLS.left; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3DMLS.right; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3DMLS.left;
                case GroupDominance3D.Right: return (int)Dominance3DMLS.right;
                default: return -1;
            }
        }

        #endregion

        #region query / set command

        /// <summary>
        /// Applies a device reply to the model. It returns true when the command is recognised,
        /// including action commands that carry nothing to store, and false for any other command.
        /// A null packet returns false before anything is read.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            #region local variables

            var parseError = true;

            #endregion

            if (dat == null)
            {
                return false;
            }

            // Called before any Get...Value read, so each packet is parsed from a reset state.
            dat.ResetParseError();

            var command = dat.Command;

            switch (command)
            {
                #region input

                case ProjectorCommand.Input:
                    // Integer-coded enums go through BoundsCheck with the target enum type before
                    // the cast. The text-coded 3D enums use GetEnumValue instead.
                    InputSrc = (InputMLS)BoundsCheck(typeof(InputMLS), dat.GetIntegerValue());
                    break;

                #endregion

                #region image

                case ProjectorCommand.Brightness:
                    Brightness = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Contrast:
                    Contrast = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Gamma:
                    Gamma = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Gamut:
                    GamutTable = (GamutMLS)BoundsCheck(typeof(GamutMLS), dat.GetIntegerValue());
                    break;

                case ProjectorCommand.RedGain:
                    RedGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.GreenGain:
                    GreenGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlueGain:
                    BlueGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.ColorTarget0:
                    // The existing ColorTarget0 array and COLTGT_TABLE_SIZE are passed in, so the
                    // property reference itself is never reassigned.
                    dat.GetIntegerValues(ColorTarget0, COLTGT_TABLE_SIZE);
                    break;

                case ProjectorCommand.ColorTarget1:
                    dat.GetIntegerValues(ColorTarget1, COLTGT_TABLE_SIZE);
                    break;

                case ProjectorCommand.ColorTarget2:
                    dat.GetIntegerValues(ColorTarget2, COLTGT_TABLE_SIZE);
                    break;

                case ProjectorCommand.ColorTarget3:
                    dat.GetIntegerValues(ColorTarget3, COLTGT_TABLE_SIZE);
                    break;

                case ProjectorCommand.ColorTarget4:
                    dat.GetIntegerValues(ColorTarget4, COLTGT_TABLE_SIZE);
                    break;

                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);
                    break;

                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;

                #endregion

                #region geometry

                case ProjectorCommand.BlankingCoordinates:
                    BlankingCoord = dat.GetStringValue();
                    break;

                case ProjectorCommand.ScalerEnabled:
                    ScalarEnable = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ScalerCoordinates:
                    ScalarCoord = dat.GetStringValue();
                    break;

                #endregion

                #region 3D

                case ProjectorCommand.Enable3D:
                    Enable3D = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Format3D:
                    // Decoded against the parameter's text list. GetCommandValue encodes with the
                    // same list, so a round trip only holds while the enum order matches the list
                    // order.
                    Format3D = (Format3DMLS)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    FrameMultiplier3D = (FrameMultiplier3D)BoundsCheck(typeof(FrameMultiplier3D), dat.GetIntegerValue());
                    break;

                case ProjectorCommand.Dominance3D:
                    Dominance3D = (Dominance3DMLS)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                    break;

                case ProjectorCommand.DarkTime3D:
                    DarkTime3D = (DarkTime3DMLS)BoundsCheck(typeof(DarkTime3DMLS), dat.GetIntegerValue());
                    break;

                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.SyncInPolarity3D:
                    SyncInPolarity3D = (SyncPolarity3DMLS)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                    break;

                case ProjectorCommand.SyncOutPolarity3D:
                    SyncOutPolarity3D = (SyncPolarity3DMLS)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                    break;

                case ProjectorCommand.SyncInEnabled3D:
                    SyncInEnable3D = dat.GetBoolValue();
                    break;

                case ProjectorCommand.SyncOutEnabled3D:
                    SyncOutEnable3D = dat.GetBoolValue();
                    break;

                #endregion

                #region settings

                case ProjectorCommand.OSDMenuPos:
                    OSDMenuPosition = (OSDMenuPositionMLS)BoundsCheck(typeof(OSDMenuPositionMLS), dat.GetIntegerValue());
                    break;

                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;

                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;

                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;

                case ProjectorCommand.Orientation:
                    Orientation = (Orientation1)BoundsCheck(typeof(Orientation1), dat.GetIntegerValue());
                    break;

                case ProjectorCommand.HighAltitude:
                    HighAltitude = dat.GetBoolValue();
                    break;

                case ProjectorCommand.IREnable:
                    IREnable = dat.GetBoolValue();
                    break;

                case ProjectorCommand.IRAddress:
                    IRAddress = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.ProjectorName:
                    // Goes to the base ProjectorName, which GetCommandValue also reads back.
                    ProjectorName = dat.GetStringValue();
                    break;

                #endregion

                #region status

                case ProjectorCommand.SoftwareVersion:
                    SoftwareVer = dat.GetStringValue();
                    break;

                case ProjectorCommand.FirmwareVersion:
                    FirmwareVer = dat.GetStringValue();
                    break;

                case ProjectorCommand.FactoryROMVersion:
                    FactoryROM = dat.GetStringValue();
                    break;

                case ProjectorCommand.RouterVersion:
                    RouterVer = dat.GetStringValue();
                    break;

                case ProjectorCommand.BoardID:
                    BoardId = dat.GetStringValue();
                    break;

                case ProjectorCommand.LensVersion:
                    LensVer = dat.GetStringValue();
                    break;

                case ProjectorCommand.SequenceVersion:
                    SeqsVer = dat.GetStringValue();
                    break;

                case ProjectorCommand.StandbyHours:
                    StandbyHours = dat.GetStringValue();
                    break;

                case ProjectorCommand.InterlockStatus:
                    InterlockStatus = dat.GetStringValue();
                    break;

                case ProjectorCommand.PowerCycles:
                    PowerCycles = dat.GetStringValue();
                    break;

                case ProjectorCommand.InLetTemp:
                    InletTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.ExhaustTemp:
                    ExhaustTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.DMDTemp:
                    DmdTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.Shutter:
                    Shutter = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Power:
                    // Assigns through the Power property so the status-changed notification fires
                    // for replies as well.
                    Power = dat.GetBoolValue();
                    break;

                case ProjectorCommand.FactoryProtect:
                    FactoryProtect = dat.GetBoolValue();
                    break;

                #endregion

                #region diagnostics

                case ProjectorCommand.MCGDData:
                    // The reply is split on commas, and Math.Min limits the copy. For example,
                    // five values replace entries 0 to 4 while entries 5 to 7 keep their earlier
                    // values, and any values past the eighth are dropped.
                    float[] mcgdData = dat.GetFloatValues(',');
                    Array.Copy(mcgdData, McgdData, Math.Min(mcgdData.Length, McgdData.Length));
                    break;

                case ProjectorCommand.TCGD1Data:
                    float[] tgcdData = dat.GetFloatValues(',');
                    Array.Copy(tgcdData, Tcgd1Data, Math.Min(tgcdData.Length, Tcgd1Data.Length));
                    break;

                case ProjectorCommand.CSCMatrix:
                    // As in the MCGD and TCGD cases, at most CSCMatrix.Length values are copied,
                    // so a reply with fewer than twelve fills the leading entries only.
                    float[] cscValues = dat.GetFloatValues(',');
                    Array.Copy(cscValues, CSCMatrix, Math.Min(cscValues.Length, CSCMatrix.Length));
                    break;

                case ProjectorCommand.VideoSoftwareVersion:
                    VideoSoftwareVersion = dat.GetStringValue();
                    // The event is raised after the assignment, so a handler that calls
                    // GetVideoSoftwareVersion parses the new text.
                    VideoSoftwareVersionChanged?.Invoke();
                    break;

                case ProjectorCommand.VideoBoardId:
                    VideoBoardId = dat.GetStringValue();
                    VideoBoardIdChanged?.Invoke();
                    break;

                #endregion

                // Action commands are recognised so that the method returns true, but they change
                // no stored value.
                case ProjectorCommand.MCGDFactory:
                case ProjectorCommand.ZoomIn:
                case ProjectorCommand.ZoomOut:
                case ProjectorCommand.FocusNear:
                case ProjectorCommand.FocusFar:
                case ProjectorCommand.NudgeUp:
                case ProjectorCommand.NudgeDown:
                case ProjectorCommand.NudgeLeft:
                case ProjectorCommand.NudgeRight:
                case ProjectorCommand.LensUp:
                case ProjectorCommand.LensDown:
                case ProjectorCommand.LensLeft:
                case ProjectorCommand.LensRight:
                case ProjectorCommand.LensStop:
                case ProjectorCommand.LensCentre:
                case ProjectorCommand.LensCenter:
                case ProjectorCommand.CalibrateZoom:
                case ProjectorCommand.CalibrateFocus:
                case ProjectorCommand.LensSave:
                case ProjectorCommand.LensRecall:
                case ProjectorCommand.Resync:
                    // SPECIAL COMMANDS.
                    break;

                // An unknown command stores nothing and makes the method return false.
                default:
                    parseError = false;
                    break;
            }

            return parseError;

        }

        /// <summary>
        /// Fills the packet's value from the model. It follows the same true and false contract as
        /// SetCommandValue, and on a real head it also marks unknown commands Invalid so
        /// CreateWritePackets can drop them.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            #region local variables

            var parseError = true;

            #endregion

            if (packet == null)
            {
                return false;
            }

            packet.ResetParseError();

            var command = packet.Command;

            switch (command)
            {
                #region input

                case ProjectorCommand.Input:
                    // Integer-coded enums are sent as their integer value.
                    packet.SetValue((int)InputSrc);
                    break;

                #endregion

                #region image

                case ProjectorCommand.Brightness:
                    packet.SetValue(Brightness);
                    break;

                case ProjectorCommand.Contrast:
                    packet.SetValue(Contrast);
                    break;

                case ProjectorCommand.Gamma:
                    packet.SetValue(Gamma);
                    break;

                case ProjectorCommand.Freeze:
                    packet.SetValue(Freeze);
                    break;

                case ProjectorCommand.Gamut:
                    packet.SetValue((int)GamutTable);
                    break;

                case ProjectorCommand.RedGain:
                    packet.SetValue(RedGain);
                    break;

                case ProjectorCommand.GreenGain:
                    packet.SetValue(GreenGain);
                    break;

                case ProjectorCommand.BlueGain:
                    packet.SetValue(BlueGain);
                    break;

                case ProjectorCommand.ColorTarget0:
                    packet.SetValue(ColorTarget0);
                    break;

                case ProjectorCommand.ColorTarget1:
                    packet.SetValue(ColorTarget1);
                    break;

                case ProjectorCommand.ColorTarget2:
                    packet.SetValue(ColorTarget2);
                    break;

                case ProjectorCommand.ColorTarget3:
                    packet.SetValue(ColorTarget3);
                    break;

                case ProjectorCommand.ColorTarget4:
                    packet.SetValue(ColorTarget4);
                    break;

                case ProjectorCommand.ColorSensor:
                    packet.SetValue(ColorSensor);
                    break;

                case ProjectorCommand.ColorSensorType:
                    packet.SetValue(ColorSensorType);
                    break;

                #endregion

                #region geometry

                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(BlankingCoord);
                    break;

                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(ScalarEnable);
                    break;

                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(ScalarCoord);
                    break;

                #endregion

                #region 3D

                case ProjectorCommand.Enable3D:
                    packet.SetValue(Enable3D);
                    break;

                case ProjectorCommand.Format3D:
                    string[] tempList1 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                    // The enum value is used as an index into the text list; for example, a
                    // Format3D value of 2 sends the list's third entry. Any value outside the list
                    // length would throw IndexOutOfRangeException.
                    packet.SetValue(tempList1[(int)this.Format3D]);
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int)FrameMultiplier3D);
                    break;

                case ProjectorCommand.Dominance3D:
                    string[] tempList2 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    packet.SetValue(tempList2[(int)this.Dominance3D]);
                    break;

                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)DarkTime3D);
                    break;

                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;

                case ProjectorCommand.SyncInPolarity3D:
                    string[] tempList3 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    packet.SetValue(tempList3[(int)SyncInPolarity3D]);
                    break;

                case ProjectorCommand.SyncOutPolarity3D:
                    string[] tempList4 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    packet.SetValue(tempList4[(int)SyncOutPolarity3D]);
                    break;

                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(SyncInEnable3D);
                    break;

                case ProjectorCommand.SyncOutEnabled3D:
                    packet.SetValue(SyncOutEnable3D);
                    break;

                #endregion

                #region global

                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;

                #endregion

                #region settings

                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;

                case ProjectorCommand.HighAltitude:
                    packet.SetValue(HighAltitude);
                    break;

                case ProjectorCommand.IREnable:
                    packet.SetValue(IREnable);
                    break;

                case ProjectorCommand.IRAddress:
                    packet.SetValue(IRAddress);
                    break;

                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)OSDMenuPosition);
                    break;

                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;

                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;

                case ProjectorCommand.LanDHCP:
                    packet.SetValue(LanDHCP);
                    break;

                case ProjectorCommand.Shutter:
                    packet.SetValue(Shutter);
                    break;

                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;

                case ProjectorCommand.FactoryProtect:
                    packet.SetValueTF(FactoryProtect);
                    break;

                #endregion

                #region status

                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName);
                    break;

                case ProjectorCommand.ModelName:
                    packet.SetValue(ModelName);
                    break;

                case ProjectorCommand.Serial:
                    packet.SetValue(SerialNo);
                    break;

                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(SoftwareVer);
                    break;

                case ProjectorCommand.FirmwareVersion:
                    packet.SetValue(FirmwareVer);
                    break;

                case ProjectorCommand.FactoryROMVersion:
                    packet.SetValue(FactoryROM);
                    break;

                case ProjectorCommand.RouterVersion:
                    packet.SetValue(RouterVer);
                    break;

                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(VideoSoftwareVersion);
                    break;

                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(VideoBoardId);
                    break;

                case ProjectorCommand.BoardID:
                    packet.SetValue(BoardId);
                    break;

                case ProjectorCommand.LensVersion:
                    packet.SetValue(LensVer);
                    break;

                case ProjectorCommand.SequenceVersion:
                    packet.SetValue(SeqsVer);
                    break;

                case ProjectorCommand.StandbyHours:
                    packet.SetValue(StandbyHours);
                    break;

                case ProjectorCommand.InterlockStatus:
                    packet.SetValue(InterlockStatus);
                    break;

                case ProjectorCommand.PowerCycles:
                    packet.SetValue(PowerCycles);
                    break;

                case ProjectorCommand.InLetTemp:
                    packet.SetValue(InletTemp);
                    break;

                case ProjectorCommand.ExhaustTemp:
                    packet.SetValue(ExhaustTemp);
                    break;

                case ProjectorCommand.DMDTemp:
                    packet.SetValue(DmdTemp);
                    break;

                #endregion

                #region diagnostics

                case ProjectorCommand.MCGDData:
                    // Writes eight comma-joined values with three decimals each; for example, 1.5
                    // and 0.25 are sent as "1.500" and "0.250". This reads McgdData[0] to
                    // McgdData[7].
                    var mcgdBuilder = string.Format(
                        System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        McgdData[0],
                        McgdData[1],
                        McgdData[2],
                        McgdData[3],
                        McgdData[4],
                        McgdData[5],
                        McgdData[6],
                        McgdData[7]);
                    packet.SetValue(mcgdBuilder);
                    break;

                case ProjectorCommand.TCGD1Data:
                    // Uses the same three-decimal, eight-value layout as MCGDData, built from
                    // Tcgd1Data.
                    var tcgdBuilder = string.Format(
                        System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        Tcgd1Data[0],
                        Tcgd1Data[1],
                        Tcgd1Data[2],
                        Tcgd1Data[3],
                        Tcgd1Data[4],
                        Tcgd1Data[5],
                        Tcgd1Data[6],
                        Tcgd1Data[7]);
                    packet.SetValue(tcgdBuilder);
                    break;

                case ProjectorCommand.CSCMatrix:
                    // The first nine entries are sent with four decimals. The last three go
                    // through Convert.ToInt32, which rounds half to even, so 2.5 becomes "2", 3.5
                    // becomes "4" and 1.0 becomes "1".
                    var cscBuilder = string.Format(
                        System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        CSCMatrix[0],
                        CSCMatrix[1],
                        CSCMatrix[2],
                        CSCMatrix[3],
                        CSCMatrix[4],
                        CSCMatrix[5],
                        CSCMatrix[6],
                        CSCMatrix[7],
                        CSCMatrix[8],
                        Convert.ToInt32(CSCMatrix[9]),
                        Convert.ToInt32(CSCMatrix[10]),
                        Convert.ToInt32(CSCMatrix[11])
                        );
                    packet.SetValue(cscBuilder);
                    break;

                #endregion

                case ProjectorCommand.MCGDFactory:
                case ProjectorCommand.ZoomIn:
                case ProjectorCommand.ZoomOut:
                case ProjectorCommand.FocusNear:
                case ProjectorCommand.FocusFar:
                case ProjectorCommand.NudgeUp:
                case ProjectorCommand.NudgeDown:
                case ProjectorCommand.NudgeLeft:
                case ProjectorCommand.NudgeRight:
                case ProjectorCommand.LensUp:
                case ProjectorCommand.LensDown:
                case ProjectorCommand.LensLeft:
                case ProjectorCommand.LensRight:
                case ProjectorCommand.LensStop:
                case ProjectorCommand.LensCentre:
                case ProjectorCommand.LensCenter:
                case ProjectorCommand.CalibrateZoom:
                case ProjectorCommand.CalibrateFocus:
                case ProjectorCommand.LensSave:
                case ProjectorCommand.LensRecall:
                // These commands return true without setting any value, so a write packet built
                // for one of them keeps its command but carries no value.
                case ProjectorCommand.FactoryReset:
                case ProjectorCommand.Resync:
                    // SPECIAL COMMANDS.
                    break;

                default:
                    // On a real head the command becomes Invalid so callers can drop the packet. A
                    // virtual head keeps the original command, and the method returns false in
                    // both cases.
                    if (!IsVirtualProjector)
                    {
                        packet.Command = ProjectorCommand.Invalid;
                    }
                    parseError = false;
                    break;
            }

            return parseError;

        }

        /// <summary>
        /// Feeds successful data replies into the model before the base handler runs, so anything
        /// the base raises already sees the updated properties. Error replies and non-data
        /// responses skip SetCommandValue.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        #endregion

        #region GetParameterDictionary

        /// <summary>
        /// Hands out ProjectorParameters.Parameters directly, with no per-head copy.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        #endregion

        #region GetCategoryParameters

        /// <summary>
        /// Most categories come straight from ProjectorParameters.GetParameters. SystemConfig
        /// instead builds a new two-entry list, and Input and Image get extra commands added after
        /// the lookup.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> commands;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    commands = new List<ProjectorCommand>
                    {
                        ProjectorCommand.VideoSoftwareVersion,
                        ProjectorCommand.VideoBoardId,
                    };
                    break;
                case CommandCategory.Input:
                    commands = ProjectorParameters.GetParameters(category);
                    commands.Add(ProjectorCommand.Input);
                    break;
                case CommandCategory.Image:
                    commands = ProjectorParameters.GetParameters(category);
                    commands.Add(ProjectorCommand.RedGain);
                    commands.Add(ProjectorCommand.GreenGain);
                    commands.Add(ProjectorCommand.BlueGain);
                    break;
                case CommandCategory.Geometry:
                    commands = ProjectorParameters.GetParameters(category);
                    // for videoVersions less than 30.0 and videoBoards less than 'D,'
                    // scaler settings are not supported.  Remove them.
                    if (GetVideoSoftwareVersion() < 30m &&
                        GetVideoBoardId().CompareTo("D") < 0)
                    {
                        commands.Remove(ProjectorCommand.ScalerEnabled);
                        commands.Remove(ProjectorCommand.ScalerCoordinates);
                    }
                    break;
                default:
                    commands = ProjectorParameters.GetParameters(category);
                    break;
            }
            return commands;
        }

        #endregion

        #region GetParameters

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        #endregion 

        #region CreateReadPackets

        /// <summary>
        /// Builds one read packet, addressed with MAC, for each requested parameter that is not
        /// WriteOnly, in the order given. A command missing from Parameters makes the dictionary
        /// indexer throw KeyNotFoundException.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            var output = new List<DataPacket>();

            for (var i = 0; i < parameters.Length; i++)
            {
                var p = ProjectorParameters.Parameters[parameters[i]];
                if (!p.WriteOnly)
                {
                    output.Add(new DataPacket(p.Command, MAC));
                }
            }

            return output.ToArray();
        }

        #endregion

        #region CreateWritePackets

        /// <summary>
        /// Skips ReadOnly parameters and fills each remaining packet through GetCommandValue.
        /// Packets that GetCommandValue marked Invalid, meaning unknown commands on a real head,
        /// are left out.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            var output = new List<DataPacket>();

            for (var i = 0; i < parameters.Length; i++)
            {
                var p = ProjectorParameters.Parameters[parameters[i]];
                if (!p.ReadOnly)
                {
                    var packet = new DataPacket(p.Command, MAC);
                    GetCommandValue(packet);
                    if (packet.Command != ProjectorCommand.Invalid)
                    {
                        output.Add(packet);
                    }
                }
            }

            return output.ToArray();
        }

        #endregion

        #region GetVideoSoftwareVersion

        /// <summary>
        /// Pulls the leading numeric part out of VideoSoftwareVersion. For "DEV30.00(1)+", the
        /// first digit is at index 3, the scan stops at '(' and leaves "30.00", and there is one
        /// dot, so the result is 30.00. Text with no digit returns 0.
        /// </summary>
        internal decimal GetVideoSoftwareVersion()
        {
            #region local variables

            decimal retval;
            var verNum = VideoSoftwareVersion;

            #endregion

            // Skips any prefix before the first ASCII digit, such as "Version " in "Version 49.43
            // sp6".
            int index = verNum.IndexOfAny("0123456789".ToCharArray());
            if (index == -1)
            {
                retval = 0;
            }
            else
            {
                verNum = verNum.Substring(index);

                int i = 0;
                // Keeps digits and dots up to the first other character, so "49.43 sp6" becomes
                // "49.43".
                foreach (var ch in verNum.ToCharArray())
                {
                    if (!char.IsNumber(ch) && !ch.Equals('.'))
                    {
                        break;
                    }
                    i++;
                }
                verNum = verNum.Substring(0, i);

                // has multiple decimal points?
                // only the first 2 places are significant
                var decimals = new List<int>();

                for (var k = 0; k < verNum.Length; k++)
                {
                    if (verNum[k] == '.')
                    {
                        decimals.Add(k);
                    }
                }
                // With two or more dots, the text is cut at the second dot: "49.43.1" has dots at
                // indexes 2 and 5, so it becomes "49.43".
                if (decimals.Count > 1)
                {
                    verNum = verNum.Substring(0, decimals[1]);
                }
                // The remaining text is digits with at most one dot, which Convert.ToDecimal
                // parses into the version number.
                retval = Convert.ToDecimal(verNum, CultureInfo.InvariantCulture);
            }
            // if we don't see this pattern, return zero
            return retval;
        }

        #endregion

        #region GetVideoBoardId

        /// <summary>
        /// Returns the single revision letter that follows the "ICP60 Rev " marker, or an empty
        /// string when the marker is missing or nothing but spaces follows it. GetCategoryParameters
        /// compares this result with "D".
        /// </summary>
        internal string GetVideoBoardId()
        {
            #region local variables

            var rev = string.Empty;
            var id = VideoBoardId;

            #endregion

            // from: "ICP60 Rev D (2B)"
            // to: "D"
            var index = id.IndexOf("ICP60 Rev ");
            if (index >= 0)
            {
                // Removes everything through the end of the marker, trims leading spaces and keeps
                // one character, so "ICP60 Rev D (2B)" becomes "D (2B)" and then "D".
                rev = id.Remove(0, index + "ICP60 Rev ".Length).TrimStart(' ');
                rev = rev.Length > 0 ? rev.Substring(0, 1) : string.Empty;
            }
            return rev;
        }

        #endregion

        #region SaveSettings

        /// <summary>
        /// Each call creates a new ProjectorBackupFile bound to fileName and hands it the whole
        /// projector to save.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            var backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);

        }

        #endregion

        #region RestoreSettings

        /// <summary>
        /// Mirrors SaveSettings: a new ProjectorBackupFile for fileName restores its contents into
        /// this projector.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            var backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);
        }

        #endregion

        #region GetStatusSettings

        /// <summary>
        /// Copies a status poll into the model. Power is assigned through the property, so every
        /// poll raises the status notification.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        public char GetStatus()
        {
            return (ProjectorStatusMLS.GetHeadStatus(Power));
        }

        #endregion

        #region Is3DProjector

        /// <summary>
        /// The capability flags below are fixed answers for this model and do not depend on any
        /// reported state.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region SupportsBlanking

        public override bool SupportsBlanking
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region SupportsLampCompensation

        public override bool SupportsLampCompensation
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region WarpSlotID

        /// <summary>
        /// Both slot IDs are always 0 for this model.
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region MaskSlotID

        public override int MaskSlotID
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region CanSetIPByUDP

        /// <summary>
        /// Always false, so setting the IP address over UDP is not offered for this head.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region HasRouterInstalled

        public override bool HasRouterInstalled
        {
            get
            {
                return true;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
