/*
 * Mirrors one projector's settings in memory and keeps them in step with the hardware through
 * protocol packets. Replies come in through OnCommandSent to SetCommandValue, which reads each
 * packet by its command and stores the value in a property or a staging field. Writes go the other
 * way: CreateWritePackets has GetCommandValue fill each packet from the same properties and drops
 * any packet that GetCommandValue marks Invalid. The explicit IGroupProjector members turn
 * group-wide enums into this model's enums or numbers. GetCategoryParameters shapes the command
 * list shown for each category, and SaveSettings and RestoreSettings pass the whole object to a
 * backup file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using DRATEREX.Projector.Groups;
using System.Runtime.InteropServices;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    /// <summary>
    /// Most state lives in auto-properties declared further down. The inherited class supplies
    /// Power, BoundsCheck, MAC, Information and the sending machinery that ends in OnCommandSent.
    /// Enum settings that travel as text depend on the ProjectorParameters string tables being in
    /// the same order as the enum values. GetCommandValue indexes those tables by enum ordinal, and
    /// SetCommandValue turns text back into an enum through the same tables.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {

        /// <summary>
        /// These sizes fix how many values each calibration table holds. The CSC copy in
        /// SetCommandValue always asks for exactly twelve floats, so a CSC reply must carry at
        /// least twelve. The MCGD and TCGD copies take the smaller of the reply length and the
        /// table size. A longer reply is cut short, and a shorter one leaves the tail entries at
        /// their previous values.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// The color target and sensor sizes are public so callers can size buffers that match the
        /// ColorTarget and ColorSensor arrays. SetCommandValue passes these sizes to the packet's
        /// GetIntegerValues together with the arrays.
        /// </summary>
        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;

        /// <summary>
        /// The gamut tables are created once with a fixed length, and SetCommandValue copies into
        /// them with Array.Copy instead of assigning a new array. A reference a caller took earlier
        /// therefore shows later replies. Their setters are protected, so outside code cannot swap
        /// the arrays.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        /// <summary>
        /// The CSC matrix holds nine float coefficients followed by three entries that
        /// GetCommandValue writes out as rounded integers.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];
        /// <summary>
        /// Each color target array is handed, along with its size, to the packet's GetIntegerValues
        /// when a matching reply arrives. GetCommandValue sends the whole array back out.
        /// </summary>
        public int[] ColorTarget0 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget1 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget2 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget3 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget4 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];
        public string ColorSensorType { get; set; }
        /// <summary>
        /// The lamp serial numbers, and the hour counters below, have private setters. Only
        /// protocol replies handled in SetCommandValue change them, and GetCommandValue never sends
        /// them, so they flow from the device to this object only.
        /// </summary>
        public string Lamp1SerialNo { get; private set; } = "";
        public string Lamp2SerialNo { get; private set; } = "";
        public string Lamp3SerialNo { get; private set; } = "";
        public string Lamp4SerialNo { get; private set; } = "";

        public int TcgdCount
        {
            get
            {
                // Only have one set of color gamut data.
                return 1;
            }
        }

        /// <summary>
        /// LampPower starts at 100 until a LampPower reply overwrites it. A write sends the stored
        /// integer as is.
        /// </summary>
        public int LampPower { get; set; } = 100;
        public string Lamp1Hours { get; private set; } = "";
        public string Lamp2Hours { get; private set; } = "";
        public string Lamp3Hours { get; private set; } = "";
        public string Lamp4Hours { get; private set; } = "";

        /// <summary>
        /// The defaults here stand until the first replies arrive. A write built before any read
        /// would send these starting values: for example Gamma 10, three enabled DMD channels, a 1
        /// by 1 array and 100 for both sizes.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1;
        /// <summary>
        /// FactoryProtect is read and written like the other boolean settings, but GetCommandValue
        /// encodes it with SetValueTF instead of SetValue.
        /// </summary>
        public bool FactoryProtect { get; set; } = true;
        public Gamut GamutTable { get; set; } = Gamut.Empty;
        public int Gamma { get; set; } = 10;
        public bool RedDMD { get; set; } = true;
        public bool GreenDMD { get; set; } = true;
        public bool BlueDMD { get; set; } = true;
        public string SoftwareVersion { get; private set; } = "";
        public string FirmwareVersion { get; private set; } = "";
        public string FirmwareVersion3D { get; private set; } = "";
        public string ROMVersion { get; private set; } = "";
        public string BoardID { get; private set; } = "";
        public string BoardID3D { get; private set; } = "";
        public string LensVersion { get; private set; } = "";
        public string SequenceVersion { get; private set; } = "";
        /// <summary>
        /// ArrayHeight and ArrayWidth start at 1, a single-projector layout. GetCategoryParameters
        /// appends them to every edge-blend category, so they appear beside the blend widths.
        /// </summary>
        public int ArrayHeight { get; set; } = 1;
        public int ArrayWidth { get; set; } = 1;
        /// <summary>
        /// SystemConfig keeps a value and has read and write handlers. GetCategoryParameters adds
        /// SystemConfig to the SystemConfig category and then removes it in its common removal
        /// pass, so that list ends up holding only the two video version entries.
        /// </summary>
        public SystemConfig SystemConfig { get; set; } = SystemConfig.EdgeBlend;
        public bool SizePositionAspectLock { get; set; } = true;
        public int HorzSize { get; set; } = 100;
        public int VertSize { get; set; } = 100;

        /// <summary>
        /// The Control address pair and the Lan pair are separate settings, each with its own
        /// command. Only the Lan pair and LanDHCP override base members. The Control entries are
        /// stripped from every category list, but their packets are still handled in both
        /// directions.
        /// </summary>
        public string ControlIP { get; set; } = "";
        public string ControlSubnet { get; set; } = "";
        public override string LanIP { get; set; } = "";
        public override string LanSubnet { get; set; } = "";
        /// <summary>
        /// The scaler and blanking coordinates stay as raw strings. They are stored from replies
        /// and sent back without being parsed or checked.
        /// </summary>
        public string ScalerCoordinates { get; set; } = "";

        /// <summary>
        /// VideoSoftwareVersion keeps the raw reply text. GetVideoSoftwareVersion turns it into a
        /// decimal when a caller needs a number to compare.
        /// </summary>
        public string VideoSoftwareVersion { get; set; } = "";
        public string VideoBoardId { get; set; } = "";

        public string BlankingCoordinates { get; set; } = "";

        /// <summary>
        /// These events fire from SetCommandValue right after the matching property is stored, so
        /// handlers read the new value. They fire on every such reply, whether or not the text
        /// changed.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public delegate void VideoBoardIdChangedEventHandler();

        #region temporary for data sending
        //Some protocol, a GUI command is actually send with several commands
        //so it needs temporary data allocate.
        //therefore, can't send the dialog box reply directly to the hardware..
        Point _4cornerUL = Point.Empty;
        /// <summary>
        /// Each corner command carries one axis, so a full point needs two packets. Both the reply
        /// parser and GetCommandValue update or read a single coordinate of these fields. Point is
        /// a value type, so the coordinates are changed on the field itself; the Corner4 properties
        /// hand out copies.
        /// </summary>
        Point _4cornerUR = Point.Empty;
        Point _4cornerLL = Point.Empty;
        Point _4cornerLR = Point.Empty;
        /// <summary>
        /// These four points stage the reduced black-level corners. The EdgeBlendBLUX and
        /// EdgeBlendBLUY commands each touch one coordinate, and the EdgeBlendBluReduced properties
        /// expose the same fields.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1 = Point.Empty;
        Point _edgeBlendBluReducedTRXY2 = Point.Empty;
        Point _edgeBlendBluReducedBLXY3 = Point.Empty;
        Point _edgeBlendBluReducedBRXY4 = Point.Empty;
        #endregion

        /// <summary>
        /// Both constructors call InitModel with the same model type, so the object is tagged the
        /// same way whether it is created empty or from existing projector information.
        /// </summary>
        public Projector() { InitModel(ModelType.SatelliteInsightHead4K3D360); }

        public Projector(ProjectorInformation information) : base(information) { InitModel(ModelType.SatelliteInsightHead4K3D360); }

        #region IGroupProjector Members

        /// <summary>
        /// A group 3D switch sets only the local Enable3D flag. It sends nothing; a later write
        /// packet for Enable3D carries the value to the device.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool b) { Enable3D = b; }

        /// <summary>
        /// Each group test pattern maps to one local pattern. The group colour bar becomes the
        /// SMPTE pattern, and black and white become the full-field patterns. An unlisted group
        /// value reaches the default branch and leaves the current pattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                default:
                    break;
                case GroupTestPattern.AlignmentGrid:
                    this.TestPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black:
                    this.TestPattern = TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard:
                    this.TestPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    this.TestPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    this.TestPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical:
                    this.TestPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White:
                    this.TestPattern = TestPattern.WhiteField;
                    break;
            }
        }
        /// <summary>
        /// Returns the numeric value of the local pattern that the matching setter would choose,
        /// for example GreyVertical gives the int value of TestPattern.GreyVBars. Any group value
        /// without a mapping returns -1, which is not a value the mapped cases produce from these
        /// casts.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.AlignmentGrid;
                case GroupTestPattern.Black:
                    return (int)TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar:
                    return (int)TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern.GreyVBars;
                case GroupTestPattern.White:
                    return (int)TestPattern.WhiteField;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Input is stored as a plain int, so the model's own Input enum is cast before assignment.
        /// Group inputs other than the two HDMI and two DisplayPort entries leave Input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    this.Input = (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.HDMIA;
                    break;
                case GroupInput.HDMI2:
                    this.Input = (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.HDMIB;
                    break;
                case GroupInput.DisplayPort1:
                    this.Input = (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.DisplayPortA;
                    break;
                case GroupInput.DisplayPort2:
                    this.Input = (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.DisplayPortB;
                    break;
            }
        }
        /// <summary>
        /// Returns the same int the setter would store, so a caller can compare it directly with
        /// Input. Unmapped group inputs give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.HDMIA;
                case GroupInput.HDMI2:
                    return (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.HDMIB;
                case GroupInput.DisplayPort1:
                    return (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.DisplayPortA;
                case GroupInput.DisplayPort2:
                    return (int)DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Input.DisplayPortB;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Copies one of the four mounting orientations across by name. Any other group value
        /// leaves Orientation as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                default:
                    break;
                case GroupOrientation.DesktopFront:
                    this.Orientation = Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear:
                    this.Orientation = Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront:
                    this.Orientation = Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear:
                    this.Orientation = Orientation.CeilingRear;
                    break;
            }
        }
        /// <summary>
        /// Returns the int form of the local Orientation the setter would choose, or -1 when the
        /// group value has no mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation.DesktopFront;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation.DesktopRear;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation.CeilingFront;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation.CeilingRear;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gamma is kept as the plain number taken from the group value name, for example
        /// GroupGamma.G22 stores 22. That same integer goes out unchanged in a Gamma packet.
        /// Unlisted group values leave Gamma untouched.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                default:
                    break;
                case GroupGamma.G10:
                    Gamma = 10;
                    break;
                case GroupGamma.G18:
                    Gamma = 18;
                    break;
                case GroupGamma.G20:
                    Gamma = 20;
                    break;
                case GroupGamma.G22:
                    Gamma = 22;
                    break;
                case GroupGamma.G24:
                    Gamma = 24;
                    break;
                case GroupGamma.G26:
                    Gamma = 26;
                    break;
                case GroupGamma.G28:
                    Gamma = 28;
                    break;
            }
        }
        /// <summary>
        /// Mirrors the setter's table and returns the number it would store, so G18 gives 18.
        /// Unmapped values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// A group color temperature is applied by choosing the gamut table of the same name, for
        /// example C6500K sets GamutTable to Gamut.C6500K. The ColorTemp property is not touched
        /// here. Unlisted values leave GamutTable unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                default:
                    break;
                case GroupColorTemp.C3200K:
                    GamutTable = Gamut.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    GamutTable = Gamut.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    GamutTable = Gamut.C6500K;
                    break;
                case GroupColorTemp.C8000K:
                    GamutTable = Gamut.C8000K;
                    break;
                case GroupColorTemp.C9000K:
                    GamutTable = Gamut.C9000K;
                    break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return (int)Gamut.C3200K;
                case GroupColorTemp.C5400K:
                    return (int)Gamut.C5400K;
                case GroupColorTemp.C6500K:
                    return (int)Gamut.C6500K;
                case GroupColorTemp.C8000K:
                    return (int)Gamut.C8000K;
                case GroupColorTemp.C9000K:
                    return (int)Gamut.C9000K;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gamut choices, including Peak and the two REC entries, go straight into GamutTable by
        /// name. There is no default branch, so an unlisted group value leaves the table as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    GamutTable = Gamut.Peak;
                    break;
                case GroupGamut.C3200K:
                    GamutTable = Gamut.C3200K;
                    break;
                case GroupGamut.C5400K:
                    GamutTable = Gamut.C5400K;
                    break;
                case GroupGamut.C6500K:
                    GamutTable = Gamut.C6500K;
                    break;
                case GroupGamut.C8000K:
                    GamutTable = Gamut.C8000K;
                    break;
                case GroupGamut.C9000K:
                    GamutTable = Gamut.C9000K;
                    break;
                case GroupGamut.REC601:
                    GamutTable = Gamut.REC601;
                    break;
                case GroupGamut.REC709:
                    GamutTable = Gamut.REC709;
                    break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return (int)Gamut.Peak;
                case GroupGamut.C3200K:
                    return (int)Gamut.C3200K;
                case GroupGamut.C5400K:
                    return (int)Gamut.C5400K;

                case GroupGamut.C6500K:
                    return (int)Gamut.C6500K;

                case GroupGamut.C8000K:
                    return (int)Gamut.C8000K;

                case GroupGamut.C9000K:
                    return (int)Gamut.C9000K;

                case GroupGamut.REC601:
                    return (int)Gamut.REC601;

                case GroupGamut.REC709:
                    return (int)Gamut.REC709;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps the group 3D format onto the local Format3D enum by name. Unlisted values keep the
        /// current format.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                default:
                    break;
                case GroupFormat3D.Auto:
                    this.Format3D = Format3D.Auto;
                    break;
                case GroupFormat3D.FramePack:
                    this.Format3D = Format3D.FramePack;
                    break;
                case GroupFormat3D.Sequential:
                    this.Format3D = Format3D.Sequential;
                    break;
                case GroupFormat3D.SideBySide:
                    this.Format3D = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    this.Format3D = Format3D.TopAndBottom;
                    break;
            }
        }
        /// <summary>
        /// Returns the int value of the local format, which is also the index GetCommandValue uses
        /// into the Format3D text table.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case GroupFormat3D.FramePack:
                    return (int)Format3D.FramePack;
                case GroupFormat3D.Sequential:
                    return (int)Format3D.Sequential;
                case GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Selects the frame multiplier with the same name. Group values other than X1, X2 and X3
        /// change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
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
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2:
                    return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3:
                    return (int)FrameMultiplier3D.X3;
                default:
                    return -1;
            }
        }


        /// <summary>
        /// Dark time is stored as a plain integer taken from the group value name, which is in
        /// microseconds, for example t650µs stores 650. GetCommandValue sends that number
        /// unchanged. Unlisted values leave DarkTime3D as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    DarkTime3D = 0;
                    break;
                case GroupDarkTime3D.t650µs:
                    DarkTime3D = 650;
                    break;
                case GroupDarkTime3D.t1300µs:
                    DarkTime3D = 1300;
                    break;
                case GroupDarkTime3D.t7500µs:
                    DarkTime3D = 7500;
                    break;
            }
        }
        /// <summary>
        /// Returns the microsecond count the setter would store, or -1 when the group value has no
        /// mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return 0;
                case GroupDarkTime3D.t650µs:
                    return 650;
                case GroupDarkTime3D.t1300µs:
                    return 1300;
                case GroupDarkTime3D.t7500µs:
                    return 7500;
                default:
                    return -1;
            }
        }


        /// <summary>
        /// Only Left and Right are mapped; any other group value leaves Dominance3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    this.Dominance3D = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    this.Dominance3D = Dominance3D.Right;
                    break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
                default:
                    return -1;
            }
        }
        #endregion

        /// <summary>
        /// Parses one packet into this object and returns whether the command is handled here.
        /// OnCommandSent calls it for every data reply that is not an error, so each reply
        /// refreshes the matching property or staging field. A null packet returns false without
        /// side effects. Unhandled commands fall to the default branch and return false, which lets
        /// a caller tell handled replies from ignored ones.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
            {
                return false;
            }
            // The packet's parse error state is reset before any value is read from it.
            dat.ResetParseError();
            bool foundCommand = true;
            ProjectorCommand command = dat.Command;
            switch (command)
            {
                #region Input Commands

                // Input is stored as the raw integer from the packet with no range check. The enum
                // settings below instead pass through BoundsCheck with their enum type before the
                // cast.
                case ProjectorCommand.Input:
                    Input = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.TestPattern:
                    // The pattern is filtered through the inherited BoundsCheck with the
                    // TestPattern type and then cast. The same pattern repeats for every enum
                    // setting that the device reports as a number.
                    this.TestPattern = (TestPattern)BoundsCheck(typeof(TestPattern), dat.GetIntegerValue());
                    break;
                #endregion

                #region Image Commands

                case ProjectorCommand.Brightness:
                    Brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    Contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ColorTarget0:
                    // Each color target reply is read by GetIntegerValues with the target array
                    // and its size of six. The sensor reply uses the size of three.
                    dat.GetIntegerValues(this.ColorTarget0, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget1:
                    dat.GetIntegerValues(this.ColorTarget1, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget2:
                    dat.GetIntegerValues(this.ColorTarget2, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget3:
                    dat.GetIntegerValues(this.ColorTarget3, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget4:
                    dat.GetIntegerValues(this.ColorTarget4, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(this.ColorSensor, COLSEN_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensorType:
                    // The sensor type is kept as text; nothing here interprets it.
                    this.ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.Gamma:
                    Gamma = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Hue:
                    Hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    Saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Sharpness:
                    Sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    this.BlackLevelOffset = (BlackLevelOffset)BoundsCheck(typeof(BlackLevelOffset), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.ColorTemp:
                    this.ColorTemp = (ColorTemp)BoundsCheck(typeof(ColorTemp), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.RedLift:
                    RedLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    GreenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    BlueLift = dat.GetIntegerValue();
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
                
                #endregion

                #region Geometry Commands

                case ProjectorCommand.AspectRatio:
                    this.AspectRatio = (AspectRatio)BoundsCheck(typeof(AspectRatio), dat.GetIntegerValue());
                    break;
                // ScalerEnabled arrives as a boolean, while the coordinates arrive as free text
                // and are stored untouched.
                case ProjectorCommand.ScalerEnabled:
                    ScalerEnabled = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    ScalerCoordinates = dat.GetStringValue();
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    BlankingCoordinates = dat.GetStringValue();
                    break;
                case ProjectorCommand.HPosition:
                    HorzPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VPosition:
                    VertPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Rotation:
                    Rotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HKeyStone:
                    HorzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VKeyStone:
                    VertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrel:
                    PinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GeometryEngine:
                    // The full namespace is written out for GeometryEngine because the property of
                    // that name in this class shares the type's name.
                    GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)BoundsCheck(typeof(DRATEREX.Projector.Warp.GeometryEngine), dat.GetIntegerValue());
                    break;
                // Each corner reply carries one axis and updates only that coordinate of the
                // staging point. The other axis keeps its earlier value until its own reply comes.
                // For example, a Corner4ULX reply of 12 followed by a Corner4ULY reply of 7 leaves
                // the upper-left corner at (12, 7).
                case ProjectorCommand.Corner4ULX:
                    _4cornerUL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULY:
                    _4cornerUL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URX:
                    _4cornerUR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URY:
                    _4cornerUR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLX:
                    _4cornerLL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLY:
                    _4cornerLL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRX:
                    _4cornerLR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRY:
                    _4cornerLR.Y = dat.GetIntegerValue();
                    break;

                #endregion

                #region 3D Commands

                case ProjectorCommand.Enable3D:
                    Enable3D = dat.GetBoolValue();
                    break;
                // Format3D arrives as a text token. GetEnumValue matches it against the Format3D
                // string table from ProjectorParameters, and the resulting position is cast to the
                // enum. GetCommandValue indexes the same table by enum value, so the table order
                // and the enum order must stay aligned.
                case ProjectorCommand.Format3D:
                    this.Format3D = (Format3D)(dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)));
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    this.FrameMultiplier3D = (FrameMultiplier3D)BoundsCheck(typeof(FrameMultiplier3D), dat.GetIntegerValue());
                    break;

                // Dark time and sync offset are stored as raw integers, so a group value such as
                // 650 round-trips unchanged.
                case ProjectorCommand.DarkTime3D:
                    DarkTime3D = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    this.SyncOutEnable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    this.SyncInEnable3D = dat.GetBoolValue();
                    break;
                // Both sync polarities use the same SynchPolarity3D enum but look up their own
                // string tables, keyed by their own commands.
                case ProjectorCommand.SyncOutPolarity3D:
                    this.SyncOutPolarity3D = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    this.SyncInPolarity3D = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                    break;
                case ProjectorCommand.Dominance3D:
                    this.Dominance3D = (Dominance3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                    break;
                #endregion

                #region Lamp Commands

                // LampMode is a plain integer. GetCommandValue also answers Lamp2Mode and
                // Lamp4Mode requests from this one value.
                case ProjectorCommand.LampMode:
                    this.LampMode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LampPower:
                    LampPower = dat.GetIntegerValue();
                    break;
                // Lamp hours are kept as the reply text, while start counts are parsed as
                // integers. None of these lamp counters or serial numbers has a case in
                // GetCommandValue.
                case ProjectorCommand.Lamp1Hours:
                    Lamp1Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp2Hours:
                    Lamp2Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp3Hours:
                    Lamp3Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp4Hours:
                    Lamp4Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp1Starts:
                    Lamp1Starts = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp2Starts:
                    Lamp2Starts = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp3Starts:
                    Lamp3Starts = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp4Starts:
                    Lamp4Starts = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp1Serial:
                    Lamp1SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp2Serial:
                    Lamp2SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp3Serial:
                    Lamp3SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp4Serial:
                    Lamp4SerialNo = dat.GetStringValue();
                    break;

                #endregion

                #region Input Commands

                // Orientation is range-checked and cast here. The group setter writes the same
                // property by name, so both paths share one value.
                case ProjectorCommand.Orientation:
                    this.Orientation = (Orientation)BoundsCheck(typeof(Orientation), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.DviBoostEq:
                    DviBoostEq = dat.GetBoolValue();
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    this.DigitalColorSpace = (DigitalColorSpace)BoundsCheck(typeof(DigitalColorSpace), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.DigitalRange:
                    this.DigitalRange = (DigitalRange)BoundsCheck(typeof(DigitalRange), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.DviPort:
                    this.DviPort = (DviPort)BoundsCheck(typeof(DviPort), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    this.ComponentColorSpace = (ComponentColorSpace)BoundsCheck(typeof(ComponentColorSpace), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.ComponentSyncType:
                    this.ComponentSyncType = (ComponentSyncType)BoundsCheck(typeof(ComponentSyncType), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.Stream3GSDI:
                    this.Stream3GSDI = (Stream3GSDI)BoundsCheck(typeof(Stream3GSDI), dat.GetIntegerValue());
                    break;
                #endregion

                #region Power and Service Commands

                // Shutter and Power are updated by replies here and also by GetStatusSettings.
                // Assigning Power runs the new setter in this class, which raises a status-changed
                // notification.
                case ProjectorCommand.Shutter:
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.FactoryProtect:
                    FactoryProtect = dat.GetBoolValue();
                    break;
                // The version and board strings have private setters and come only from replies.
                // GetCommandValue never sends them, so they do not appear in write packets.
                case ProjectorCommand.SoftwareVersion:
                    SoftwareVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.BoardID:
                    BoardID = dat.GetStringValue();
                    break;
                case ProjectorCommand.FirmwareVersion:
                    FirmwareVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    ROMVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.LensVersion:
                    LensVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.BoardID3D:
                    BoardID3D = dat.GetStringValue();
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    FirmwareVersion3D = dat.GetStringValue();
                    break;
                case ProjectorCommand.SequenceVersion:
                    SequenceVersion = dat.GetStringValue();
                    break;
                // The three DMD flags are read and written as booleans but are removed from every
                // category list.
                case ProjectorCommand.RedDmd:
                    RedDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.GreenDmd:
                    GreenDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlueDmd:
                    BlueDMD = dat.GetBoolValue();
                    break;
                #endregion

                #region Calibration Commands

                case ProjectorCommand.CSCMatrix:
                    // At most twelve floats are copied. A shorter comma-separated reply fills the
                    // leading entries only, and any extra values are ignored.
                    float[] cscValues = dat.GetFloatValues(',');
                    Array.Copy(cscValues, this.CSCMatrix, Math.Min(cscValues.Length, CSC_TABLE_SIZE));
                    break;
                // A reply to the setting, any of the ten presets or any of the ten queries is
                // parsed the same way. Five comma-separated integers fill TodGlobal, TodRed,
                // TodGreen, TodBlue and TodIR in that order. The reply must carry at least five
                // values, and whichever of these commands arrives last decides the stored values.
                case ProjectorCommand.TODSetting:
                case ProjectorCommand.TODPreset1:
                case ProjectorCommand.TODPreset2:
                case ProjectorCommand.TODPreset3:
                case ProjectorCommand.TODPreset4:
                case ProjectorCommand.TODPreset5:
                case ProjectorCommand.TODPreset6:
                case ProjectorCommand.TODPreset7:
                case ProjectorCommand.TODPreset8:
                case ProjectorCommand.TODPreset9:
                case ProjectorCommand.TODPreset10:
                case ProjectorCommand.TODQuery1:
                case ProjectorCommand.TODQuery2:
                case ProjectorCommand.TODQuery3:
                case ProjectorCommand.TODQuery4:
                case ProjectorCommand.TODQuery5:
                case ProjectorCommand.TODQuery6:
                case ProjectorCommand.TODQuery7:
                case ProjectorCommand.TODQuery8:
                case ProjectorCommand.TODQuery9:
                case ProjectorCommand.TODQuery10:
                    int[] values = dat.GetIntegerValues(',');
                    TodGlobal = values[0];
                    TodRed = values[1];
                    TodGreen = values[2];
                    TodBlue = values[3];
                    TodIR = values[4];
                    break;
                case ProjectorCommand.MCGDData:
                    // Copies as many values as both the reply and the table allow. For example, a
                    // reply of six floats replaces entries 0 to 5 and leaves entries 6 and 7 from
                    // before.
                    float[] mcgd = dat.GetFloatValues(',');
                    Array.Copy(mcgd, this.McgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD1Data:
                    float[] tcgd1 = dat.GetFloatValues(',');
                    // When the reply has exactly fourteen values, the pair at positions 6 and 7 is
                    // swapped with the pair at 12 and 13 before storing. For example, a reply
                    // ending in (a6, a7, ..., a12, a13) is stored with a12 and a13 at 6 and 7.
                    // GetCommandValue sends only entries 0 to 7, so the pair received at 12 and 13
                    // is the one written back. A reply of any other length is copied without the
                    // swap.
                    if (tcgd1.Length == TCGD_TABLE_SIZE)
                    {
                        float saved6 = tcgd1[6];
                        float saved7 = tcgd1[7];
                        tcgd1[6] = tcgd1[12];
                        tcgd1[7] = tcgd1[13];
                        tcgd1[12] = saved6;
                        tcgd1[13] = saved7;
                    }
                    Array.Copy(tcgd1, this.Tcgd1Data,
                        Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD2Data:
                    float[] tcgd2 = dat.GetFloatValues(',');
                    // Same treatment as the first table: a fourteen-value reply has its 6 and 7
                    // pair swapped with its 12 and 13 pair, and the copy length is capped at the
                    // table size.
                    if (tcgd2.Length == TCGD_TABLE_SIZE)
                    {
                        float saved6 = tcgd2[6];
                        float saved7 = tcgd2[7];
                        tcgd2[6] = tcgd2[12];
                        tcgd2[7] = tcgd2[13];
                        tcgd2[12] = saved6;
                        tcgd2[13] = saved7;
                    }
                    Array.Copy(tcgd2, this.Tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.Gamut:
                    // The stored gamut is range-checked against the Gamut enum. The group setters
                    // for gamut and color temperature write this same GamutTable.
                    GamutTable = (Gamut)BoundsCheck(typeof(Gamut), dat.GetIntegerValue());
                    break;


                #endregion

                #region Formatter Commands

                case ProjectorCommand.FormatterPattern:
                    this.FormatterPattern = (FormatterPattern)BoundsCheck(typeof(FormatterPattern), dat.GetIntegerValue());
                    break;
                // The Indentify command sets Identify. GetCommandValue has no case for it, so it
                // is only ever updated from replies.
                case ProjectorCommand.Indentify:
                    Identify = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.InLetTemp:
                    // The temperature text is cut at the first '?' and the part before it is
                    // parsed as an integer. For example, "41?" and "41" both give 41. If parsing
                    // throws, as for an empty or non-numeric part, the exception is swallowed and
                    // InletTemp keeps its previous value.
                    string strIn = dat.GetStringValue();
                    int index = strIn.IndexOf('?');
                    try
                    {
                        if (index >= 0)
                        {
                            InletTemp = int.Parse(strIn.Substring(0, index));
                        }
                        else
                        {
                            InletTemp = int.Parse(strIn);
                        }
                    }
                    catch {  }
                    break;
                case ProjectorCommand.DMDTemp:
                    // Parsed exactly like the inlet temperature. If parsing fails, DmdTemp keeps
                    // its previous value.
                    string strDmd = dat.GetStringValue();
                    int dmdIndex = strDmd.IndexOf('?');
                    try
                    {
                        if (dmdIndex >= 0)
                        {
                            DmdTemp = int.Parse(strDmd.Substring(0, dmdIndex));
                        }
                        else
                        {
                            DmdTemp = int.Parse(strDmd);
                        }
                    }
                    catch {  }
                    break;
                #endregion

                #region Edge Blend Commands

                // Edge blend widths and the black-level region values are stored as raw integers.
                // Each has a matching case in GetCommandValue that sends the same property back.
                case ProjectorCommand.EdgeBlendLeft:
                    this.EdgeBlendL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    this.EdgeBlendT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    this.EdgeBlendR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    this.EdgeBlendB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    this.EdgeBlendBluB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    this.EdgeBlendBluBL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    this.EdgeBlendBluBR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    this.EdgeBlendBluUnblended = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    this.EdgeBlendBluMiddleL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    this.EdgeBlendBluMiddleR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    this.EdgeBlendBluT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    this.EdgeBlendBluTL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    this.EdgeBlendBluTR = dat.GetIntegerValue();
                    break;
                // The BLU corner coordinates arrive one axis per packet, just like the four-corner
                // geometry. Each reply updates only one coordinate of the staging point that the
                // EdgeBlendBluReduced properties also expose.
                case ProjectorCommand.EdgeBlendBLUX1:
                    _edgeBlendBluReducedTLXY1.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    _edgeBlendBluReducedTLXY1.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    _edgeBlendBluReducedTRXY2.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    _edgeBlendBluReducedTRXY2.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    _edgeBlendBluReducedBLXY3.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    _edgeBlendBluReducedBLXY3.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    _edgeBlendBluReducedBRXY4.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    _edgeBlendBluReducedBRXY4.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    this.EdgeBlendBlending = (EdgeBlendBlending)BoundsCheck(typeof(EdgeBlendBlending), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.Segmentation:
                    this.Segmentation = dat.GetBoolValue();
                    break;
                // The array size and set positions come back as raw integers.
                // GetCategoryParameters appends all four to the edge blend categories.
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
                #endregion

                #region Picture In Picture Commands

                // The picture-in-picture enums are range-checked before the cast, while the
                // sampling, phase and offset values are stored raw.
                case ProjectorCommand.VGASamples:
                    VGASamples = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    VGAPhase = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Overscan:
                    OverScan = (Overscan)BoundsCheck(typeof(Overscan), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.PipInput:
                    PipInput = (PipInput)BoundsCheck(typeof(PipInput), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.PipMode:
                    PipMode = (PipMode)BoundsCheck(typeof(PipMode), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.PipSize:
                    PipSize = (PipSize)BoundsCheck(typeof(PipSize), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.PipPosition:
                    PipPosition = (PipPosition)BoundsCheck(typeof(PipPosition), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.PipHPosition:
                    PipHposition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipVPosition:
                    PipVposition = dat.GetIntegerValue();
                    break;

                #endregion

                #region Color processing Commands

                // SystemConfig is range-checked and stored. GetCommandValue sends it back as its
                // integer value.
                case ProjectorCommand.SystemConfig:
                    this.SystemConfig = (SystemConfig)BoundsCheck(typeof(SystemConfig), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.Detail:
                    Detail = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    ScurvePower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LumaSharpness:
                    // The luma, chroma and noise reduction levels are stored in properties with
                    // different names from their commands: LtiLevel, CtiLevel, TrnrLevel and
                    // MnrLevel.
                    LtiLevel = (LumaSharpness)BoundsCheck(typeof(LumaSharpness), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.ChromaSharpness:
                    CtiLevel = (ChromaSharpness)BoundsCheck(typeof(ChromaSharpness), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.RecursiveNR:
                    TrnrLevel = (RecursiveNR)BoundsCheck(typeof(RecursiveNR), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.MosquitoNR:
                    MnrLevel = (MosquitoNR)BoundsCheck(typeof(MosquitoNR), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.CCSEnabled:
                    // The flag is true only when the integer is exactly 1, so 0, 2 or any other
                    // value all give false. GetCommandValue writes it back as 1 or 0.
                    this.CcsEnabled = dat.GetIntegerValue() == 1;
                    break;
                #endregion

                case ProjectorCommand.Latency:
                    this.Latency = (Latency)BoundsCheck(typeof(Latency), dat.GetIntegerValue());
                    break;
                // The status of each lamp is range-checked into a LampStage. These properties have
                // private setters and no outgoing case, so only replies change them.
                case ProjectorCommand.Lamp1Status:
                    this.Lamp1Stage = (LampStage)BoundsCheck(typeof(LampStage), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.Lamp2Status:
                    this.Lamp2Stage = (LampStage)BoundsCheck(typeof(LampStage), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.Lamp3Status:
                    this.Lamp3Stage = (LampStage)BoundsCheck(typeof(LampStage), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.Lamp4Status:
                    this.Lamp4Stage = (LampStage)BoundsCheck(typeof(LampStage), dat.GetIntegerValue());
                    break;
                case ProjectorCommand.SizePosEnable:
                    this.SizePositionEnable = dat.GetBoolValue();
                    break;
                // SizePosAspectLock arrives as a boolean. Scope is mapped back through the
                // SizePosScope table, the text GetCommandValue sends.
                case ProjectorCommand.SizePosAspectLock:
                    SizePositionAspectLock = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SizePosScope:
                    this.SizePositionScope = (SizePosScope)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                    break;
                case ProjectorCommand.HSize:
                    this.HorzSize = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VSize:
                    this.VertSize = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingEnable:
                    this.EnableBlanking = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankingTop:
                     BlankingT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingBottom:
                     BlankingB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingLeft:
                     BlankingL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingRight:
                     BlankingR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.IRAddress:
                    IrAddress = dat.GetIntegerValue();
                    break;
                // Compensation mode is read and written as a text token from its string table. The
                // table must therefore list the modes in enum order.
                case ProjectorCommand.CompensationMode:
                    this.CompensationMode = (CompensationMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                    break;
                case ProjectorCommand.Compensation:
                    Compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    Conditioning = dat.GetBoolValue();
                    break;
                case ProjectorCommand.VerticalMode:
                    // VerticalMode uses the text-token path in both directions, so its string
                    // table order must match the enum order.
                    this.VerticalMode = (VerticalMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                    break;
                // The Control and Lan network entries are plain strings and booleans, stored
                // without any address validation.
                case ProjectorCommand.ControlIP:
                    ControlIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.ControlSubnet:
                    ControlSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.ControlDHCP:
                    ControlDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                // The property is set before the event is raised, so handlers of
                // VideoSoftwareVersionChanged read the new text. The null-conditional call skips
                // the raise when nothing is subscribed.
                case ProjectorCommand.VideoSoftwareVersion:
                    VideoSoftwareVersion = dat.GetStringValue();
                    VideoSoftwareVersionChanged?.Invoke();
                    break;
                case ProjectorCommand.VideoBoardId:
                    VideoBoardId = dat.GetStringValue();
                    VideoBoardIdChanged?.Invoke();
                    break;
                default:
                    foundCommand = false;
                    break;
            }
            return foundCommand;
        }

        /// <summary>
        /// Fills an outgoing packet from the current property values and returns whether the
        /// command is handled. CreateWritePackets calls it for each writable parameter, and the
        /// Invalid marker it may set tells that method to drop the packet. A null packet returns
        /// false.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
            {
                return false;
            }
            packet.ResetParseError();
            bool foundCommand = true;
            ProjectorCommand command = packet.Command;
            switch (command)
            {
                #region Input Commands

                // Input, Input2D and Input3D all report the single Input value, so writing any of
                // them sends the same number.
                case ProjectorCommand.Input:
                case ProjectorCommand.Input2D:
                case ProjectorCommand.Input3D:
                    packet.SetValue(Input);
                    break;
                case ProjectorCommand.TestPattern:
                    // Enum settings sent as numbers use their integer value. The text-token enums
                    // further down use a string table lookup instead.
                    packet.SetValue((int)TestPattern);
                    break;

                #endregion

                #region Image Commands

                case ProjectorCommand.Brightness:
                    packet.SetValue(Brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(Contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue(Gamma);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(Hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(Saturation);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    packet.SetValue((int)BlackLevelOffset);
                    break;
                case ProjectorCommand.Sharpness:
                    packet.SetValue(Sharpness);
                    break;
                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int)this.ColorTemp);
                    break;
                case ProjectorCommand.RedLift:
                    packet.SetValue(RedLift);
                    break;
                case ProjectorCommand.GreenLift:
                    packet.SetValue(GreenLift);
                    break;
                case ProjectorCommand.BlueLift:
                    packet.SetValue(BlueLift);
                    break;
                case ProjectorCommand.ColorTarget0:
                    // The color target and sensor arrays go out whole through the array overload
                    // of SetValue, and the sensor type goes out as its stored text.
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
                    packet.SetValue(this.ColorSensorType);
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

                #endregion

                #region Geometry Commands

                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)AspectRatio);
                    break;
                case ProjectorCommand.HPosition:
                    packet.SetValue(HorzPosition);
                    break;
                case ProjectorCommand.VPosition:
                    packet.SetValue(VertPosition);
                    break;
                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(ScalerEnabled);
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(ScalerCoordinates);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(BlankingCoordinates);
                    break;
                case ProjectorCommand.GeometryEngine:
                    packet.SetValue((int)GeometryEngine);
                    break;
                case ProjectorCommand.HKeyStone:
                    packet.SetValue(HorzKeystone);
                    break;
                case ProjectorCommand.VKeyStone:
                    packet.SetValue(VertKeystone);
                    break;
                case ProjectorCommand.PinBarrel:
                    packet.SetValue(PinBarrel);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner axis is sent from the staging field, so writing the upper-left
                    // corner takes two packets, one for X and one for Y.
                    packet.SetValue(_4cornerUL.X);
                    break;
                case ProjectorCommand.Corner4ULY:
                    packet.SetValue(_4cornerUL.Y);
                    break;
                case ProjectorCommand.Corner4URX:
                    packet.SetValue(_4cornerUR.X);
                    break;
                case ProjectorCommand.Corner4URY:
                    packet.SetValue(_4cornerUR.Y);
                    break;
                case ProjectorCommand.Corner4LLX:
                    packet.SetValue(_4cornerLL.X);
                    break;
                case ProjectorCommand.Corner4LLY:
                    packet.SetValue(_4cornerLL.Y);
                    break;
                case ProjectorCommand.Corner4LRX:
                    packet.SetValue(_4cornerLR.X);
                    break;
                case ProjectorCommand.Corner4LRY:
                    packet.SetValue(_4cornerLR.Y);
                    break;
                case ProjectorCommand.Rotation:
                    packet.SetValue(Rotation);
                    break;

                #endregion

                #region 3D Commands

                case ProjectorCommand.Enable3D:
                    packet.SetValue(Enable3D);
                    break;
                case ProjectorCommand.Format3D:
                    // The enum value is used as an index into the Format3D string table. A value
                    // with no entry at that position would throw, so the table needs one entry for
                    // every enum value, in order.
                    string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                    packet.SetValue(values[(int)this.Format3D]);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int)FrameMultiplier3D);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue(DarkTime3D);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    packet.SetValue(SyncOutEnable3D);
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(SyncInEnable3D);
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    // The two polarities and dominance use the same ordinal-to-token lookup as
                    // Format3D, each with the string table for its own command.
                    string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    packet.SetValue(polarityValues[(int)SyncOutPolarity3D]);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    string[] syncInValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    packet.SetValue(syncInValues[(int)SyncInPolarity3D]);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] dominance3DValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    packet.SetValue(dominance3DValues[(int)Dominance3D]);
                    break;

                #endregion

                #region Lamp Commands

                // LampMode, Lamp2Mode and Lamp4Mode all answer with the one stored LampMode. No
                // other lamp counters are sent.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp4Mode:
                    packet.SetValue(LampMode);
                    break;
                case ProjectorCommand.LampPower:
                    packet.SetValue(LampPower);
                    break;

                #endregion

                #region Input Commands

                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;
                case ProjectorCommand.DviBoostEq:
                    packet.SetValue(DviBoostEq);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    packet.SetValue((int)this.DigitalColorSpace);
                    break;
                case ProjectorCommand.DigitalRange:
                    packet.SetValue((int)this.DigitalRange);
                    break;
                case ProjectorCommand.DviPort:
                    packet.SetValue((int)this.DviPort);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    packet.SetValue((int)ComponentColorSpace);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    packet.SetValue((int)ComponentSyncType);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    packet.SetValue((int)Stream3GSDI);
                    break;

                #endregion

                #region Power, Service, and Misc Commands

                case ProjectorCommand.Shutter:
                    packet.SetValue(Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;
                case ProjectorCommand.FactoryProtect:
                    // FactoryProtect uses SetValueTF, unlike the other booleans, so its wire form
                    // is whatever that encoder produces rather than the SetValue boolean form.
                    packet.SetValueTF(FactoryProtect);
                    break;
                case ProjectorCommand.RedDmd:
                    packet.SetValue(RedDMD);
                    break;
                case ProjectorCommand.GreenDmd:
                    packet.SetValue(GreenDMD);
                    break;
                case ProjectorCommand.BlueDmd:
                    packet.SetValue(BlueDMD);
                    break;

                #endregion

                #region Calibration Commands

                case ProjectorCommand.TODSetting:
                    // The five TOD values are joined with commas in a fixed order using the
                    // general format, for example "10,0,0,0,5". Only TODSetting is answered here.
                    // The preset and query commands are handled only when replies arrive.
                    string tods = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", TodGlobal, TodRed, TodGreen,
                        TodBlue, TodIR);
                    packet.SetValue(tods);
                    break;
                case ProjectorCommand.CSCMatrix:
                    // The first nine coefficients are written with four decimals, so 1 becomes
                    // "1.0000". The last three are converted with Convert.ToInt32, which rounds to
                    // the nearest whole number and sends ties to even, so 2.5 becomes 2 and 3.5
                    // becomes 4.
                    string cscData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        this.CSCMatrix[0], this.CSCMatrix[1], this.CSCMatrix[2],
                        this.CSCMatrix[3], this.CSCMatrix[4], this.CSCMatrix[5],
                        this.CSCMatrix[6], this.CSCMatrix[7], this.CSCMatrix[8],
                        Convert.ToInt32(this.CSCMatrix[9]), Convert.ToInt32(this.CSCMatrix[10]), Convert.ToInt32(this.CSCMatrix[11]));
                    packet.SetValue(cscData);
                    break;
                case ProjectorCommand.MCGDData:
                    // All eight MCGD entries are sent with three decimals, for example 0.64
                    // becomes "0.640".
                    string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        McgdData[0], McgdData[1], McgdData[2], McgdData[3],
                        McgdData[4], McgdData[5], McgdData[6], McgdData[7]);
                    packet.SetValue(mcgdData);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Only entries 0 to 7 of the fourteen-entry table are sent, each with three
                    // decimals. After the swap done on receive, positions 6 and 7 hold the pair
                    // the device sent at 12 and 13.
                    string tcgd1Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        Tcgd1Data[0], Tcgd1Data[1], Tcgd1Data[2], Tcgd1Data[3],
                        Tcgd1Data[4], Tcgd1Data[5], Tcgd1Data[6], Tcgd1Data[7]);
                    packet.SetValue(tcgd1Data);
                    break;
                case ProjectorCommand.TCGD2Data:
                    string tcgd2Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        Tcgd2Data[0], Tcgd2Data[1], Tcgd2Data[2], Tcgd2Data[3],
                        Tcgd2Data[4], Tcgd2Data[5], Tcgd2Data[6], Tcgd2Data[7]);
                    packet.SetValue(tcgd2Data);
                    break;
                case ProjectorCommand.Gamut:
                    packet.SetValue((int)GamutTable);
                    break;

                #endregion

                #region Formatter Commands

                case ProjectorCommand.FormatterPattern:
                    packet.SetValue((int)this.FormatterPattern);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue(Freeze);
                    break;
                #endregion

                #region Edge Blend Commands

                case ProjectorCommand.EdgeBlendLeft:
                    packet.SetValue(this.EdgeBlendL);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    packet.SetValue(this.EdgeBlendT);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    packet.SetValue(this.EdgeBlendR);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    packet.SetValue(this.EdgeBlendB);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    packet.SetValue(this.EdgeBlendBluT);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    packet.SetValue(this.EdgeBlendBluTL);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    packet.SetValue(this.EdgeBlendBluTR);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    packet.SetValue(this.EdgeBlendBluUnblended);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    packet.SetValue(this.EdgeBlendBluMiddleL);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    packet.SetValue(this.EdgeBlendBluMiddleR);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    packet.SetValue(this.EdgeBlendBluB);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    packet.SetValue(this.EdgeBlendBluBL);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    packet.SetValue(this.EdgeBlendBluBR);
                    break;
                case ProjectorCommand.EdgeBlendBLUX1:
                    // The BLU corner reads go through the public EdgeBlendBluReduced properties,
                    // which return copies of the same staging points the reply parser updates.
                    packet.SetValue(this.EdgeBlendBluReducedTLXY1.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    packet.SetValue(this.EdgeBlendBluReducedTLXY1.Y);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    packet.SetValue(this.EdgeBlendBluReducedTRXY2.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    packet.SetValue(this.EdgeBlendBluReducedTRXY2.Y);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    packet.SetValue(this.EdgeBlendBluReducedBLXY3.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    packet.SetValue(this.EdgeBlendBluReducedBLXY3.Y);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    packet.SetValue(this.EdgeBlendBluReducedBRXY4.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    packet.SetValue(this.EdgeBlendBluReducedBRXY4.Y);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    packet.SetValue((int)EdgeBlendBlending);
                    break;
                case ProjectorCommand.Segmentation:
                    packet.SetValue(Segmentation);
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
                #endregion

                #region Picture In Picture Commands

                case ProjectorCommand.VGASamples:
                    packet.SetValue(this.VGASamples);
                    break;
                case ProjectorCommand.VGAPhase:
                    packet.SetValue(this.VGAPhase);
                    break;
                case ProjectorCommand.Overscan:
                    packet.SetValue((int)OverScan);
                    break;
                case ProjectorCommand.PipInput:
                    packet.SetValue((int)this.PipInput);
                    break;
                case ProjectorCommand.PipMode:
                    packet.SetValue((int)PipMode);
                    break;
                case ProjectorCommand.PipSize:
                    packet.SetValue((int)PipSize);
                    break;
                case ProjectorCommand.PipPosition:
                    packet.SetValue((int)this.PipPosition);
                    break;
                case ProjectorCommand.PipHPosition:
                    packet.SetValue(PipHposition);
                    break;
                case ProjectorCommand.PipVPosition:
                    packet.SetValue(PipVposition);
                    break;

                #endregion

                #region Color Processing Commands

                case ProjectorCommand.SystemConfig:
                    packet.SetValue((int)SystemConfig);
                    break;
                case ProjectorCommand.Detail:
                    packet.SetValue(Detail);
                    break;
                case ProjectorCommand.LumaSharpness:
                    packet.SetValue((int)LtiLevel);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    packet.SetValue((int)CtiLevel);
                    break;
                case ProjectorCommand.RecursiveNR:
                    packet.SetValue((int)TrnrLevel);
                    break;
                case ProjectorCommand.MosquitoNR:
                    packet.SetValue((int)MnrLevel);
                    break;
                case ProjectorCommand.CCSEnabled:
                    // The boolean is sent as 1 or 0, which matches the "== 1" test SetCommandValue
                    // uses on the way in.
                    packet.SetValue(CcsEnabled ? 1 : 0);
                    break;
                case ProjectorCommand.Latency:
                    packet.SetValue((int)Latency);
                    break;
                case ProjectorCommand.SCurvePower:
                    packet.SetValue(ScurvePower);
                    break;
                #endregion

                case ProjectorCommand.SizePosEnable:
                    packet.SetValue(this.SizePositionEnable);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    packet.SetValue(this.SizePositionAspectLock);
                    break;
                case ProjectorCommand.SizePosScope:
                    // Scope, compensation mode and vertical mode go out as text looked up by enum
                    // ordinal. An enum value past the end of its table would throw here.
                    string[] scopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                    packet.SetValue(scopeValues[(int)SizePositionScope]);
                    break;
                case ProjectorCommand.HSize:
                    packet.SetValue(this.HorzSize);
                    break;
                case ProjectorCommand.VSize:
                    packet.SetValue(this.VertSize);
                    break;
                case ProjectorCommand.BlankingEnable:
                    packet.SetValue(this.EnableBlanking);
                    break;
                case ProjectorCommand.BlankingTop:
                    packet.SetValue(BlankingT);
                    break;
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(BlankingB);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(BlankingL);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(BlankingR);
                    break;
                case ProjectorCommand.IRAddress:
                    packet.SetValue(this.IrAddress);
                    break;
                case ProjectorCommand.CompensationMode:
                    string[] compensationValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                    packet.SetValue(compensationValues[(int)CompensationMode]);
                    break;
                case ProjectorCommand.Compensation:
                    packet.SetValue(Compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(Conditioning);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] verticalModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                    packet.SetValue(verticalModeValues[(int)VerticalMode]);
                    break;
                case ProjectorCommand.ControlIP:
                    packet.SetValue(ControlIP);
                    break;
                case ProjectorCommand.ControlSubnet:
                    packet.SetValue(ControlSubnet);
                    break;
                case ProjectorCommand.ControlDHCP:
                    packet.SetValue(ControlDHCP);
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
                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(VideoSoftwareVersion);
                    break;
                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(VideoBoardId);
                    break;
                // Commands this model does not answer are marked Invalid on the packet for a real
                // projector, and CreateWritePackets then leaves that packet out. A virtual
                // projector keeps the command on the packet, but the method still returns false
                // for it.
                default:
                    if (!this.IsVirtualProjector)
                    {
                        packet.Command = ProjectorCommand.Invalid;  // Clear command in packet
                    }
                    foundCommand = false;
                    break;
            }
            return foundCommand;
        }

        /// <summary>
        /// A data reply that is not an error is parsed into this object before the base handling
        /// runs, so any base listeners see the updated values. Error replies and non-data replies
        /// leave the properties untouched.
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
        /// Returns the shared parameter table from ProjectorParameters. CreateReadPackets and
        /// CreateWritePackets look up every command in this same table.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Builds the command list for one settings category and then strips a fixed set of
        /// commands from whatever list came out. A command removed in that pass never appears in
        /// any category, even one that added it explicitly. The shared removal only decides what is
        /// listed; those commands can still be read and written through packets.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.Input:
                    // The Input category is built by hand with only the input and formatter
                    // pattern, not taken from the shared parameter table.
                    parameters = new List<ProjectorCommand>
                    {
                        ProjectorCommand.Input,
                        ProjectorCommand.FormatterPattern
                    };
                    break;
                case CommandCategory.Image:
                    // The per-channel gains and lifts are appended after the category's own
                    // entries, so they appear last and in this order.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.RedGain);
                    parameters.Add(ProjectorCommand.GreenGain);
                    parameters.Add(ProjectorCommand.BlueGain);
                    parameters.Add(ProjectorCommand.RedLift);
                    parameters.Add(ProjectorCommand.GreenLift);
                    parameters.Add(ProjectorCommand.BlueLift);
                    break;
                // All three edge blend views add the array size and set positions after the
                // category's own entries.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Geometry:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
                case CommandCategory.SystemConfig:
                    // The SystemConfig category shows the setting together with the two video
                    // version entries that drive the change events.
                    parameters = new List<ProjectorCommand>
                    {
                        ProjectorCommand.SystemConfig,
                        ProjectorCommand.VideoSoftwareVersion,
                        ProjectorCommand.VideoBoardId,
                    };
                    break;
                case CommandCategory.Color:
                case CommandCategory.ColorMax:
                case CommandCategory.ManualColorMatching:
                case CommandCategory.EdgeBlend:
                default:
                    // Color, ColorMax, manual color matching, plain edge blend and every unlisted
                    // category all use the shared category list as it is.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            // List.Remove deletes only the first match and does nothing when the command is
            // absent. Every category passes through this block, whether its list was built by hand
            // or taken from the shared table.
            parameters.Remove(ProjectorCommand.VerticalMode);
            parameters.Remove(ProjectorCommand.BlankingEnable);
            parameters.Remove(ProjectorCommand.AspectRatio);
            parameters.Remove(ProjectorCommand.Overscan);
            parameters.Remove(ProjectorCommand.Saturation);
            parameters.Remove(ProjectorCommand.Hue);
            parameters.Remove(ProjectorCommand.BlackLevelOffset);
            parameters.Remove(ProjectorCommand.Sharpness);
            parameters.Remove(ProjectorCommand.Detail);
            parameters.Remove(ProjectorCommand.LumaSharpness);
            parameters.Remove(ProjectorCommand.ChromaSharpness);
            parameters.Remove(ProjectorCommand.PinBarrel);
            parameters.Remove(ProjectorCommand.RecursiveNR);
            parameters.Remove(ProjectorCommand.MosquitoNR);
            parameters.Remove(ProjectorCommand.CCSEnabled);
            parameters.Remove(ProjectorCommand.Gamut);
            parameters.Remove(ProjectorCommand.Segmentation);
            parameters.Remove(ProjectorCommand.CompensationMode);
            parameters.Remove(ProjectorCommand.Compensation);
            parameters.Remove(ProjectorCommand.Conditioning);
            parameters.Remove(ProjectorCommand.ControlDHCP);
            parameters.Remove(ProjectorCommand.ControlIP);
            parameters.Remove(ProjectorCommand.ControlSubnet);
            parameters.Remove(ProjectorCommand.Latency);
            parameters.Remove(ProjectorCommand.DviBoostEq);
            parameters.Remove(ProjectorCommand.DigitalColorSpace);
            parameters.Remove(ProjectorCommand.DigitalRange);
            parameters.Remove(ProjectorCommand.DviPort);
            parameters.Remove(ProjectorCommand.ComponentColorSpace);
            parameters.Remove(ProjectorCommand.ComponentSyncType);
            parameters.Remove(ProjectorCommand.Stream3GSDI);
            parameters.Remove(ProjectorCommand.SystemConfig);
            parameters.Remove(ProjectorCommand.BoardID3D);
            parameters.Remove(ProjectorCommand.FirmwareVersion3D);
            parameters.Remove(ProjectorCommand.TCGD2Data);
            parameters.Remove(ProjectorCommand.RedDmd);
            parameters.Remove(ProjectorCommand.GreenDmd);
            parameters.Remove(ProjectorCommand.BlueDmd);
            return parameters;
        }

        /// <summary>
        /// Flag-based selection comes straight from the shared parameter table, with none of the
        /// removals applied in GetCategoryParameters.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }


        /// <summary>
        /// Builds one addressed read packet for each requested command that is not write-only,
        /// using the command stored in its ParameterInfo. Looking up a command that is not in the
        /// parameter table throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> readPackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    readPackets.Add(new DataPacket(info.Command, this.MAC));
                }
            }
            return readPackets.ToArray();
        }

        /// <summary>
        /// Builds one packet for each requested command that is not read-only and fills it through
        /// GetCommandValue. Packets that GetCommandValue marks Invalid are dropped, so only
        /// commands with a value case here are sent. The same dictionary lookup applies, so an
        /// unknown command throws.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> writePackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.ReadOnly)
                {
                    DataPacket dataPacket = new DataPacket(info.Command, this.MAC);
                    GetCommandValue(dataPacket);
                    if (dataPacket.Command != ProjectorCommand.Invalid)
                    {
                        writePackets.Add(dataPacket);
                    }
                }
            }
            return writePackets.ToArray();
        }

        /// <summary>
        /// Saving and restoring both hand this whole object to a backup file with the given name.
        /// The file format and the list of settings it covers belong to ProjectorBackupFile.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }



        /// <summary>
        /// Only power and shutter are taken from a status update. Power is assigned through the new
        /// setter in this class, so a status-changed notification follows.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            Shutter = status.Shutter;
        }

        public char GetStatus()
        {
            return ProjectorStatusMLS.GetHeadStatus(this.Power);
        }

        /// <summary>
        /// Return float video software version.
        /// </summary>
        /// <returns></returns>
        internal decimal GetVideoSoftwareVersion()
        {
            // Reduces the raw version text to a decimal with at most one decimal point. For
            // example, "V2.13.4 build" starts at the first digit, giving "2.13.4 build". Taking
            // digits and dots gives "2.13.4". Cutting at the second dot gives "2.13", which
            // converts to 2.13. Text with no digit returns zero.
            string versionFormatted = this.VideoSoftwareVersion;
            decimal out_decimalVersion;

            //Gets decimal point typeversion representation.
            int indexOfFirstNumber = versionFormatted.IndexOfAny("0123456789".ToCharArray());
            if (indexOfFirstNumber != -1)
            {
                //could find a number.
                versionFormatted =
                    versionFormatted.Substring(indexOfFirstNumber);
                //may have several decimal points (most versions will have 1), get first 2 decimal points
                int intLengthOfSubstring = 0;
                // Collects the leading run of digits and dots, stopping at the first other
                // character such as a space or a letter.
                foreach (char c in versionFormatted.ToCharArray())
                {
                    if (!Char.IsNumber(c) && c != '.')
                        break;
                    intLengthOfSubstring++;
                }
                versionFormatted = versionFormatted.Substring(0, intLengthOfSubstring);

                //get list of each decimal point location
                List<int> liDecimalPointIndexes = new List<int>();
                for (int i = 0; i < versionFormatted.Length; i++)
                    if (versionFormatted[i] == '.')
                        liDecimalPointIndexes.Add(i);

                // With two or more dots the string is cut just before the second one, so only the
                // major and first minor parts remain.
                if (liDecimalPointIndexes.Count > 1)
                {
                    versionFormatted = versionFormatted.Substring(0, liDecimalPointIndexes[1]);
                }
                // Convert.ToDecimal reads the trimmed text with the invariant number format, so
                // the dot is always the decimal point.
                out_decimalVersion = Convert.ToDecimal(versionFormatted, CultureInfo.InvariantCulture);
            }
            else
            {//could not find a number, version invalid
                out_decimalVersion = new decimal();
            }
            return out_decimalVersion;
        }


        internal string GetVideoBoardId()
        {
            // Finds the "ICP60 Rev " tag, drops everything up to the end of it, trims leading
            // spaces and returns the next single character. For example, "Board ICP60 Rev  B2"
            // gives "B". Without the tag the result is an empty string. A tag followed by nothing
            // but spaces also gives an empty string.
            int posIcpTag = this.VideoBoardId.IndexOf("ICP60 Rev ");
            if (posIcpTag < 0)
                return string.Empty;
            else
            {
                string rev = this.VideoBoardId.Remove(0, posIcpTag + "ICP60 Rev ".Length).TrimStart(' ');
                return rev.Length > 0 ? rev.Substring(0, 1) : string.Empty;
            }
        }

        /// <summary>
        /// These capability flags are fixed for this model: it reports 3D and blanking support and
        /// no lamp compensation support.
        /// </summary>
        public override bool Is3DProjector { get { return true; } }
        public override bool SupportsBlanking { get { return true; } }
        public override bool SupportsLampCompensation { get { return false; } }

        #region 3D

        public bool Identify { get; set; }
        public bool Freeze { get; set; }

        public int LampMode { get; set; }
        /// <summary>
        /// LampCount is not stored on this object; it is read from the status held in Information
        /// each time it is asked for.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }
        /// <summary>
        /// Lamp stages and start counts have private setters and change only through replies in
        /// SetCommandValue.
        /// </summary>
        public LampStage Lamp1Stage { get; private set; }
        public LampStage Lamp2Stage { get; private set; }
        public LampStage Lamp3Stage { get; private set; }
        public LampStage Lamp4Stage { get; private set; }

        public int Lamp1Starts { get; private set; }
        public int Lamp2Starts { get; private set; }
        public int Lamp3Starts { get; private set; }
        public int Lamp4Starts { get; private set; }

        public int SynchOffset3D { get; set; }

        public FormatterPattern FormatterPattern { get; set; }
        public BlackLevelOffset BlackLevelOffset { get; set; }
        public DigitalColorSpace DigitalColorSpace { get; set; }
        public DigitalRange DigitalRange { get; set; }
        public ComponentColorSpace ComponentColorSpace { get; set; }
        public ComponentSyncType ComponentSyncType { get; set; }

        public bool SyncOutEnable3D { get; set; }
        public bool SyncInEnable3D { get; set; }

        public SynchPolarity3D SyncOutPolarity3D { get; set; }
        public SynchPolarity3D SyncInPolarity3D { get; set; }

        public Dominance3D Dominance3D { get; set; }
        public Format3D Format3D { get; set; }
        /// <summary>
        /// GeometryEngine has no access modifier, so it is private. Only the packet handlers in
        /// this class read and write it.
        /// </summary>
        DRATEREX.Projector.Warp.GeometryEngine GeometryEngine { get; set; }

        public int DarkTime3D { get; set; }
        public int Input { get; set; }
        public TestPattern TestPattern { get; set; }
        public ColorTemp ColorTemp { get; set; }
        public AspectRatio AspectRatio { get; set; }
        public Orientation Orientation { get; set; }
        public DviPort DviPort { get; set; }
        public Stream3GSDI Stream3GSDI { get; set; }
        /// <summary>
        /// The new modifier hides the base Power instead of overriding it. An assignment through
        /// this class's type goes through this setter and raises FireStatusChanged after the base
        /// value is set. An assignment through a base-typed reference uses the base setter and
        /// skips that notification.
        /// </summary>
        public new bool Power
        {
            get { return base.Power; }
            set
            {
                base.Power = value;
                this.FireStatusChanged();
            }
        }
        /// <summary>
        /// The corner properties return and replace the staging points as whole values. Changing
        /// one axis through a property means reading the point, changing the copy and assigning it
        /// back.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Hue { get; set; }
        public int Saturation { get; set; }
        public int Sharpness { get; set; }

        /// <summary>
        /// Brightness counts as enabled only while all three lifts are equal, and contrast only
        /// while all three gains are equal. For example, lifts of 5, 5, 5 give true, while 5, 5, 6
        /// give false.
        /// </summary>
        public bool IsBrightnessEnabled { get { return RedLift == GreenLift && RedLift == BlueLift; } }
        public bool IsContrastEnabled { get { return RedGain == GreenGain && RedGain == BlueGain; } }

        public int RedLift { get; set; }
        public int GreenLift { get; set; }
        public int BlueLift { get; set; }
        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }
        public int HorzPosition { get; set; }
        public int VertPosition { get; set; }

        public int HorzKeystone { get; set; }
        public int VertKeystone { get; set; }
        public int PinBarrel { get; set; }
        public int Rotation { get; set; }

        public bool DviBoostEq { get; set; }
        public bool Enable3D { get; set; }

        /// <summary>
        /// The temperatures have private setters and change only through the string parsing in
        /// SetCommandValue. A reply that fails to parse leaves the last good reading.
        /// </summary>
        public int InletTemp { get; private set; }
        public int DmdTemp { get; private set; }

        /// <summary>
        /// These properties share their backing fields with the BLU corner staging points. Replies
        /// and GetCommandValue therefore see the same values a caller assigns here.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }
        public int EdgeBlendT { get; set; }
        public int EdgeBlendB { get; set; }
        public int EdgeBlendL { get; set; }
        public int EdgeBlendR { get; set; }
        public int EdgeBlendBluT { get; set; }
        public int EdgeBlendBluTL { get; set; }
        public int EdgeBlendBluTR { get; set; }
        public int EdgeBlendBluB { get; set; }
        public int EdgeBlendBluBL { get; set; }
        public int EdgeBlendBluBR { get; set; }
        public int EdgeBlendBluUnblended { get; set; }
        public int EdgeBlendBluMiddleL { get; set; }
        public int EdgeBlendBluMiddleR { get; set; }
        public bool Segmentation { get; set; }
        public int ArrayHSet { get; set; }
        public int ArrayVSet { get; set; }

        public Latency Latency { get; set; }
        public EdgeBlendBlending EdgeBlendBlending { get; set; }
        public Overscan OverScan { get; set; }
        public PipInput PipInput { get; set; }
        public PipMode PipMode { get; set; }
        public PipSize PipSize { get; set; }
        public PipPosition PipPosition { get; set; }
        public int PipHposition { get; set; }
        public int PipVposition { get; set; }
        public LumaSharpness LtiLevel { get; set; }
        public ChromaSharpness CtiLevel { get; set; }
        public RecursiveNR TrnrLevel { get; set; }
        public MosquitoNR MnrLevel { get; set; }
        public int VGASamples { get; set; }
        public int VGAPhase { get; set; }
        public int Detail { get; set; }
        public int ScurvePower { get; set; }
        public bool CcsEnabled { get; set; }

        public bool SizePositionEnable { get; set; }

        public SizePosScope SizePositionScope { get; set; }

        public bool EnableBlanking { get; set; }
        public int BlankingT { get; set; }
        public int BlankingB { get; set; }
        public int BlankingL { get; set; }
        public int BlankingR { get; set; }


        // TOD
        public int TodGlobal { get; set; }
        /// <summary>
        /// The five TOD values are filled together from any TOD setting, preset or query reply, and
        /// they are sent back only as the combined TODSetting string.
        /// </summary>
        public int TodRed { get; set; }
        public int TodGreen { get; set; }
        public int TodBlue { get; set; }
        public int TodIR { get; set; }

        public int IrAddress { get; set; }

        public CompensationMode CompensationMode { get; set; }
        public int Compensation { get; set; }
        public bool Conditioning { get; set; }
        public VerticalMode VerticalMode { get; set; }
        public bool ControlDHCP { get; set; }
        /// <summary>
        /// LanDHCP overrides a base member, while ControlDHCP is declared only here. Both are sent
        /// as booleans.
        /// </summary>
        public override bool LanDHCP { get; set; }

        public bool ScalerEnabled
        {
            get;
            set;
        }



        /// <summary>
        /// Both warp and mask slot identifiers are fixed at zero for this model.
        /// </summary>
        public override int WarpSlotID
        {
            get { return 0; }
        }

        public override int MaskSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// The model reports that its address cannot be set by UDP and that a router is installed.
        /// Both values are constant and do not depend on any reply.
        /// </summary>
        public override bool CanSetIPByUDP { get { return false; } }

        public override bool HasRouterInstalled
        {
            get
            {
                return true;
            }
        }


        #endregion
    }
}
