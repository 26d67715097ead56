/*
 * Holds the full state of one MVision24000WU projector as plain properties and converts it to and
 * from DataPackets keyed by ProjectorCommand. GetCommandValue copies a property into a packet, and
 * SetCommandValue parses a packet back into the matching property. CreateWritePackets builds
 * outgoing writes by calling GetCommandValue on fresh packets. OnCommandSent feeds each successful
 * data reply through SetCommandValue, so properties track the device. Group-control methods
 * translate shared group enums into this model's own enums, and GetCategoryParameters trims
 * ProjectorParameters' command lists for this model before polling.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.MVision24000WU
{
    /// <summary>
    /// Built on the shared projector base class, it adds the group, gamut, warp, blanking,
    /// grab-handle, picture-mute and edge-blend interfaces. The group and warp members are
    /// implemented explicitly, so callers reach them only through a reference typed as
    /// IGroupProjector or IWarpProjector, not through a Projector reference.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IBlankingMask, IGrabHandle, IPicMuteProjector, IEdgeBlendData
    {
        /// <summary>
        /// Length of McgdData: four colour points (green, red, blue, white), each stored as an x
        /// value followed by a y value, giving indices 0 to 7. GetCommandValue and SetCommandValue
        /// address these indices directly, so changing this size means changing both switches.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        #region Constants/ Static
        /// <summary>number of TCGD tables</summary>
        public int TcgdCount { get { return 2; } }
        /// <summary>
        /// Length of each TCGD array: seven colour points (green, red, blue, white, magenta,
        /// yellow, cyan) stored as x/y pairs at indices 0 to 13. For example, green is 0/1 and cyan
        /// is 12/13, so TCGD2YellowY lands in Tcgd2Data[11]. GetCategoryParameters also casts this
        /// same value to a CommandCategory when matching a category.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>warp protocol port number</summary>
        private const int WARP_IP_PORTNO = 8000;
        #endregion

        /// <summary>MCGD table values</summary>
        public float[] McgdData { get; protected set; }
        /// <summary>TCGD table 1 values</summary>
        public float[] Tcgd1Data { get; protected set; }
        /// <summary>TCGD table 2 values</summary>
        public float[] Tcgd2Data { get; protected set; }

        #region Custom Variables

        /// <summary>
        /// Sent and received as a 0/1 flag. GetCommandValue uses SetValue01 and SetCommandValue
        /// uses GetBoolValue.
        /// </summary>
        public bool LensLock { get; set; }

        /// <summary>
        /// Carried over the wire as the integer value of the LensTypeMV enum. SetCommandValue
        /// converts it back through GetEnum with typeof(LensTypeMV).
        /// </summary>
        public LensTypeMV LensType { get; set; }

        /// <summary>sets the filter that will be applied to the mesh</summary>
        public WarpFilter WarpFilter { get; set; }

        /// <summary>sets the filter value if the filter is not DISABLED</summary>
        public int WarpHFilter { get; set; }
        /// <summary>sets the filter value if the filter is not DISABLED</summary>
        public int WarpVFilter { get; set; }

        /// <summary>
        /// Carried as the integer value of its enum in both packet handlers, in the same way as the
        /// other enum settings.
        /// </summary>
        public NoSignalLightOff NoSignalLightOff { get; set; }
        #endregion

        /// <summary>
        /// Backing fields for the four corner points, each starting at (0,0). They are kept as
        /// fields so that SetCommandValue can assign a single .X or .Y in place. Point is a struct,
        /// and assigning a member of a struct returned by a property getter is rejected by the
        /// compiler.
        /// </summary>
        private Point _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;
        /// <summary>
        /// Runs the base constructor and then Init, so the model type and the gamut arrays exist
        /// before any packet is handled.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Passes the information object to the base class before Init runs. LampCount later reads
        /// Information.Status from that object.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Shared by both constructors. Arrays created with new are zero-filled, so every gamut
        /// coordinate reads as 0 until a reply sets it. Both packet handlers index these arrays by
        /// fixed positions and would throw IndexOutOfRangeException if the lengths were shorter.
        /// </summary>
        private void Init()
        {
            // The model type is handed to the base class first, before any of this class's own
            // state is set up.
            InitModel(ModelType.MVision24000WU);
            McgdData = new float[MCGD_TABLE_SIZE];
            Tcgd1Data = new float[TCGD_TABLE_SIZE];
            Tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #region PredSimulator

        /// <summary>
        /// simulates commmunication with a projector. by initializing all the properties to dummy values
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Several of these status properties have private setters, so only code in this class
            // can fill them. The placeholder values let a virtual projector answer GetCommandValue
            // reads without a device attached. Each value uses the same type that SetCommandValue
            // would store from a real reply.
            this.SoftVersion = "Version 49.43 sp6";
            this.ActiveSource = "ASource";
            this.Signal = "signal";

            this.HRefresh = "HR";
            this.VRefresh = "VR";
            this.PixelClock = "pclock";

            // Altitude, pressure and AC voltage are held as strings, matching SetCommandValue,
            // which reads them with GetStringValue rather than as numbers.
            this.AtmosAltitude = "30";
            this.AtmosPressure = "0.01(5120)";
            this.ACVoltage = "50";

            // Angles, temperatures and pump speeds are integers, parsed in SetCommandValue with
            // GetIntegerValue and sent back with SetValue.
            this.TiltDegree = 30;
            this.PortraitDegree = 40;
            this.PowerInTemp = 28;
            this.RadiatorInTemp = 42;
            this.DMDTemp = 43;
            this.LaserBank1Temp = 10;
            this.LaserBank2Temp = 11;
            this.WaterPumpSpeed = 99;
            this.WaterPumpSpeed2 = 100;
            // Fan speeds are grouped four fans per string, and the property names give the fan
            // ranges each one covers.
            this.FanSpeed1_4 = "fs1";
            this.FanSpeed5_8 = "fs5";
            this.FanSpeed9_12 = "fs9";
            this.FanSpeed13_16 = "fs13";
            this.FanSpeed17_20 = "fs17";
            this.FanSpeed21_24 = "fs21";
            this.DMDTempHot = "dmdhot";
            this.PWNbr1Temp = "pwn1";
            this.PWNbr2Temp = "pwn1";
            // LanIP is also returned by IWarpProjector.ConnectionIP, so a virtual projector
            // reports this address as its warp endpoint on WARP_IP_PORTNO.
            this.LanIP = "1.2.3.4";
            this.LanSubnet = "1.0.0.0";
            this.LanGateway = "4.3.2.1";
            this.LanDNS = "1.1.1.1";

            this.TotalHours = 12345;
            this.LaserHours = "1hr 1min 1sec";
            // ErrorStatus starts as Error while ErrorCode is left untouched. Only SetCommandValue
            // clears ErrorCode, and it does so when a status other than Error arrives.
            this.ErrorStatus = ErrorStatus.Error;
        }
        #endregion

        #region GroupFunctions
        /// <summary>
        /// Enabling 3D always selects automatic format detection, and disabling it sets Off. Any
        /// specific format has to be chosen through SetGroupParameter(GroupFormat3D) instead.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this.Format3D = enabled ? Format3D.Auto : Format3D.Off;
        }
        /// <summary>
        /// Maps a group-wide test pattern onto this model's TestPattern2 values. AlignmentGrid
        /// becomes the crosshatch pattern and CheckerBoard becomes the ANSI checkerboard. A group
        /// value with no case leaves TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: this.TestPattern = TestPattern2.Black; break;
                case GroupTestPattern.CheckerBoard: this.TestPattern = TestPattern2.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: this.TestPattern = TestPattern2.ColorBar; break;
                case GroupTestPattern.White: this.TestPattern = TestPattern2.White; break;
                case GroupTestPattern.Off: this.TestPattern = TestPattern2.Off; break;
                case GroupTestPattern.AlignmentGrid: this.TestPattern = TestPattern2.Crosshatch; break;
            }
        }
        /// <summary>
        /// Translates the requested group value into this model's numeric code; it does not read
        /// the current TestPattern. For example, AlignmentGrid always yields
        /// (int)TestPattern2.Crosshatch, whatever is on screen. Unmapped values return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern2.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern2.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern2.ColorBar;
                case GroupTestPattern.White: return (int)TestPattern2.White;
                case GroupTestPattern.Off: return (int)TestPattern2.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern2.Crosshatch;
            }
            return -1;
        }
        /// <summary>
        /// Maps group inputs onto InputMV, with SDI3G becoming ThreeGSDI. A group input with no
        /// case leaves Input unchanged, so an unsupported source never clears the current
        /// selection.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: this.Input = InputMV.HDMI1; break;
                case GroupInput.HDMI2: this.Input = InputMV.HDMI2; break;
                case GroupInput.HDBaseT: this.Input = InputMV.HDBaseT; break;
                case GroupInput.SDI3G: this.Input = InputMV.ThreeGSDI; break;
                case GroupInput.DisplayPort1: this.Input = InputMV.DisplayPort1; break;
                case GroupInput.DisplayPort2: this.Input = InputMV.DisplayPort2; break;
            }
        }
        /// <summary>
        /// Uses the same mapping as the setter, returned as the InputMV integer, or -1 for group
        /// inputs that have no case here.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputMV.HDMI1;
                case GroupInput.HDMI2: return (int)InputMV.HDMI2;
                case GroupInput.HDBaseT: return (int)InputMV.HDBaseT;
                case GroupInput.SDI3G: return (int)InputMV.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)InputMV.DisplayPort1;
                case GroupInput.DisplayPort2: return (int)InputMV.DisplayPort2;
            }
            return -1;
        }
        /// <summary>
        /// Each group orientation maps to the opposite-named model value: DesktopFront sets
        /// RearTableTop, DesktopRear sets FrontTableTop, CeilingFront sets RearCeiling and
        /// CeilingRear sets FrontCeiling. The getter below uses the same cross mapping, so the two
        /// must be changed together.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: this.Orientation = Orientation.RearTableTop; break;
                case GroupOrientation.DesktopRear: this.Orientation = Orientation.FrontTableTop; break;
                case GroupOrientation.CeilingFront: this.Orientation = Orientation.RearCeiling; break;
                case GroupOrientation.CeilingRear: this.Orientation = Orientation.FrontCeiling; break;
            }
        }
        /// <summary>
        /// Returns the model code of the cross mapping used by the setter. For example,
        /// DesktopFront gives (int)Orientation.RearTableTop. Unmapped values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.RearTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation.FrontTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation.RearCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation.FrontCeiling;
            }
            return -1;
        }
        /// <summary>
        /// Gamma names match one-to-one between the group enum and the model's Gamma enum. Values
        /// with no case leave Gamma as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: this.Gamma = Gamma.G10; break;
                case GroupGamma.G18: this.Gamma = Gamma.G18; break;
                case GroupGamma.G20: this.Gamma = Gamma.G20; break;
                case GroupGamma.G22: this.Gamma = Gamma.G22; break;
                case GroupGamma.G235: this.Gamma = Gamma.G235; break;
                case GroupGamma.G25: this.Gamma = Gamma.G25; break;
                case GroupGamma.SCurve: this.Gamma = Gamma.SCurve; break;
            }
        }
        /// <summary>
        /// Returns the model Gamma code for the requested group value, not the current gamma, or -1
        /// if there is no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Gamma.G10;
                case GroupGamma.G18: return (int)Gamma.G18;
                case GroupGamma.G20: return (int)Gamma.G20;
                case GroupGamma.G22: return (int)Gamma.G22;
                case GroupGamma.G235: return (int)Gamma.G235;
                case GroupGamma.G25: return (int)Gamma.G25;
                case GroupGamma.SCurve: return (int)Gamma.SCurve;
            }
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {   //no DCI for MVision
            // Every case sets ColorMode to ColorTemperature before setting ColorTemp, so choosing
            // a temperature also leaves any ColorMax mode that was active. A group value with no
            // case changes neither property.
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Returns the ColorTemp code for the requested value, not the projector's current setting.
        /// Group values with no case return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K: return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K: return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K: return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K: return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K: return (int)ColorTemp.C9300K;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {   //no DCI for MVision
            switch (parameter)
            {
                // Auto changes only ColorSpace and leaves ColorMode and the presets as they were.
                // Native and the Kelvin values switch to ColorTemperature mode and set ColorTemp.
                // HDTV, Peak, User1 and User2 switch to ColorMax mode and set a ColorMax preset.
                case GroupGamut.Auto: this.ColorSpace = ColorSpace.Auto;  break;
                case GroupGamut.Native:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.Native;
                    break;
                case GroupGamut.HDTV:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.HDTV;
                    break;
                case GroupGamut.Peak:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.Peak;
                    break;
                case GroupGamut.User1:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.User1;
                    break;
                case GroupGamut.User2:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.User2;
                    break;
                case GroupGamut.C3200K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }
        /// <summary>
        /// Only the temperature-based gamuts have a return value here, and they are returned as
        /// ColorTemp codes. Auto, HDTV, Peak, User1 and User2 fall through to -1. As a result,
        /// GroupGamut.C6500K and GroupColorTemp.C6500K yield the same number.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K: return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K: return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K: return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K: return (int)ColorTemp.C9300K;
                case GroupGamut.Native: return (int)ColorTemp.Native;
            }
            return -1;
        }
        /// <summary>
        /// Sequential maps to FrameSequential, and the other names match directly. Values with no
        /// case leave Format3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: Format3D = Format3D.Auto; break;
                case GroupFormat3D.SideBySide: Format3D = Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: Format3D = Format3D.TopAndBottom; break;
                case GroupFormat3D.DualPipe: Format3D = Format3D.DualPipe; break;
                case GroupFormat3D.Sequential: Format3D = Format3D.FrameSequential; break;
            }
        }
        /// <summary>
        /// Returns the Format3D code for the requested group value, or -1 when there is no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Format3D.Auto;
                case GroupFormat3D.SideBySide: return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)Format3D.TopAndBottom;
                case GroupFormat3D.DualPipe: return (int)Format3D.DualPipe;
                case GroupFormat3D.Sequential: return (int)Format3D.FrameSequential;
            }
            return -1;
        }
        /// <summary>
        /// This model has no frame-rate property, so the call has no effect.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }
        /// <summary>
        /// Always returns -1, the same value the other getters use for an unmapped group value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }
        /// <summary>
        /// Translates the µs-named group values into the model enum's us-named members. Only the
        /// three listed dark times are accepted; anything else leaves DarkTime3D as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: this.DarkTime3D = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: this.DarkTime3D = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t1950µs: this.DarkTime3D = DarkTime3D.t1950us; break;
            }
        }
        /// <summary>
        /// Returns the DarkTime3D code for one of the three listed values, otherwise -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
                case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950us;
            }
            return -1;
        }
        /// <summary>
        /// The enum is written with its full namespace, which keeps it apart from this class's
        /// Dominance3D property of the same name.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: this.Dominance3D = DRATEREX.Tools.Dominance3D.Left; break;
                case GroupDominance3D.Right: this.Dominance3D = DRATEREX.Tools.Dominance3D.Right; break;
            }
        }
        /// <summary>
        /// Returns the Dominance3D enum code for Left or Right, and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)DRATEREX.Tools.Dominance3D.Left;
                case GroupDominance3D.Right: return (int)DRATEREX.Tools.Dominance3D.Right;
            }
            return -1;
        }
        /// <summary>
        /// Rebuilds the table on every read from ProjectorParameters' edge-blend list. It keeps
        /// only the twenty edge-blend commands named in the switch, each keyed by its own command,
        /// and drops everything else in the category.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
{
    get
    {
        // A fresh dictionary is created per read, so callers own their copy and changes to it do
        // not carry into later reads.
        var edgeBlendParameterInfoTable = new Dictionary<ProjectorCommand, ParameterInfo>();
        // Any exception from the parameter lookup or the loop is caught and discarded. The caller
        // then gets whichever entries were added before the failure, which may be none.
        try
        {
            var edgeBlendParameters = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);

            // These two locals carry the switch result to the insert below. Both are rewritten on
            // every iteration, so a key from an earlier element cannot leak into a later one.
            ProjectorCommand parameter = 0;
            bool assignParameter = false;

            foreach (ParameterInfo paramInfo in edgeBlendParameters)
            {
                // Each listed case only copies the command into parameter, so the switch acts as a
                // whitelist: listed commands are kept under their own key.
                switch (paramInfo.Command)
                {
                    case ProjectorCommand.EdgeBlendStatus:
                        parameter = ProjectorCommand.EdgeBlendStatus;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendAlignPattern:
                        parameter = ProjectorCommand.EdgeBlendAlignPattern;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        parameter = ProjectorCommand.EdgeBlendBottom;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        parameter = ProjectorCommand.EdgeBlendLeft;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        parameter = ProjectorCommand.EdgeBlendRight;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        parameter = ProjectorCommand.EdgeBlendTop;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        parameter = ProjectorCommand.EdgeBlendBLUBottom;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLULeft:
                        parameter = ProjectorCommand.EdgeBlendBLULeft;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLURight:
                        parameter = ProjectorCommand.EdgeBlendBLURight;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        parameter = ProjectorCommand.EdgeBlendBLUTop;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLUAll:
                        parameter = ProjectorCommand.EdgeBlendBLUAll;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBlue:
                        parameter = ProjectorCommand.EdgeBlendBLUBlue;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLUGreen:
                        parameter = ProjectorCommand.EdgeBlendBLUGreen;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLURed:
                        parameter = ProjectorCommand.EdgeBlendBLURed;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendLeftStart:
                        parameter = ProjectorCommand.EdgeBlendLeftStart;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendRightStart:
                        parameter = ProjectorCommand.EdgeBlendRightStart;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendTopStart:
                        parameter = ProjectorCommand.EdgeBlendTopStart;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBottomStart:
                        parameter = ProjectorCommand.EdgeBlendBottomStart;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendGammaAdjust:
                        parameter = ProjectorCommand.EdgeBlendGammaAdjust;
                        assignParameter = true;
                        break;
                    case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                        parameter = ProjectorCommand.EdgeBlendBLUGammaAdjust;
                        assignParameter = true;
                        break;
                    // An unlisted command clears the flag, and its ParameterInfo is skipped.
                    default:
                        parameter = 0;
                        assignParameter = false;
                        break;
                }
                // The entry is stored with the indexer rather than Add. If the source list holds
                // the same command twice, the later ParameterInfo replaces the earlier one instead
                // of throwing ArgumentException.
                if (assignParameter)
                {
                    edgeBlendParameterInfoTable[parameter] = paramInfo;
                }
            }
        }
        catch (Exception)
        {
        }
        // If the category lookup returned nothing, the result is an empty dictionary rather than
        // null.
        return edgeBlendParameterInfoTable;
    }
}
        #endregion GroupFunctions

        #region IWarpProjector Members

        /// <inheritdoc/>
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.DPIChips; } }
        /// <inheritdoc/>
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.TcpIP; } }
        /// <inheritdoc/>
        bool IWarpProjector.SupportsOverlay { get { return false; } }
        /// <inheritdoc/>
        string IWarpProjector.ConnectionIP { get { return LanIP; } }
        /// <inheritdoc/>
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
        /// <inheritdoc/>
        string IWarpProjector.ComPort { get; set; }
        /// <inheritdoc/>
        bool IWarpProjector.WarpEnabled { get; set; }

        #endregion

        #region Communication Inherited Functions

        /// <summary>
        /// Copies the current value of the property named by packet.Command into the packet; this
        /// is the outgoing direction used by CreateWritePackets. Enums travel as integers, flags
        /// through SetValue01, and gamut coordinates through SetValueP7. It returns false for a
        /// null packet or for an unhandled command that is not an action. Action commands reach the
        /// default branch and return true with no value set.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            bool retVal = true;
            // A null packet is rejected before ResetParseError would dereference it.
            if (packet == null) return false;

            // Clears any parse error left on the packet before a value is written into it, so a
            // reused packet does not carry an old error forward.
            packet.ResetParseError();
            switch (packet.Command)
            {
               
                case ProjectorCommand.Input: packet.SetValue((int)Input); break;
                case ProjectorCommand.TestPattern: packet.SetValue((int)TestPattern); break;
                // Boolean settings go out as 0 or 1 through SetValue01. Enums and integers use
                // SetValue, with enums cast to int first.
                case ProjectorCommand.LensLock: packet.SetValue01(LensLock); break;
                case ProjectorCommand.LensType: packet.SetValue((int)LensType); break;
                case ProjectorCommand.Brightness: packet.SetValue(Brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(Contrast); break;
                case ProjectorCommand.Gamma: packet.SetValue((int)Gamma); break;
                case ProjectorCommand.Hue: packet.SetValue(Hue); break;
                case ProjectorCommand.Saturation: packet.SetValue(Saturation); break;
                case ProjectorCommand.Freeze: packet.SetValue01(Freeze); break;
                case ProjectorCommand.PictureMode: packet.SetValue((int)PictureMode); break;
                case ProjectorCommand.DynamicBlack: packet.SetValue01(DynamicBlack); break;
                case ProjectorCommand.LightOffTimer: packet.SetValue((int)LightOffTimer); break;
                case ProjectorCommand.ColorSpace: packet.SetValue((int)ColorSpace); break;
                case ProjectorCommand.ColorTemperature: packet.SetValue((int)ColorTemp); break;
                case ProjectorCommand.ColorMode: packet.SetValue((int)ColorMode); break;
                case ProjectorCommand.ColorMax: packet.SetValue((int)ColorMax); break;

                case ProjectorCommand.RedLift: packet.SetValue(RedLift); break;
                case ProjectorCommand.GreenLift: packet.SetValue(GreenLift); break;
                case ProjectorCommand.BlueLift: packet.SetValue(BlueLift); break;

                case ProjectorCommand.RedGain: packet.SetValue(RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(BlueGain); break;

                case ProjectorCommand.AutoTestPattern: packet.SetValue01(AutoTestPattern); break;

                // McgdData is laid out as green, red, blue and white, with x before y.
                // SetCommandValue uses the same indices, so both switches must change together if
                // the layout changes.
                case ProjectorCommand.McgdGreenX: packet.SetValueP7(McgdData[0]); break;
                case ProjectorCommand.McgdGreenY: packet.SetValueP7(McgdData[1]); break;
                case ProjectorCommand.McgdRedX: packet.SetValueP7(McgdData[2]); break;
                case ProjectorCommand.McgdRedY: packet.SetValueP7(McgdData[3]); break;
                case ProjectorCommand.McgdBlueX: packet.SetValueP7(McgdData[4]); break;
                case ProjectorCommand.McgdBlueY: packet.SetValueP7(McgdData[5]); break;
                case ProjectorCommand.McgdWhiteX: packet.SetValueP7(McgdData[6]); break;
                case ProjectorCommand.McgdWhiteY: packet.SetValueP7(McgdData[7]); break;

                // Tcgd1Data uses the seven-colour layout: green 0/1, red 2/3, blue 4/5, white 6/7,
                // magenta 8/9, yellow 10/11 and cyan 12/13.
                case ProjectorCommand.TCGD1GreenX: packet.SetValueP7(Tcgd1Data[0]); break;
                case ProjectorCommand.TCGD1GreenY: packet.SetValueP7(Tcgd1Data[1]); break;
                case ProjectorCommand.TCGD1RedX: packet.SetValueP7(Tcgd1Data[2]); break;
                case ProjectorCommand.TCGD1RedY: packet.SetValueP7(Tcgd1Data[3]); break;
                case ProjectorCommand.TCGD1BlueX: packet.SetValueP7(Tcgd1Data[4]); break;
                case ProjectorCommand.TCGD1BlueY: packet.SetValueP7(Tcgd1Data[5]); break;
                case ProjectorCommand.TCGD1WhiteX: packet.SetValueP7(Tcgd1Data[6]); break;
                case ProjectorCommand.TCGD1WhiteY: packet.SetValueP7(Tcgd1Data[7]); break;
                case ProjectorCommand.TCGD1MagentaX: packet.SetValueP7(Tcgd1Data[8]); break;
                case ProjectorCommand.TCGD1MagentaY: packet.SetValueP7(Tcgd1Data[9]); break;
                case ProjectorCommand.TCGD1YellowX: packet.SetValueP7(Tcgd1Data[10]); break;
                case ProjectorCommand.TCGD1YellowY: packet.SetValueP7(Tcgd1Data[11]); break;
                case ProjectorCommand.TCGD1CyanX: packet.SetValueP7(Tcgd1Data[12]); break;
                case ProjectorCommand.TCGD1CyanY: packet.SetValueP7(Tcgd1Data[13]); break;

                // Tcgd2Data mirrors Tcgd1Data index for index; TcgdCount reports these two tables.
                case ProjectorCommand.TCGD2GreenX: packet.SetValueP7(Tcgd2Data[0]); break;
                case ProjectorCommand.TCGD2GreenY: packet.SetValueP7(Tcgd2Data[1]); break;
                case ProjectorCommand.TCGD2RedX: packet.SetValueP7(Tcgd2Data[2]); break;
                case ProjectorCommand.TCGD2RedY: packet.SetValueP7(Tcgd2Data[3]); break;
                case ProjectorCommand.TCGD2BlueX: packet.SetValueP7(Tcgd2Data[4]); break;
                case ProjectorCommand.TCGD2BlueY: packet.SetValueP7(Tcgd2Data[5]); break;
                case ProjectorCommand.TCGD2WhiteX: packet.SetValueP7(Tcgd2Data[6]); break;
                case ProjectorCommand.TCGD2WhiteY: packet.SetValueP7(Tcgd2Data[7]); break;
                case ProjectorCommand.TCGD2MagentaX: packet.SetValueP7(Tcgd2Data[8]); break;
                case ProjectorCommand.TCGD2MagentaY: packet.SetValueP7(Tcgd2Data[9]); break;
                case ProjectorCommand.TCGD2YellowX: packet.SetValueP7(Tcgd2Data[10]); break;
                case ProjectorCommand.TCGD2YellowY: packet.SetValueP7(Tcgd2Data[11]); break;
                case ProjectorCommand.TCGD2CyanX: packet.SetValueP7(Tcgd2Data[12]); break;
                case ProjectorCommand.TCGD2CyanY: packet.SetValueP7(Tcgd2Data[13]); break;

                case ProjectorCommand.HSGHueRed: packet.SetValue(HSGHueRed); break;
                case ProjectorCommand.HSGHueGreen: packet.SetValue(HSGHueGreen); break;
                case ProjectorCommand.HSGHueBlue: packet.SetValue(HSGHueBlue); break;
                case ProjectorCommand.HSGHueCyan: packet.SetValue(HSGHueCyan); break;
                case ProjectorCommand.HSGHueMagenta: packet.SetValue(HSGHueMagenta); break;
                case ProjectorCommand.HSGHueYellow: packet.SetValue(HSGHueYellow); break;

                case ProjectorCommand.HSGSaturationRed: packet.SetValue(HSGSaturationRed); break;
                case ProjectorCommand.HSGSaturationGreen: packet.SetValue(HSGSaturationGreen); break;
                case ProjectorCommand.HSGSaturationBlue: packet.SetValue(HSGSaturationBlue); break;
                case ProjectorCommand.HSGSaturationCyan: packet.SetValue(HSGSaturationCyan); break;
                case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(HSGSaturationMagenta); break;
                case ProjectorCommand.HSGSaturationYellow: packet.SetValue(HSGSaturationYellow); break;

                case ProjectorCommand.HSGGainRed: packet.SetValue(HSGGainRed); break;
                case ProjectorCommand.HSGGainGreen: packet.SetValue(HSGGainGreen); break;
                case ProjectorCommand.HSGGainBlue: packet.SetValue(HSGGainBlue); break;
                case ProjectorCommand.HSGGainCyan: packet.SetValue(HSGGainCyan); break;
                case ProjectorCommand.HSGGainMagenta: packet.SetValue(HSGGainMagenta); break;
                case ProjectorCommand.HSGGainYellow: packet.SetValue(HSGGainYellow); break;

                case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(HSGWhiteBalanceRed); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(HSGWhiteBalanceGreen); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(HSGWhiteBalanceBlue); break;

                // The Overscan command reads the OverScan property, which differs only in the
                // letter case of its name.
                case ProjectorCommand.AspectRatio: packet.SetValue((int)AspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)OverScan); break;

                case ProjectorCommand.DigitalZoom: packet.SetValue(DigitalZoom); break;
                case ProjectorCommand.DigitalZoomPan: packet.SetValue(DigitalZoomPan); break;
                case ProjectorCommand.DigitalZoomScan: packet.SetValue(DigitalZoomScan); break;

                case ProjectorCommand.ActiveWarp: packet.SetValue((int)ActiveWarp); break;
                case ProjectorCommand.HorzKeystone: packet.SetValue(HorzKeystone); break;
                case ProjectorCommand.VertKeystone: packet.SetValue(VertKeystone); break;
                case ProjectorCommand.HorzPinBarrel: packet.SetValue(HorzPinBarrel); break;
                case ProjectorCommand.VertPinBarrel: packet.SetValue(VertPinBarrel); break;
                case ProjectorCommand.Rotation: packet.SetValue(Rotation); break;

                // Corner coordinates are read from the backing fields. A point set through
                // Corner4UL and one set by packet therefore share the same storage.
                case ProjectorCommand.Corner4ULX: packet.SetValue(_4cornerUL.X); break;
                case ProjectorCommand.Corner4ULY: packet.SetValue(_4cornerUL.Y); break;
                case ProjectorCommand.Corner4URX: packet.SetValue(_4cornerUR.X); break;
                case ProjectorCommand.Corner4URY: packet.SetValue(_4cornerUR.Y); break;
                case ProjectorCommand.Corner4LLX: packet.SetValue(_4cornerLL.X); break;
                case ProjectorCommand.Corner4LLY: packet.SetValue(_4cornerLL.Y); break;
                case ProjectorCommand.Corner4LRX: packet.SetValue(_4cornerLR.X); break;
                case ProjectorCommand.Corner4LRY: packet.SetValue(_4cornerLR.Y); break;

                case ProjectorCommand.ArcTop: packet.SetValue(ArcTop); break;
                case ProjectorCommand.ArcBottom: packet.SetValue(ArcBottom); break;
                case ProjectorCommand.ArcLeft: packet.SetValue(ArcLeft); break;
                case ProjectorCommand.ArcRight: packet.SetValue(ArcRight); break;

                // The warp filter mode is an enum. The horizontal and vertical filter values are
                // plain integers sent alongside it.
                case ProjectorCommand.WarpFilter: packet.SetValue((int)WarpFilter); break;
                case ProjectorCommand.WarpHFilter: packet.SetValue(WarpHFilter); break;
                case ProjectorCommand.WarpVFilter: packet.SetValue(WarpVFilter); break;

                case ProjectorCommand.Sharpness: packet.SetValue(Sharpness); break;
                case ProjectorCommand.NoiseReduction: packet.SetValue(NoiseReduction); break;

                // 3D settings: format, dark time, dominance and sync reference are enums, the sync
                // offset is an integer, and DLPlink3D is a 0/1 flag.
                case ProjectorCommand.Format3D: packet.SetValue((int)Format3D); break;
                case ProjectorCommand.DarkTime3D: packet.SetValue((int)DarkTime3D); break;
                case ProjectorCommand.SynchOffset3D: packet.SetValue(SynchOffset3D); break;
                case ProjectorCommand.Dominance3D: packet.SetValue((int)Dominance3D); break;
                case ProjectorCommand.SyncRef3D: packet.SetValue((int)SyncRef3D); break;
                case ProjectorCommand.DLPlink3D: packet.SetValue01(DLPlink3D); break;

                // LaserHours is a preformatted string, so SetValue is called with the string as it
                // stands.
                case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
                case ProjectorCommand.LaserPower: packet.SetValue(LaserPower); break;
                case ProjectorCommand.LaserHours: packet.SetValue(LaserHours); break;

                case ProjectorCommand.ConstantBrightness: packet.SetValue01(ConstantBrightness); break;

                //Edge blend
                case ProjectorCommand.EdgeBlendStatus: packet.SetValue01(EdgeBlendStatus); break;
                // The status and alignment-pattern flags go out as 0/1, while the edge widths,
                // start positions and black-level values are integers.
                case ProjectorCommand.EdgeBlendAlignPattern: packet.SetValue01(EdgeBlendAlignPattern); break;
                case ProjectorCommand.EdgeBlendLeft: packet.SetValue(EdgeBlendLeft); break;
                case ProjectorCommand.EdgeBlendTop: packet.SetValue(EdgeBlendTop); break;
                case ProjectorCommand.EdgeBlendRight: packet.SetValue(EdgeBlendRight); break;
                case ProjectorCommand.EdgeBlendBottom: packet.SetValue(EdgeBlendBottom); break;
                case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(EdgeBlendBluTop); break;
                case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(EdgeBlendBluBottom); break;
                case ProjectorCommand.EdgeBlendBLULeft: packet.SetValue(EdgeBlendBluLeft); break;
                case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(EdgeBlendBluRight); break;
                case ProjectorCommand.EdgeBlendBLURed: packet.SetValue(EdgeBlendBluRed); break;
                case ProjectorCommand.EdgeBlendBLUGreen: packet.SetValue(EdgeBlendBluGreen); break;
                case ProjectorCommand.EdgeBlendBLUBlue: packet.SetValue(EdgeBlendBluBlue); break;
                case ProjectorCommand.EdgeBlendBLUAll: packet.SetValue(EdgeBlendBluAll); break;
                case ProjectorCommand.EdgeBlendLeftStart: packet.SetValue(EdgeBlendLeftStart); break;
                case ProjectorCommand.EdgeBlendRightStart: packet.SetValue(EdgeBlendRightStart); break;
                case ProjectorCommand.EdgeBlendTopStart: packet.SetValue(EdgeBlendTopStart); break;
                case ProjectorCommand.EdgeBlendBottomStart: packet.SetValue(EdgeBlendBottomStart); break;

                case ProjectorCommand.ShutterActive: packet.SetValue01(ShutterActive); break;
                // PictureMute and Shutter share one case and both read PictureMute. That property
                // is itself a pass-through to Shutter, so both commands report the same flag.
                case ProjectorCommand.PictureMute: 
                case ProjectorCommand.Shutter: packet.SetValue01(PictureMute); break;
                case ProjectorCommand.Power: packet.SetValue01(Power); break;

                // Identity and signal information is sent as strings, except TotalHours, which is
                // an integer.
                case ProjectorCommand.ModelName: packet.SetValue(ModelName); break;
                case ProjectorCommand.SerialNumber: packet.SetValue(SerialNo); break;
                case ProjectorCommand.ActiveSource: packet.SetValue(ActiveSource); break;
                case ProjectorCommand.SoftVersion: packet.SetValue(SoftVersion); break;
                case ProjectorCommand.Signal: packet.SetValue(Signal); break;
                case ProjectorCommand.HRefreshRate: packet.SetValue(HRefresh); break;
                case ProjectorCommand.VRefreshRate: packet.SetValue(VRefresh); break;
                case ProjectorCommand.PixelClock: packet.SetValue(PixelClock); break;
                case ProjectorCommand.TotalHours: packet.SetValue(TotalHours); break;

                case ProjectorCommand.VGATracking: packet.SetValue(VGATracking); break;
                case ProjectorCommand.VGASyncLevel: packet.SetValue(VGASyncLevel); break;
                case ProjectorCommand.VGAPhase: packet.SetValue(VGAPhase); break;

                case ProjectorCommand.BlankingTop: packet.SetValue(BlankingTop); break;
                case ProjectorCommand.BlankingBottom: packet.SetValue(BlankingBottom); break;
                case ProjectorCommand.BlankingLeft: packet.SetValue(BlankingLeft); break;
                case ProjectorCommand.BlankingRight: packet.SetValue(BlankingRight); break;

                // Setup options are enums sent as integers, and AutoSource is a 0/1 flag.
                case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
                case ProjectorCommand.StartupLogo: packet.SetValue((int)StartupLogo); break;
                case ProjectorCommand.NoSignalLightOff: packet.SetValue((int)NoSignalLightOff); break;
                case ProjectorCommand.BlankScreen: packet.SetValue((int)BlankScreen); break;
                case ProjectorCommand.Trigger1: packet.SetValue((int)Trigger1); break;
                case ProjectorCommand.Trigger2: packet.SetValue((int)Trigger2); break;
                case ProjectorCommand.AutoSource: packet.SetValue01(AutoSource); break;

                case ProjectorCommand.WarpCustomMode: packet.SetValue((int)WarpCustomMode); break;

                case ProjectorCommand.CustomMask: packet.SetValue((int)CustomMask); break;
                case ProjectorCommand.ScreenSetting: packet.SetValue((int)ScreenSetting); break;

                case ProjectorCommand.HighAltitude: packet.SetValue((int)HighAltitude); break;

                case ProjectorCommand.StandbyMode: packet.SetValue((int)StandbyMode); break;
                // The Latency command reads the ImageLatency property.
                case ProjectorCommand.Latency: packet.SetValue((int)ImageLatency); break;

                case ProjectorCommand.PicMuteConfig: packet.SetValue((int)PicMuteConfig); break;

                case ProjectorCommand.RecallPreset: packet.SetValue((int)RecallPreset); break;
                case ProjectorCommand.SavePreset: packet.SetValue((int)SavePreset); break;

                case ProjectorCommand.OSDLanguage: packet.SetValue((int)OSDLanguage); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPos); break;
                case ProjectorCommand.OSDTransparency: packet.SetValue((int)OSDTransparency); break;
                case ProjectorCommand.OSDTimer: packet.SetValue((int)OSDTimer); break;
                case ProjectorCommand.OSDRotation: packet.SetValue((int)OSDRotation); break;
                case ProjectorCommand.OSDMessageBox: packet.SetValue01(OSDMessageBox); break;

                // The LanMode command carries NetworkMode as an integer. The int property LanMode
                // exposes the same value.
                case ProjectorCommand.LanMode: packet.SetValue((int)NetworkMode); break;

                case ProjectorCommand.LanDHCP: packet.SetValue01(LanDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
                case ProjectorCommand.LanGateway: packet.SetValue(LanGateway); break;
                case ProjectorCommand.LanDNS: packet.SetValue(LanDNS); break;
                // LanMac reads MAC. SetCommandValue accepts LanMac without storing anything, so a
                // reply never changes MAC.
                case ProjectorCommand.LanMac: packet.SetValue(MAC); break;

                case ProjectorCommand.LanAmxControl: packet.SetValue01(LanAmxControl); break;

                case ProjectorCommand.IREnable: packet.SetValue01(IREnable); break;
                case ProjectorCommand.IRCode: packet.SetValue(IRCode); break;

                case ProjectorCommand.PipMode: packet.SetValue01(PipMode); break;
                case ProjectorCommand.PipInput: packet.SetValue((int)PipInput); break;
                case ProjectorCommand.PipPosition: packet.SetValue((int)PipPosition); break;

                case ProjectorCommand.ACVoltage: packet.SetValue(ACVoltage); break;
                case ProjectorCommand.AtmosphereAltitude: packet.SetValue(AtmosAltitude); break;
                case ProjectorCommand.AtmospherePressure: packet.SetValue(AtmosPressure); break;

                case ProjectorCommand.TiltDegree: packet.SetValue(TiltDegree); break;
                case ProjectorCommand.PortraitDegree: packet.SetValue(PortraitDegree); break;
                case ProjectorCommand.Tilt: packet.SetValue((int)Tilt); break;

                case ProjectorCommand.AltitudeInfo: packet.SetValue((int)AltitudeInfo); break;
                case ProjectorCommand.LaserPowerInfo: packet.SetValue(LaserPowerInfo); break;

                case ProjectorCommand.PowerInTemperature: packet.SetValue(PowerInTemp); break;
                case ProjectorCommand.RadiatorInTemperature: packet.SetValue(RadiatorInTemp); break;
                case ProjectorCommand.DMDTemp: packet.SetValue(DMDTemp); break;
                case ProjectorCommand.LaserBank1Temperature: packet.SetValue(LaserBank1Temp); break;
                case ProjectorCommand.LaserBank2Temperature: packet.SetValue(LaserBank2Temp); break;
                case ProjectorCommand.WaterPumpSpeed: packet.SetValue(WaterPumpSpeed); break;
                case ProjectorCommand.WaterPumpSpeed2: packet.SetValue(WaterPumpSpeed2); break;
                case ProjectorCommand.FanSpeed1_4: packet.SetValue(FanSpeed1_4); break;
                case ProjectorCommand.FanSpeed5_8: packet.SetValue(FanSpeed5_8); break;
                case ProjectorCommand.FanSpeed9_12: packet.SetValue(FanSpeed9_12); break;
                case ProjectorCommand.FanSpeed13_16: packet.SetValue(FanSpeed13_16); break;
                case ProjectorCommand.FanSpeed17_20: packet.SetValue(FanSpeed17_20); break;
                case ProjectorCommand.FanSpeed21_24: packet.SetValue(FanSpeed21_24); break;
                case ProjectorCommand.DmdTemperatureHot: packet.SetValue(DMDTempHot); break;
                case ProjectorCommand.PWNbr1Temperature: packet.SetValue(PWNbr1Temp); break;
                case ProjectorCommand.PWNbr2Temperature: packet.SetValue(PWNbr2Temp); break;

                case ProjectorCommand.AutoPowerOn: packet.SetValue01(AutoPowerOn); break;
                case ProjectorCommand.AutoPowerOff: packet.SetValue01(AutoPowerOff); break;
                case ProjectorCommand.SchedulePower: packet.SetValue01(SchedulePower); break;
                // Schedule days, times and the clock go through dedicated setters for their day,
                // time and date formats, not through plain SetValue.
                case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(Schedule1OnDay); break;
                case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(Schedule1OnTime); break;
                case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(Schedule1OffDay); break;
                case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(Schedule1OffTime); break;
                case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(Schedule2OnDay); break;
                case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(Schedule2OnTime); break;
                case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(Schedule2OffDay); break;
                case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(Schedule2OffTime); break;
                case ProjectorCommand.ClockDate: packet.SetDateValue(Date); break;
                case ProjectorCommand.ClockTime: packet.SetTimeValue(Time); break;
                case ProjectorCommand.TimeZone: packet.SetValue(TimeZone); break;

                case ProjectorCommand.EdidModeHdmi: packet.SetValue((int)EdidModeHdmi); break;
                case ProjectorCommand.EdidModeHdmi2: packet.SetValue((int)EdidModeHdmi2); break;
                case ProjectorCommand.EdidModeDp: packet.SetValue((int)EdidModeDp); break;
                case ProjectorCommand.EdidModeHdbt: packet.SetValue((int)EdidModeHdbt); break;

                // ErrorCode has no case here, so on a real projector a packet for it falls to the
                // default branch.
                case ProjectorCommand.ErrorStatus: packet.SetValue((int)ErrorStatus); break;

                // Reached by action commands and by commands this model does not handle. Action
                // commands leave retVal true and the packet untouched.
                default:
                {
                    if (!ProjectorCommands.IsAction(packet.Command))
                    {
                        if (!IsVirtualProjector)
                        {
                            // On a real projector an unhandled non-action command is reset to 0,
                            // so the packet no longer names a parameter. A virtual projector keeps
                            // the command but still returns false.
                            packet.Command = 0;
                        }
                        retVal = false;
                    }
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reverse of GetCommandValue: parses the packet's value into the property named by its
        /// command. The typed getters match the encoding GetCommandValue uses, and enums go through
        /// GetEnum with the target type. It returns false for a null packet or an unhandled
        /// non-action command. Unlike GetCommandValue, it never changes the packet's command.
        /// Status properties with private setters can be written here and in InitVirtualProjector.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            bool retVal = true;
            // A null packet is rejected before ResetParseError would dereference it.
            if (dat == null) return false;

            // Clears any earlier parse error, so a failure from a previous command is not mistaken
            // for one in this value.
            dat.ResetParseError();
            switch (dat.Command)
            {
                // The enum type passed to GetEnum must be the same type the result is cast to. For
                // example, Input uses InputMV, not a shared input enum.
                case ProjectorCommand.Input: Input = (InputMV)dat.GetEnum(typeof(InputMV)); break;
                case ProjectorCommand.TestPattern: TestPattern = (TestPattern2)dat.GetEnum(typeof(TestPattern2)); break;
                case ProjectorCommand.LensLock: LensLock = dat.GetBoolValue(); break;
                case ProjectorCommand.LensType: LensType = (LensTypeMV)dat.GetEnum(typeof(LensTypeMV)); break;

                case ProjectorCommand.ColorSpace: ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;
                case ProjectorCommand.ColorTemperature: ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
                case ProjectorCommand.ColorMode: ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;
                case ProjectorCommand.ColorMax: ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax)); break;

                case ProjectorCommand.RedGain: RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: BlueGain = dat.GetIntegerValue(); break;

                case ProjectorCommand.RedLift: RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: BlueLift = dat.GetIntegerValue(); break;

                case ProjectorCommand.AutoTestPattern: AutoTestPattern = dat.GetBoolValue(); break;

                // Values are written straight into the array elements. This works even though the
                // array properties have protected setters, because only the reference is
                // protected, not the contents. The indices match GetCommandValue.
                case ProjectorCommand.McgdGreenX: McgdData[0] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdGreenY: McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdRedX: McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdRedY: McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdBlueX: McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdBlueY: McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdWhiteX: McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdWhiteY: McgdData[7] = dat.GetValueP7(); break;

                // Same seven-colour x/y layout as in GetCommandValue, with indices 0 to 13.
                case ProjectorCommand.TCGD1GreenX: Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1GreenY: Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1RedX: Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1RedY: Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueX: Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueY: Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteX: Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteY: Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaX: Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaY: Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowX: Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowY: Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanX: Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanY: Tcgd1Data[13] = dat.GetValueP7(); break;

                // Tcgd2Data is filled with the same indices as Tcgd1Data.
                case ProjectorCommand.TCGD2GreenX: Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2GreenY: Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2RedX: Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2RedY: Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueX: Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueY: Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteX: Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteY: Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaX: Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaY: Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowX: Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowY: Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanX: Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanY: Tcgd2Data[13] = dat.GetValueP7(); break;

                case ProjectorCommand.HSGHueRed: HSGHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueGreen: HSGHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueBlue: HSGHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueCyan: HSGHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueMagenta: HSGHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueYellow: HSGHueYellow = dat.GetIntegerValue(); break;

                case ProjectorCommand.HSGSaturationRed: HSGSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationGreen: HSGSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationBlue: HSGSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationCyan: HSGSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationMagenta: HSGSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationYellow: HSGSaturationYellow = dat.GetIntegerValue(); break;

                case ProjectorCommand.HSGGainRed: HSGGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainGreen: HSGGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainBlue: HSGGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainCyan: HSGGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainMagenta: HSGGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainYellow: HSGGainYellow = dat.GetIntegerValue(); break;

                case ProjectorCommand.HSGWhiteBalanceRed: HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;

                case ProjectorCommand.Brightness: Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: Contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Gamma: Gamma = (Gamma)dat.GetEnum(typeof(Gamma)); break;
                case ProjectorCommand.Hue: Hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Saturation: Saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Freeze: Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.PictureMode: PictureMode = (PicMode)dat.GetEnum(typeof(PicMode)); break;
                case ProjectorCommand.DynamicBlack: DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.LightOffTimer: LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer)); break;

                case ProjectorCommand.LaserMode: LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
                case ProjectorCommand.LaserPower: LaserPower = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserHours: LaserHours = dat.GetStringValue(); break;

                case ProjectorCommand.ConstantBrightness: ConstantBrightness = dat.GetBoolValue(); break;

                case ProjectorCommand.Overscan: OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
                case ProjectorCommand.AspectRatio: AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;

                case ProjectorCommand.DigitalZoom: DigitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalZoomPan: DigitalZoomPan = dat.GetIntegerValue(); break;
                // One reply carries both pan bounds, and the high and low values are parsed from
                // the same packet. The matching GetCommandValue has no case for this command, so
                // the bounds only arrive from the device.
                case ProjectorCommand.DigitalPanBounds:
                    DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
                    break;
                case ProjectorCommand.DigitalZoomScan: DigitalZoomScan = dat.GetIntegerValue(); break;
                // Scan bounds are parsed as a high/low pair from one packet, in the same way as
                // the pan bounds above.
                case ProjectorCommand.DigitalScanBounds:
                    DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
                    break;

                case ProjectorCommand.VGATracking: VGATracking = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGASyncLevel: VGASyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase: VGAPhase = dat.GetIntegerValue(); break;
                case ProjectorCommand.ActiveWarp: ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
                case ProjectorCommand.HorzKeystone: HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertKeystone: VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.HorzPinBarrel: HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertPinBarrel: VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Rotation: Rotation = dat.GetIntegerValue(); break;

                // Assigns one coordinate on the field in place. Because Point is a struct, the
                // same assignment through the Corner4UL property would not compile.
                case ProjectorCommand.Corner4ULX: _4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY: _4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX: _4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY: _4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX: _4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY: _4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX: _4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY: _4cornerLR.Y = dat.GetIntegerValue(); break;

                case ProjectorCommand.ArcTop: ArcTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcBottom: ArcBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcLeft: ArcLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcRight: ArcRight = dat.GetIntegerValue(); break;

                // Warp filter is stored as an enum, and its horizontal and vertical values as
                // integers.
                case ProjectorCommand.WarpFilter: WarpFilter = (WarpFilter)dat.GetEnum(typeof(WarpFilter)); break;
                case ProjectorCommand.WarpHFilter: WarpHFilter = dat.GetIntegerValue(); break;
                case ProjectorCommand.WarpVFilter: WarpVFilter = dat.GetIntegerValue(); break;

                #region 3D stuff
                // Each 3D enum is parsed with its own type. Dominance3D here names the enum type
                // used for the cast as well as the property being assigned.
                case ProjectorCommand.Format3D: Format3D = (Format3D)dat.GetEnum(typeof(Format3D)); break;
                case ProjectorCommand.DarkTime3D: DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
                case ProjectorCommand.Dominance3D: Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
                case ProjectorCommand.SynchOffset3D: SynchOffset3D = dat.GetIntegerValue(); break;
                case ProjectorCommand.SyncRef3D: SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
                case ProjectorCommand.DLPlink3D: DLPlink3D = dat.GetBoolValue(); break;
                #endregion 3D stuff
                 
                // Edge-blend flags are read with GetBoolValue and the widths and levels with
                // GetIntegerValue, matching the encoding in GetCommandValue.
                case ProjectorCommand.EdgeBlendStatus: EdgeBlendStatus = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendAlignPattern: EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendLeft: EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop: EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight: EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom: EdgeBlendBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop: EdgeBlendBluTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom: EdgeBlendBluBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLULeft: EdgeBlendBluLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURight: EdgeBlendBluRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURed: EdgeBlendBluRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBlue: EdgeBlendBluBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUGreen: EdgeBlendBluGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUAll: EdgeBlendBluAll = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendLeftStart: EdgeBlendLeftStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRightStart: EdgeBlendRightStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTopStart: EdgeBlendTopStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottomStart: EdgeBlendBottomStart = dat.GetIntegerValue(); break;

                case ProjectorCommand.Sharpness: Sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.NoiseReduction: NoiseReduction = dat.GetIntegerValue(); break;

                case ProjectorCommand.BlankingTop: BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom: BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft: BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight: BlankingRight = dat.GetIntegerValue(); break;

                // Only RecallPreset is accepted from a packet. SavePreset has a private getter and
                // is written out only by GetCommandValue.
                case ProjectorCommand.RecallPreset: RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;
                
                case ProjectorCommand.OSDLanguage: OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage)); break;
                case ProjectorCommand.OSDMenuPos: OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
                case ProjectorCommand.OSDTransparency: OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
                case ProjectorCommand.OSDTimer: OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
                case ProjectorCommand.OSDRotation: OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation)); break;
                case ProjectorCommand.OSDMessageBox: OSDMessageBox = dat.GetBoolValue(); break;

                // Orientation is stored as the model's own Orientation value, without the cross
                // mapping applied by the group methods.
                case ProjectorCommand.Orientation: Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;
                case ProjectorCommand.StartupLogo: StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo)); break;
                case ProjectorCommand.NoSignalLightOff: NoSignalLightOff = (NoSignalLightOff)dat.GetEnum(typeof(NoSignalLightOff)); break;
                case ProjectorCommand.BlankScreen: BlankScreen = (BlankScreen)dat.GetEnum(typeof(BlankScreen)); break;
                case ProjectorCommand.Trigger1: Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.Trigger2: Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.AutoSource: AutoSource = dat.GetBoolValue(); break;

                case ProjectorCommand.WarpCustomMode: WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;

                case ProjectorCommand.CustomMask: CustomMask = (CustomMask)dat.GetEnum(typeof(CustomMask)); break;
                case ProjectorCommand.ScreenSetting: ScreenSetting = (ScreenSetting)dat.GetEnum(typeof(ScreenSetting)); break;

                case ProjectorCommand.HighAltitude: HighAltitude = (Altitude)dat.GetEnum(typeof(Altitude)); break;

                case ProjectorCommand.StandbyMode: StandbyMode = (StandbyModeMV)dat.GetEnum(typeof(StandbyModeMV)); break;
                case ProjectorCommand.Latency: ImageLatency = (ImageLatency)dat.GetEnum(typeof(ImageLatency)); break;

                case ProjectorCommand.PicMuteConfig: PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig)); break;

                case ProjectorCommand.LanMode: NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode)); break;

                case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.LanGateway: LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.LanDNS: LanDNS = dat.GetStringValue(); break;

                case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.LanAmxControl: LanAmxControl = dat.GetBoolValue(); break;

                case ProjectorCommand.ShutterActive: ShutterActive = dat.GetBoolValue(); break;
                // Both commands write PictureMute, which sets Shutter, so they change the same
                // flag.
                case ProjectorCommand.PictureMute: 
                case ProjectorCommand.Shutter: PictureMute = dat.GetBoolValue(); break;
                case ProjectorCommand.Power: Power = dat.GetBoolValue(); break;
                // Status strings come back through the private setters, and this is the only place
                // replies update them.
                case ProjectorCommand.ActiveSource: ActiveSource = dat.GetStringValue(); break;
                case ProjectorCommand.SoftVersion: SoftVersion = dat.GetStringValue(); break;
                case ProjectorCommand.Signal: Signal = dat.GetStringValue(); break;
                case ProjectorCommand.HRefreshRate: HRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.VRefreshRate: VRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.PixelClock: PixelClock = dat.GetStringValue(); break;
                case ProjectorCommand.TotalHours: TotalHours = dat.GetIntegerValue(); break;

                case ProjectorCommand.ACVoltage: ACVoltage = dat.GetStringValue(); break;
                case ProjectorCommand.AtmosphereAltitude: AtmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.AtmospherePressure: AtmosPressure = dat.GetStringValue(); break;

                case ProjectorCommand.TiltDegree: TiltDegree = dat.GetIntegerValue(); break;
                case ProjectorCommand.PortraitDegree: PortraitDegree = dat.GetIntegerValue(); break;
                case ProjectorCommand.Tilt: Tilt = (Tilt)dat.GetEnum(typeof(Tilt)); break;
                case ProjectorCommand.AltitudeInfo: AltitudeInfo = (AltitudeInfoMV)dat.GetEnum(typeof(AltitudeInfoMV)); break;
                case ProjectorCommand.LaserPowerInfo: LaserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.PowerInTemperature: PowerInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.RadiatorInTemperature: RadiatorInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.DMDTemp: DMDTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserBank1Temperature: LaserBank1Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserBank2Temperature: LaserBank2Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.WaterPumpSpeed: WaterPumpSpeed = dat.GetIntegerValue(); break;
                case ProjectorCommand.WaterPumpSpeed2: WaterPumpSpeed2 = dat.GetIntegerValue(); break;
                case ProjectorCommand.FanSpeed1_4: FanSpeed1_4 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed5_8: FanSpeed5_8 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed9_12: FanSpeed9_12 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed13_16: FanSpeed13_16 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed17_20: FanSpeed17_20 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed21_24: FanSpeed21_24 = dat.GetStringValue(); break;
                case ProjectorCommand.DmdTemperatureHot: DMDTempHot = dat.GetStringValue(); break;
                case ProjectorCommand.PWNbr1Temperature: PWNbr1Temp = dat.GetStringValue(); break;
                case ProjectorCommand.PWNbr2Temperature: PWNbr2Temp = dat.GetStringValue(); break;

                // The new status is stored first and then checked.
                case ProjectorCommand.ErrorStatus: 
                {
                    ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    // A status other than Error resets ErrorCode to 0, so an old code does not
                    // outlive the error. With Error, the code keeps its value until an ErrorCode
                    // packet sets it.
                    if (ErrorStatus != ErrorStatus.Error)
                    {
                        ErrorCode = 0;
                    }
                    break;
                }
                // ErrorCode is accepted here, although GetCategoryParameters removes it from the
                // Status poll list for this model.
                case ProjectorCommand.ErrorCode:
                {
                    ErrorCode = dat.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.IREnable: IREnable = dat.GetBoolValue(); break;
                case ProjectorCommand.IRCode: IRCode = dat.GetIntegerValue(); break;

                case ProjectorCommand.PipMode: PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.PipInput: PipInput= (PipInputMV)dat.GetEnum(typeof(PipInputMV)); break;
                case ProjectorCommand.PipPosition: PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;

                case ProjectorCommand.AutoPowerOn: AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.AutoPowerOff: AutoPowerOff = dat.GetBoolValue(); break;
                case ProjectorCommand.SchedulePower: SchedulePower = dat.GetBoolValue(); break;
                // If the days or time cannot be parsed, the getter returns null and ?? keeps the
                // previous value, so a bad reply never blanks a schedule entry.
                case ProjectorCommand.Schedule1OnDay: Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
                case ProjectorCommand.Schedule1OnTime: Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
                case ProjectorCommand.Schedule1OffDay: Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
                case ProjectorCommand.Schedule1OffTime: Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
                case ProjectorCommand.Schedule2OnDay: Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
                case ProjectorCommand.Schedule2OnTime: Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
                case ProjectorCommand.Schedule2OffDay: Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
                case ProjectorCommand.Schedule2OffTime: Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;
                // Date and time follow the same rule: an unparsable reply leaves the stored string
                // unchanged.
                case ProjectorCommand.ClockDate: Date = dat.GetDateValue() ?? Date; break;
                case ProjectorCommand.ClockTime: Time = dat.GetTimeValue() ?? Time; break;
                case ProjectorCommand.TimeZone: TimeZone = dat.GetIntegerValue(); break;

                case ProjectorCommand.EdidModeHdmi: EdidModeHdmi = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.EdidModeHdmi2: EdidModeHdmi2 = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.EdidModeDp: EdidModeDp = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.EdidModeHdbt: EdidModeHdbt = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;

                // MAC is not stored from replies. This case exists so the command counts as
                // handled and the method returns true.
                case ProjectorCommand.LanMac: break;

                // Action commands return true with nothing stored. Other unhandled commands return
                // false and leave the packet as it is.
                default: 
                {
                    if (!ProjectorCommands.IsAction(dat.Command))
                    {
                        retVal = false;
                    }
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Applies a reply to local state before the base handler runs, so anything the base
        /// handler does with the reply sees the updated properties.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only data replies that are not errors are parsed. Other replies go straight to the
            // base handler, and local state is left alone.
            if(e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }
            // The base handler runs for every reply, whether it was applied or not.
            base.OnCommandSent(sender, e);
        }

        #endregion Communication

        #region ProjectorParameter Functions

        /// <summary>
        /// Delegates to ProjectorParameters.Parameters, the same table that CreateReadPackets and
        /// CreateWritePackets look commands up in.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Chooses the commands to poll or send for a category, mostly from ProjectorParameters
        /// with trims specific to this model. It returns null for CurrentConfiguration while the
        /// power is off, and an empty list for Lamp.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parms = null;
            // With the power off, parms stays null, so callers must handle a null list. With the
            // power on, only input, edge-blend status and 3D format are listed.
            if (category == CommandCategory.CurrentConfiguration) //just power commands
            {
                if (this.GetPowerStatus())
                {
                    parms = new List<ProjectorCommand>(new[] { 
                        ProjectorCommand.Input, 
                        ProjectorCommand.EdgeBlendStatus, 
                        ProjectorCommand.Format3D});
                }                
            }
            else if (category == CommandCategory.Image) //just image commands
            {
                // Image returns only the image category's list, with no additions.
                parms = ProjectorParameters.GetParameters(CommandCategory.Image);
            }
            else if (category == CommandCategory.ImageProcessing) //all image processing commands (Image+ImageProcessing)
            {
                // Image commands come first and image-processing commands are appended to the same
                // list, so the result is the union in that order.
                parms = ProjectorParameters.GetParameters(CommandCategory.Image);
                parms.AddRange(ProjectorParameters.GetParameters(CommandCategory.ImageProcessing));
            }
            else if (category == CommandCategory.EdgeBlend) //just edgeblend commands
            {
                // Edge blend passes through from ProjectorParameters unchanged.
                parms = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.Status) // just status commands
            {
                parms = ProjectorParameters.GetParameters(CommandCategory.Status);
                parms.Remove(ProjectorCommand.ErrorCode); // not supported on MVision
            }
            else if (category == CommandCategory.WarpDataAll) //just grid points
            {
                // The warp grid category also passes through unchanged.
                parms = ProjectorParameters.GetParameters(CommandCategory.WarpDataAll);
            }
            else if (category == (CommandCategory)TCGD_TABLE_SIZE)
            {
                // Matched when the category's numeric value equals TCGD_TABLE_SIZE. That
                // category's commands are followed by all edge-blend and then all input commands,
                // in one list.
                parms = ProjectorParameters.GetParameters((CommandCategory)TCGD_TABLE_SIZE);
                parms.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                parms.AddRange(ProjectorParameters.GetParameters(CommandCategory.Input));
            }
            else if (category == CommandCategory.Lan) //Lan updates
            {
                // Lan starts from the full LAN list and may be trimmed below, depending on the
                // current NetworkMode.
                parms = ProjectorParameters.GetParameters(CommandCategory.Lan);
                if (this.NetworkMode == NetworkMode.Service) //amx mode
                {
                    // In Service mode the AMX control and DHCP commands are left out, while the
                    // remaining LAN commands are kept. The decision uses the locally held
                    // NetworkMode, so it reflects the last reply received.
                    parms.Remove(ProjectorCommand.LanAmxControl);
                    parms.Remove(ProjectorCommand.LanDHCP);
                }
            }
            else if (category == CommandCategory.Lamp) //Laser source updates
            {
                // Laser-source updates poll nothing on this model; a non-null empty list is
                // returned.
                parms = new List<ProjectorCommand>();
            }
            else
            {
                // Any other category is passed straight through to ProjectorParameters.
                parms = ProjectorParameters.GetParameters(category);
            }
            return parms;
        }
        /// <summary>
        /// Selection by flags is delegated unchanged to ProjectorParameters.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Makes one read packet per requested command, addressed to this projector's MAC, skipping
        /// write-only parameters. Packets keep the order of the input array, and an empty array
        /// gives an empty result.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> readPackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws KeyNotFoundException for a command not in
                // ProjectorParameters.Parameters, which aborts the whole batch.
                ParameterInfo pInfo = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters cannot be read back, so no read packet is made for them.
                if (!pInfo.WriteOnly)
                {
                    readPackets.Add(new DataPacket(pInfo.Command, this.MAC));
                }
            }
            return readPackets.ToArray();
        }

        /// <summary>
        /// Builds write packets from the current property values. Read-only parameters are skipped,
        /// each remaining packet is filled by GetCommandValue, and packets whose command is None
        /// afterwards are dropped. As in CreateReadPackets, an unknown command throws
        /// KeyNotFoundException at the lookup.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> writePackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pInfo = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters such as status readings are never sent.
                if (!pInfo.ReadOnly)
                {
                    DataPacket dat = new DataPacket(pInfo.Command, this.MAC);
                    // The boolean result is not used; the command check below decides whether the
                    // packet is kept. Action commands pass through GetCommandValue untouched and
                    // are sent without a value.
                    this.GetCommandValue(dat);
                    // GetCommandValue resets the command to 0 for an unhandled non-action
                    // parameter on a real projector. A packet whose command is None is not added.
                    if (dat.Command != ProjectorCommand.None)
                    {
                        writePackets.Add(dat);
                    }
                }
            }
            return writePackets.ToArray();
        }
        #endregion ProjectorParameter Functions

        #region Projector Settings
        /// <summary>
        /// Hands the whole instance to ProjectorBackupFile, which writes it to the named file.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backFile = new ProjectorBackupFile(fileName);
            backFile.SaveSettings(this);
        }

        /// <summary>
        /// Restores through ProjectorBackupFile onto this same instance, so the properties are
        /// overwritten in place.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backFile = new ProjectorBackupFile(fileName);
            backFile.RestoreSettings(this);
        }
        #endregion ProjectorSettings
        /// <summary>
        /// Copies the power and shutter state from a status object. Because PictureMute wraps
        /// Shutter, both views change together.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;   //same as PictureMute...
        }
        /// <summary>
        /// Alias for Shutter: reads and writes pass straight through, so the PictureMute and
        /// Shutter commands address one value.
        /// </summary>
        public bool PictureMute { get { return Shutter; } set { Shutter = value; } }

        /// <summary>
        /// GetCategoryParameters uses this to decide whether CurrentConfiguration returns any
        /// commands at all.
        /// </summary>
        public bool GetPowerStatus()
        {
            return this.Power;
        }

        /// <summary>
        /// Kept separate from Shutter and PictureMute, with its own command in both packet
        /// handlers.
        /// </summary>
        public bool ShutterActive { get; set; }
        /// <summary>
        /// Taken from the status record inside Information, the object passed to the base
        /// constructor. It is not stored in this class.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return Information.Status.LampCount;
            }
        }

        /// <summary>
        /// Laser settings: LaserMode is sent as an enum integer, LaserPower as a plain integer, and
        /// ConstantBrightness as a 0/1 flag.
        /// </summary>
        public LaserMode LaserMode { get; set; }
        public int LaserPower { get; set; }
        /// <summary>
        /// Preformatted text with a private setter. Only SetCommandValue and InitVirtualProjector
        /// change it.
        /// </summary>
        public string LaserHours { get; private set; }
        public bool ConstantBrightness { get; set; }
        /// <summary>
        /// 3D state shared by the group methods and the packet handlers. The group setters write
        /// these same properties.
        /// </summary>
        public Dominance3D Dominance3D { get; set; }
        public Format3D Format3D { get; set; }
        public DarkTime3D DarkTime3D { get; set; }
        public SyncRef3D SyncRef3D { get; set; }
        public int SynchOffset3D { get; set; }
        public bool DLPlink3D { get; set; }
        /// <summary>
        /// Input uses the model-specific InputMV enum; the group methods translate GroupInput into
        /// it.
        /// </summary>
        public DRATEREX.Tools.InputMV Input { get; set; }
        public TestPattern2 TestPattern { get; set; }
        public ColorTemp ColorTemp { get; set; }
        public ColorMode ColorMode { get; set; }
        public ColorMax ColorMax { get; set; }
        public AspectRatio AspectRatio { get; set; }
        public Orientation Orientation { get; set; }
        /// <summary>
        /// Each property wraps a backing field. Reading one returns a copy of the Point, so to
        /// change one coordinate from outside, assign a whole new Point.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
        /// <summary>
        /// Picture adjustments as raw integers. No range is enforced here; values are stored
        /// exactly as parsed.
        /// </summary>
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public Gamma Gamma { get; set; }
        public int Hue { get; set; }
        public int Saturation { get; set; }
        public int Sharpness { get; set; }
        public int RedLift { get; set; }
        public int GreenLift { get; set; }
        public int BlueLift { get; set; }
        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }
        /// <summary>
        /// Geometry correction values, stored as parsed and sent back unchanged.
        /// </summary>
        public int HorzKeystone { get; set; }
        public int VertKeystone { get; set; }
        public int HorzPinBarrel { get; set; }
        public int VertPinBarrel { get; set; }
        public int Rotation { get; set; }
        /// <summary>
        /// Edge-blend state mirrored by the packet handlers. The commands for these properties are
        /// the ones listed in EdgeBlendProjectorParameterInfoTable.
        /// </summary>
        public bool EdgeBlendStatus { get; set; }
        public bool EdgeBlendAlignPattern { get; set; }
        public int EdgeBlendTop { get; set; }
        public int EdgeBlendBottom { get; set; }
        public int EdgeBlendLeft { get; set; }
        public int EdgeBlendRight { get; set; }
        public int EdgeBlendBluTop { get; set; }
        public int EdgeBlendBluBottom { get; set; }
        public int EdgeBlendBluLeft { get; set; }
        public int EdgeBlendBluRight { get; set; }
        public int EdgeBlendBluRed { get; set; }
        public int EdgeBlendBluBlue { get; set; }
        public int EdgeBlendBluGreen { get; set; }
        public int EdgeBlendBluAll { get; set; }
        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }
        /// <summary>
        /// Sent as an integer under the Overscan command.
        /// </summary>
        public Overscan OverScan { get; set; }
        /// <summary>
        /// Blanking margins, stored and sent back as plain integers without any bounds applied
        /// here.
        /// </summary>
        public int BlankingTop { get; set; }
        public int BlankingBottom { get; set; }
        public int BlankingLeft { get; set; }
        public int BlankingRight { get; set; }
        /// <summary>
        /// Analogue input timing values, stored as integers.
        /// </summary>
        public int VGATracking { get; set; }
        public int VGASyncLevel { get; set; }
        public int VGAPhase { get; set; }
        public ColorSpace ColorSpace { get; set; }
        public Altitude HighAltitude { get; set; }
        public BlankScreen BlankScreen { get; set; }
        public StartupLogo StartupLogo { get; set; }
        public Trigger Trigger1 { get; set; }
        public Trigger Trigger2 { get; set; }
        public bool AutoSource { get; set; }
        public bool IREnable { get; set; }
        public int IRCode { get; set; }
        public OSDLanguage OSDLanguage { get; set; }
        public OSDMenuPosition OSDMenuPos { get; set; }
        public OSDTransparency OSDTransparency { get; set; }
        public OSDTimer OSDTimer { get; set; }
        public OSDRotation OSDRotation { get; set; }
        public bool OSDMessageBox { get; set; }
        /// <summary>
        /// LanMode exposes this same value as an int for code that works with numbers.
        /// </summary>
        public NetworkMode NetworkMode { get; set; }

        public bool LanAmxControl { get; set; }

        public MemoryPreset RecallPreset { get; set; }
        /// <summary>
        /// Effectively write-only from outside: the getter is private, so only GetCommandValue
        /// reads it when building a SavePreset packet.
        /// </summary>
        public MemoryPreset SavePreset { private get; set; }
        /// <summary>
        /// Signal and identity strings reported by the projector. The private setters mean only
        /// SetCommandValue and InitVirtualProjector change them.
        /// </summary>
        public string ActiveSource { get; private set; }
        public string Signal { get; private set; }
        public string HRefresh { get; private set; }
        public string VRefresh { get; private set; }
        public string PixelClock { get; private set; }
        public int TotalHours { get; private set; }
        public string SoftVersion { get; private set; }
        /// <summary>
        /// Freeze and AutoTestPattern travel as 0/1 flags.
        /// </summary>
        public bool Freeze { get; set; }
        public bool AutoTestPattern { get; set; }
        public WarpMode ActiveWarp { get; set; }
        public PicMode PictureMode { get; set; }
        public bool DynamicBlack { get; set; }
        public LightOffTimer LightOffTimer { get; set; }
        public int NoiseReduction { get; set; }
        public ScreenSetting ScreenSetting { get; set; }
        /// <summary>
        /// PIP on/off is a flag, while its source and position are enums.
        /// </summary>
        public bool PipMode { get; set; }
        public PipInputMV PipInput { get; set; }
        public PipPosition PipPosition { get; set; }
        /// <summary>
        /// Held as strings because the device reports them as text, and SetCommandValue stores them
        /// with GetStringValue.
        /// </summary>
        public string ACVoltage { get; set; }
        public string AtmosAltitude { get; set; }
        public string AtmosPressure { get; set; }
        /// <summary>
        /// ErrorStatus and ErrorCode are linked in SetCommandValue: a status other than Error
        /// resets ErrorCode to 0.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }
        public int ErrorCode { get; set; }
        public int TiltDegree { get; set; }
        public int PortraitDegree { get; set; }
        public Tilt Tilt { get; set; }
        public AltitudeInfoMV AltitudeInfo { get; set; }
        public int LaserPowerInfo { get; set; }
        /// <summary>
        /// Sensor readings with private setters, filled only from replies or by
        /// InitVirtualProjector.
        /// </summary>
        public int PowerInTemp { get; private set; }
        public int RadiatorInTemp { get; private set; }
        public int DMDTemp { get; private set; }
        public int LaserBank1Temp { get; private set; }
        public int LaserBank2Temp { get; private set; }
        public int WaterPumpSpeed { get; private set; }
        public int WaterPumpSpeed2 { get; private set; }
        /// <summary>
        /// These three readings are strings rather than integers; both handlers treat them as text.
        /// </summary>
        public string DMDTempHot { get; private set; }
        public string PWNbr1Temp { get; private set; }
        public string PWNbr2Temp { get; private set; }
        public string FanSpeed1_4 { get; private set; }
        public string FanSpeed5_8 { get; private set; }
        public string FanSpeed9_12 { get; private set; }
        public string FanSpeed13_16 { get; private set; }
        public string FanSpeed17_20 { get; private set; }
        public string FanSpeed21_24 { get; private set; }
        /// <summary>
        /// Per-colour hue, saturation and gain for six colours, plus three white-balance values.
        /// Each has one matching command in both packet handlers.
        /// </summary>
        public int HSGHueRed { get; set; }
        public int HSGHueGreen { get; set; }
        public int HSGHueBlue { get; set; }
        public int HSGHueCyan { get; set; }
        public int HSGHueMagenta { get; set; }
        public int HSGHueYellow { get; set; }
        public int HSGSaturationRed { get; set; }
        public int HSGSaturationGreen { get; set; }
        public int HSGSaturationBlue { get; set; }
        public int HSGSaturationCyan { get; set; }
        public int HSGSaturationMagenta { get; set; }
        public int HSGSaturationYellow { get; set; }
        public int HSGGainRed { get; set; }
        public int HSGGainGreen { get; set; }
        public int HSGGainBlue { get; set; }
        public int HSGGainCyan { get; set; }
        public int HSGGainMagenta { get; set; }
        public int HSGGainYellow { get; set; }
        public int HSGWhiteBalanceRed { get; set; }
        public int HSGWhiteBalanceGreen { get; set; }
        public int HSGWhiteBalanceBlue { get; set; }
        /// <summary>
        /// Zoom, pan and scan positions as integers; the bounds below arrive separately.
        /// </summary>
        public int DigitalZoom { get; set; }
        public int DigitalZoomPan { get; set; }
        public int DigitalZoomScan { get; set; }
        /// <summary>
        /// Bounds arrive only in pairs, through the DigitalPanBounds and DigitalScanBounds replies.
        /// </summary>
        public int DigitalZoomPanBoundsLow { get; set; }
        public int DigitalZoomPanBoundsHigh { get; set; }
        public int DigitalZoomScanBoundsLow { get; set; }
        public int DigitalZoomScanBoundsHigh { get; set; }
        /// <summary>
        /// Clock date and time are strings. SetCommandValue keeps the old value when a reply cannot
        /// be parsed.
        /// </summary>
        public string Date { get; set; }
        public string Time { get; set; }
        public int TimeZone { get; set; }

        /// <summary>
        /// Power automation flags, each sent as 0/1.
        /// </summary>
        public bool AutoPowerOn { get; set; }
        public bool AutoPowerOff { get; set; }
        public bool SchedulePower { get; set; }
        /// <summary>
        /// Schedule entries as strings, read and written with the day and time helpers. An
        /// unparsable reply keeps the previous entry.
        /// </summary>
        public string Schedule1OnDay { get; set; }
        public string Schedule1OnTime { get; set; }
        public string Schedule1OffDay { get; set; }
        public string Schedule1OffTime { get; set; }
        public string Schedule2OnDay { get; set; }
        public string Schedule2OnTime { get; set; }
        public string Schedule2OffDay { get; set; }
        public string Schedule2OffTime { get; set; }
        /// <summary>
        /// Arc warp amounts per edge, stored as plain integers.
        /// </summary>
        public int ArcTop { get; set; }
        public int ArcBottom { get; set; }
        public int ArcLeft { get; set; }
        public int ArcRight { get; set; }
    
        /// <summary>
        /// One EDID mode per input connector, all of the shared EdidMode enum type.
        /// </summary>
        public EdidMode EdidModeHdmi { get; set; }
        public EdidMode EdidModeHdmi2 { get; set; }
        public EdidMode EdidModeDp { get; set; }
        public EdidMode EdidModeHdbt { get; set; }
        /// <summary>
        /// StandbyMode uses the model-specific StandbyModeMV enum.
        /// </summary>
        public StandbyModeMV StandbyMode { get; set; }
        public ImageLatency ImageLatency { get; set; }
        public WarpCustomMode2 WarpCustomMode { get; set; }

        public PicMuteConfig PicMuteConfig { get; set; }

        /// <summary>
        /// Fixed warp resolution format for this model; MaskMode returns the same value.
        /// </summary>
        public ResFormat DPWarpType { get { return ResFormat.WUXGA; } }

        /// <summary>
        /// Integer view of NetworkMode. An enum cast does not check that the int is a defined
        /// NetworkMode value, so any number is stored.
        /// </summary>
        public int LanMode { get { return (int)this.NetworkMode; } set { this.NetworkMode = (NetworkMode)value; } }

        /// <summary>
        /// The mask slot number is the integer value of CustomMask.
        /// </summary>
        public override int MaskSlotID { get { return (int)CustomMask; } }
        public CustomMask CustomMask { get; set; }
        /// <summary>
        /// Reports the same fixed format as DPWarpType.
        /// </summary>
        public ResFormat MaskMode { get { return DPWarpType; } }

        /// <summary>flag if this Model supports setting IP by Discovery protocol</summary>
        public override bool CanSetIPByUDP { get { return true; } }
    }
}
