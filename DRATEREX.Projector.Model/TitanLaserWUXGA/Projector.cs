/*
 * Keeps the last-known state of one laser WUXGA projector model in plain properties and backing
 * fields, and converts between that state and DataPacket values. SetCommandValue copies a packet's
 * value into the matching member, and OnCommandSent passes every successful data-packet response
 * through it. GetCommandValue works the other way, and CreateWritePackets relies on it to fill
 * outgoing packets. The group interface turns shared group enums into this model's enums, while
 * the warp and edge-blend interfaces expose fixed connection data and a filtered parameter table.
 * Both constructors call InitModel and then ResetDefaults, which seeds fields from the
 * ProjectorParameters table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    /// <summary>
    /// Implements six interfaces on top of the base projector. The warp members and the
    /// IGroupProjector methods are explicit interface implementations, so they can be reached only
    /// through an IWarpProjector or IGroupProjector reference, not through a plain Projector
    /// variable.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPOmnitekWarpProjector, IWarpProjector, IPicMuteProjector, IEdgeBlendData
    {
        #region Properties

        /// <summary>
        /// Eight-entry chromaticity table. SetCommandValue fills one slot per MCGD command and
        /// GetCommandValue reads it back. Slots 0 and 1 hold the red X and Y values, green uses 2
        /// and 3, blue 4 and 5, and white 6 and 7. The setter is protected, so outside code can
        /// change individual entries through the getter but cannot replace the array.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        /// <summary>
        /// First of the two TCGD tables that TcgdCount reports. Its 14 slots hold an X and a Z
        /// value for red, green, blue, cyan, yellow, magenta and white, in that order. For example,
        /// Tcgd1Yellow_Z lands at index 9: yellow is the fifth colour, so its pair starts at 2 × 4
        /// = 8 and Z is the second slot.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        /// <summary>
        /// Second TCGD table, laid out exactly like Tcgd1Data but addressed by the TCGD2 and Tcgd2
        /// commands. Both arrays are sized from TCGD_TABLE_SIZE, so changing that constant resizes
        /// both of them.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        #endregion

        #region Private Fields

        /// <summary>
        /// Four-corner correction points are kept as fields rather than auto-properties. Point is a
        /// struct, so SetCommandValue can assign _4cornerUL.X on its own. The compiler rejects the
        /// same assignment through the Corner4UL property, because the getter returns a copy. All
        /// four corners start at Point.Empty, the origin (0, 0).
        /// </summary>
        private Point _4cornerUL = Point.Empty;
        private Point _4cornerUR = Point.Empty;
        private Point _4cornerLL = Point.Empty;
        private Point _4cornerLR = Point.Empty;

        /// <summary>
        /// Backing store for the explicit IWarpProjector.WarpEnabled property. No other member of
        /// this class reads or writes it.
        /// </summary>
        private bool _warpEnabled;

        /// <summary>
        /// String state, mostly filled from device responses in SetCommandValue. ResetDefaults
        /// turns the null values among _signal, _softVersion, _activeSource, _hRefresh, _vRefresh,
        /// _pixelClock, _atmosAltitude, _atmosPressure and _acVoltage into empty strings. The MAC,
        /// service LAN and warp COM port fields are not handled there, so they stay null until
        /// something assigns them.
        /// </summary>
        string _softVersion;
        string _lanMac;
        string _signal;
        string _hRefresh;
        string _vRefresh;
        string _pixelClock;
        string _warpComPort;
        string _serviceLanIP;
        string _serviceLanSubnet;
        string _serviceLanGateway;
        string _serviceLanDNS;
        string _serviceLanMac;
        string _atmosAltitude;
        string _atmosPressure;
        string _acVoltage;
        string _activeSource;

        /// <summary>
        /// Integer state. Most of these fields are seeded by ResetDefaults from the Default value
        /// of a parameter-table entry, and _laserStatus is reset to 0 there.
        /// _constantBrightnessTarget is not touched by ResetDefaults, so it starts at the int
        /// default of 0.
        /// </summary>
        int _3dSyncRefStatus;
        int _laserStatus;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        int _hue;
        int _saturation;
        int _sharpness;
        int _vgaPhase;
        int _vgaTracking;
        int _vgaSyncLevel;
        int _digitalZoom;
        int _digitalZoomPan;
        int _digitalZoomScan;
        int _totalHours;
        int _laserPowerInfo;
        int _powerInTemp;
        int _radiatorInTemp;
        int _dmdTemp;
        int _laserBank1Temp;
        int _laserBank2Temp;
        int _waterPumpSpeed;
        int _constantBrightnessTarget;
        int _mubcGroup;
        int _mubcRefreshTime;


        /// <summary>
        /// Lengths of the gamut arrays. They must cover the highest index used in SetCommandValue
        /// and GetCommandValue, which is 7 for McgdData and 13 for both TCGD arrays; anything
        /// smaller makes those cases throw IndexOutOfRangeException.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;


        /// <summary>
        /// Port returned by IWarpProjector.ConnectionPort. Together with LanIP it forms the TCP
        /// endpoint for warp traffic.
        /// </summary>
        const int WARP_IP_PORTNO = 8000; // Warp port number for IP

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Projector"/> class.
        /// Designed to be called from ProjectorCreateHelper and possibly directly.
        /// </summary>
        public Projector()
        {
            // Both constructors end in Init. A projector built without information therefore gets
            // the same model type and default field values as one built from ProjectorInformation.
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Projector"/> class.
        /// <param name="information">The projector information.</param>
        /// Designed to be called by the ProjectorCreator.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // Runs after the base constructor has received the information, so InitModel and
            // ResetDefaults operate on an object whose base state is already in place.
            Init();
        }

        /// <summary>
        /// Creates the projector and populate common parameters.
        /// </summary>
        private void Init()
        {
            // Sets the model type before ResetDefaults reseeds the fields. The default values
            // themselves are read from ProjectorParameters.Parameters, not from anything InitModel
            // returns.
            InitModel(ModelType.TitanLaserWUXGA);
            // Overwrites only the backing fields it lists. Enum, bool and other auto-properties
            // keep the values from their declared initializers.
            ResetDefaults();
        }

        /// <summary>
        /// Virtual Projector inits.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Fixed sample values for a projector with no device behind it. Most go through public
            // setters. _signal and _activeSource are written directly because Signal and
            // ActiveSource have only getters, and FanSpeedInfo's private setter is reachable here
            // because this is the declaring class.
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)";
            _signal = "1920x1200@60Hz RB";
            _activeSource = "HDMI 1";
            ACVoltage = "50";
            FanSpeedInfo = "fs1;info";
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            TotalHours = 12345;
            // Eco is the same status that ExeCommandOnly sets for LampHour, so a virtual projector
            // starts in the state that command produces.
            ErrorStatus = ErrorStatus.Eco;
        }

        #endregion

        #region IGroupProjector Interface

        /// <summary>
        /// Enabling 3D keeps any format that is already chosen and falls back to DualPipe only when
        /// the format is Off; for example, Sequential stays Sequential. Disabling always forces
        /// Off, whatever the format was.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            if (enabled)
            {
                if (Format3D == Format3D4K.Off)
                    Format3D = Format3D4K.DualPipe;
            }
            else
            {
                Format3D = Format3D4K.Off;
            }
        }

        /// <summary>
        /// Translates the group-wide test pattern into this model's TestPattern1 value;
        /// CheckerBoard maps to ANSICheckBoard and ColourBar to ColorBar. A group value with no
        /// case here leaves TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Off: TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.Black: TestPattern = TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard: TestPattern = TestPattern1.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: TestPattern = TestPattern1.ColorBar; break;
                case GroupTestPattern.GreyHorizontal: TestPattern = TestPattern1.GreyRampH; break;
                case GroupTestPattern.GreyVertical: TestPattern = TestPattern1.GreyRampV; break;
                case GroupTestPattern.White: TestPattern = TestPattern1.White; break;
                case GroupTestPattern.AlignmentGrid: TestPattern = TestPattern1.AlignmentGrid; break;
            }
        }

        /// <summary>
        /// Returns the model code that a group value translates to, not the pattern currently set.
        /// For instance, White yields (int)TestPattern1.White whatever pattern is showing. Values
        /// without a case yield GroupSerialization.InvalidParameterValue.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.GreyRampH;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.GreyRampV;
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.AlignmentGrid;
                default: return (int)GroupSerialization.InvalidParameterValue;
            }
        }

        /// <summary>
        /// Five group inputs have a counterpart on this model: HDMI1 maps to InputTitan.Hdmi, SDI3G
        /// to InputTitan.SDI, DisplayPort1 to InputTitan.DisplayPort, and the other two map by
        /// name. Any other group input leaves Input as it is.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: Input = InputTitan.Hdmi; break;
                case GroupInput.HDMI2: Input = InputTitan.HDMI2; break;
                case GroupInput.HDBaseT: Input = InputTitan.HDBaseT; break;
                case GroupInput.SDI3G: Input = InputTitan.SDI; break;
                case GroupInput.DisplayPort1: Input = InputTitan.DisplayPort; break;
            }
        }

        /// <summary>
        /// Uses the same table as the setter but only as a lookup.
        /// GetGroupParameter(GroupInput.HDBaseT) returns (int)InputTitan.HDBaseT regardless of the
        /// current Input; unmatched inputs return InvalidParameterValue.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputTitan.Hdmi;
                case GroupInput.HDMI2: return (int)InputTitan.HDMI2;
                case GroupInput.HDBaseT: return (int)InputTitan.HDBaseT;
                case GroupInput.SDI3G: return (int)InputTitan.SDI;
                case GroupInput.DisplayPort1: return (int)InputTitan.DisplayPort;
                default: return (int)GroupSerialization.InvalidParameterValue;
            }
        }

        /// <summary>
        /// Group orientations put desktop or ceiling first, while this model's names put front or
        /// rear first; for example, CeilingRear becomes Orientation.RearCeiling. FrontAuto, the
        /// property's initial value, cannot be chosen through this method.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation.FrontDesktop; break;
                case GroupOrientation.DesktopRear: Orientation = Orientation.RearDesktop; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation.FrontCeiling; break;
                case GroupOrientation.CeilingRear: Orientation = Orientation.RearCeiling; break;
            }
        }

        /// <summary>
        /// Mirrors the setter's four pairs. Any other orientation returns InvalidParameterValue
        /// instead of a model code.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.FrontDesktop;
                case GroupOrientation.DesktopRear: return (int)Orientation.RearDesktop;
                case GroupOrientation.CeilingFront: return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation.RearCeiling;
                default: return (int)GroupSerialization.InvalidParameterValue;
            }
        }

        /// <summary>
        /// Group gamma values land on Gamma2 members with different names: G10 selects G18, G18
        /// selects G20, G20 selects G22, G22 selects G2_25, G235 selects G2_35 and G25 selects
        /// G2_4. Unlisted values leave Gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = Gamma2.G18; break;
                case GroupGamma.G18: Gamma = Gamma2.G20; break;
                case GroupGamma.G20: Gamma = Gamma2.G22; break;
                case GroupGamma.G22: Gamma = Gamma2.G2_25; break;
                case GroupGamma.G235: Gamma = Gamma2.G2_35; break;
                case GroupGamma.G25: Gamma = Gamma2.G2_4; break;
            }
        }

        /// <summary>
        /// Uses the same six pairs as the setter, so setting and then looking up a value give the
        /// same code. For example, G22 both selects and reports (int)Gamma2.G2_25.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Gamma2.G18;
                case GroupGamma.G18: return (int)Gamma2.G20;
                case GroupGamma.G20: return (int)Gamma2.G22;
                case GroupGamma.G22: return (int)Gamma2.G2_25;
                case GroupGamma.G235: return (int)Gamma2.G2_35;
                case GroupGamma.G25: return (int)Gamma2.G2_4;
                default: return (int)GroupSerialization.InvalidParameterValue;
            }
        }

        /// <summary>
        /// Every case switches ColorMode to ColorTemp before storing the temperature, so a
        /// projector in ColorMax mode leaves that mode. The ColorMax preset itself is not cleared
        /// and is still there if ColorMax mode is chosen again. Unlisted values change neither
        /// property.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Reports the ColorTemp code for the group value, not the current ColorMode. A caller
        /// cannot tell from this result whether ColorTemp mode is actually active.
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
                default: return (int)GroupSerialization.InvalidParameterValue;
            }
        }

        /// <summary>
        /// Gamut choices are spread across three properties. Auto sets only ColorSpace and leaves
        /// ColorMode alone. Native and the Kelvin values switch to ColorTemp mode and store the
        /// temperature. Peak, User1, User2, REC709, EBU and SMPTE_C switch to ColorMax mode and
        /// store the preset. GroupGamut.Native and GroupColorTemp.Native both end with
        /// ColorMode.ColorTemp and ColorTemp.Native.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;
                case GroupGamut.Native:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupGamut.Peak:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax1.Peak;
                    break;
                case GroupGamut.User1:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax1.User1;
                    break;
                case GroupGamut.User2:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax1.User2;
                    break;
                case GroupGamut.REC709:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax1.REC709;
                    break;
                case GroupGamut.EBU:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax1.EBU;
                    break;
                case GroupGamut.SMPTE_C:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax1.SMPTE_C;
                    break;
                case GroupGamut.C3200K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    ColorMode = ColorMode.ColorTemp;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only the Kelvin values and Native have a code here. Auto and the ColorMax presets, such
        /// as REC709, fall through to InvalidParameterValue even though the setter accepts them.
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
            return (int)GroupSerialization.InvalidParameterValue;
        }

        /// <summary>
        /// Accepts only the two running formats; other values leave Format3D unchanged. Within the
        /// group interface, Format3D returns to Off only through SetGroup3DEnable(false).
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: Format3D = Format3D4K.DualPipe; break;
                case GroupFormat3D.Sequential: Format3D = Format3D4K.Sequential; break;
            }
        }

        /// <summary>
        /// Maps the two formats to their Format3D4K codes. Anything else, including a group value
        /// for Off, reports InvalidParameterValue.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: return (int)Format3D4K.DualPipe;
                case GroupFormat3D.Sequential: return (int)Format3D4K.Sequential;
            }
            return (int)GroupSerialization.InvalidParameterValue;
        }

        /// <summary>
        /// This class keeps no 3D frame-rate state, so the call does nothing and the matching
        /// getter always reports InvalidParameterValue.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return (int)GroupSerialization.InvalidParameterValue;
        }

        /// <summary>
        /// The three dark-time steps map one-to-one onto DarkTime3D members. A value outside them
        /// keeps the current DarkTime3D.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: DarkTime3D = DarkTime3D.DarkTime_650us; break;
                case GroupDarkTime3D.t1300µs: DarkTime3D = DarkTime3D.DarkTime_1300us; break;
                case GroupDarkTime3D.t1950µs: DarkTime3D = DarkTime3D.DarkTime_1950us; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)DarkTime3D.DarkTime_650us;
                case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.DarkTime_1300us;
                case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.DarkTime_1950us;
                default: return (int)GroupSerialization.InvalidParameterValue;
            }
        }

        /// <summary>
        /// Left and right map directly onto Dominance3D. Any other value leaves Dominance3D as it
        /// was, and the getter reports InvalidParameterValue for it.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3D.Left; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3D.Right; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3D.Left;
                case GroupDominance3D.Right: return (int)Dominance3D.Right;
            }
            return (int)GroupSerialization.InvalidParameterValue;
        }


        #endregion

        #region IEdgeBlendData Interface

        /// <summary>
        /// Builds a new dictionary on every read, so each caller gets its own instance and every
        /// read rescans the table. It walks the ColorControl parameter list and keeps only the 20
        /// edge-blend commands, keyed by command; if a command appears twice, the later entry
        /// replaces the earlier one. Any exception is swallowed and whatever was collected so far
        /// is returned, which can be an empty dictionary.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> dict = new Dictionary<ProjectorCommand, ParameterInfo>();
                try
                {
                    ParameterInfo[] paramInfo = ProjectorParameters.GetParameterInfo(CommandCategory.ColorControl);
                    ProjectorCommand theCmd = ProjectorCommand.Unknown;
                    bool resultFound = false;
                    foreach (ParameterInfo parameter in paramInfo)
                    {
                        switch (parameter.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus: theCmd = ProjectorCommand.EdgeBlendStatus; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendAlignPattern: theCmd = ProjectorCommand.EdgeBlendAlignPattern; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendTop: theCmd = ProjectorCommand.EdgeBlendTop; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBottom: theCmd = ProjectorCommand.EdgeBlendBottom; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendLeft: theCmd = ProjectorCommand.EdgeBlendLeft; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendRight: theCmd = ProjectorCommand.EdgeBlendRight; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUTop: theCmd = ProjectorCommand.EdgeBlendBLUTop; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUBottom: theCmd = ProjectorCommand.EdgeBlendBLUBottom; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBLULeft: theCmd = ProjectorCommand.EdgeBlendBLULeft; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBLURight: theCmd = ProjectorCommand.EdgeBlendBLURight; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBluRed: theCmd = ProjectorCommand.EdgeBlendBluRed; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBluGreen: theCmd = ProjectorCommand.EdgeBlendBluGreen; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBluBlue: theCmd = ProjectorCommand.EdgeBlendBluBlue; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBluAll: theCmd = ProjectorCommand.EdgeBlendBluAll; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendLeftStart: theCmd = ProjectorCommand.EdgeBlendLeftStart; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendRightStart: theCmd = ProjectorCommand.EdgeBlendRightStart; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendTopStart: theCmd = ProjectorCommand.EdgeBlendTopStart; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBottomStart: theCmd = ProjectorCommand.EdgeBlendBottomStart; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendGammaAdjust: theCmd = ProjectorCommand.EdgeBlendGammaAdjust; resultFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust: theCmd = ProjectorCommand.EdgeBlendBLUGammaAdjust; resultFound = true; break;
                            default: theCmd = ProjectorCommand.Unknown; resultFound = false; break;
                        }
                        // Whenever resultFound is set, theCmd equals parameter.Command, so each
                        // kept entry is stored under its own command and non-edge-blend parameters
                        // are skipped.
                        if (resultFound) { dict[theCmd] = parameter; }
                    }
                }
                catch (Exception)
                {
                }
                return dict;
            }
        }

        #endregion

        #region IGamutData Interface

        /// <summary>
        /// Fixed at 2, matching the two tables Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the laser mode.
        /// </summary>
        public LaserMode LaserMode { get; set; } = LaserMode.Normal;

        /// <summary>
        /// Starts at 100 and is replaced by the LaserPower response. Like the other auto-properties
        /// here, it keeps any value it is given; there is no range check.
        /// </summary>
        public int LaserPower { get; set; } = 100;

        /// <summary>
        /// Laser hours travel as text rather than an integer. They come in through GetStringValue
        /// and go out through the string SetValue overload, and they start empty.
        /// </summary>
        public string LaserHours { get; set; } = string.Empty;

        /// <summary>
        /// Read-only for callers. Only the LaserStatus case in SetCommandValue and ResetDefaults,
        /// which clears it to 0, change the field.
        /// </summary>
        public int LaserStatus
        {
            get { return _laserStatus; }
        }

        /// <summary>
        /// Starts at Off. It is changed by the Format3D command and by the group methods
        /// SetGroup3DEnable and SetGroupParameter(GroupFormat3D).
        /// </summary>
        public Format3D4K Format3D { get; set; } = Format3D4K.Off;

        public DarkTime3D DarkTime3D { get; set; } = DarkTime3D.DarkTime_650us;

        public Dominance3D Dominance3D { get; set; } = Dominance3D.Left;

        /// <summary>
        /// SyncRef3D is the configured reference. SyncRefStatus3D below is a separate read-only
        /// status fed by its own response command.
        /// </summary>
        public SyncRef3D SyncRef3D { get; set; } = SyncRef3D.ActiveLow;

        /// <summary>
        /// Seeded by ResetDefaults from the NumericSync entry's default. After that it follows the
        /// SynchOffset3D command in both directions.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Read-only status, seeded from the InvertSignalGet default and updated only by a
        /// SyncRefStatus3D response.
        /// </summary>
        public int SyncRefStatus3D
        {
            get { return _3dSyncRefStatus; }
        }

        /// <summary>
        /// Setting this replaces both coordinates at once. The X1Axis and Y1Axis commands each
        /// change one coordinate of the same field.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Upper-right corner, addressed coordinate by coordinate through the X2Axis and Y2Axis
        /// commands.
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Lower-left corner, addressed through the X3Axis and Y3Axis commands.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Lower-right corner, addressed through the X4Axis and Y4Axis commands.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// SetCommandValue and GetCommandValue use _brightness directly, so logic added to this
        /// property would not run for command traffic.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Contrast, and the Hue, Saturation and Sharpness properties below, have the same direct
        /// field access from the command switches.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Starts at HDMI. It is set by the InputSelect command and by the group input mapping.
        /// </summary>
        public InputTitan Input { get; set; } = InputTitan.Hdmi;

        public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;

        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Filled by either a SoftwareVersion or a SoftwareVersionEx response. It is empty after
        /// ResetDefaults until one of them arrives.
        /// </summary>
        public string SoftVersion
        {
            get { return _softVersion; }
        }

        public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;

        /// <summary>
        /// ColorMode decides which of ColorTemp and ColorMax the group methods switch to. The two
        /// preset values are stored independently and both survive a mode change.
        /// </summary>
        public ColorMode ColorMode { get; set; } = ColorMode.ColorMax;

        public ColorMax1 ColorMax { get; set; } = ColorMax1.REC709;

        public AspectRatio AspectRatio { get; set; } = AspectRatio.Fill;

        public Orientation Orientation { get; set; } = Orientation.FrontAuto;

        /// <summary>
        /// Starts at G2_25. The Gamma command stores the raw Gamma2 value, and the group mapping
        /// picks one of six members.
        /// </summary>
        public Gamma2 Gamma { get; set; } = Gamma2.G2_25;

        public Hdr Hdr { get; set; } = Hdr.Off;

        /// <summary>
        /// Lift and gain for each colour channel start at 100. They are copied as plain integers in
        /// both directions by the command switches.
        /// </summary>
        public int RedLift { get; set; } = 100;
        public int GreenLift { get; set; } = 100;
        public int BlueLift { get; set; } = 100;

        public int RedGain { get; set; } = 100;
        public int GreenGain { get; set; } = 100;
        public int BlueGain { get; set; } = 100;


        // Physical Setup Group - HorzKeystone..., LensLock

        public int HorzKeystone { get; set; } = 0;

        /// <summary>
        /// Geometry corrections all start at 0 and are copied without conversion by the UV Correct
        /// and Physical Setup cases of the command switches.
        /// </summary>
        public int VertKeystone { get; set; } = 0;

        public int HorzPinBarrel { get; set; } = 0;

        public int VertPinBarrel { get; set; } = 0;

        public int Rotation { get; set; } = 0;

        public int KeystoneRotation { get; set; } = 0;

        public int PinBarrelKeystoneH { get; set; } = 0;

        public int PinBarrelKeystoneV { get; set; } = 0;

        public int PinBarrelRotation { get; set; } = 0;

        /// <summary>
        /// Edge-blend settings. Their commands are the ones EdgeBlendProjectorParameterInfoTable
        /// picks out, so that table only offers metadata for commands listed in its switch.
        /// </summary>
        public bool EdgeBlendStatus { get; set; } = false;

        public bool EdgeBlendAlignPattern { get; set; } = false;

        public int EdgeBlendTop { get; set; } = 0;

        public int EdgeBlendBottom { get; set; } = 0;

        public int EdgeBlendLeft { get; set; } = 0;

        public int EdgeBlendRight { get; set; } = 0;

        public int EdgeBlendBluTop { get; set; } = 0;

        public int EdgeBlendBluBottom { get; set; } = 0;

        public int EdgeBlendBluLeft { get; set; } = 0;

        public int EdgeBlendBluRight { get; set; } = 0;

        public int EdgeBlendBluRed { get; set; } = 0;

        public int EdgeBlendBluBlue { get; set; } = 0;

        public int EdgeBlendBluGreen { get; set; } = 0;

        public int EdgeBlendTopStart { get; set; } = 0;

        public int EdgeBlendBottomStart { get; set; } = 0;

        public int EdgeBlendLeftStart { get; set; } = 0;

        public int EdgeBlendRightStart { get; set; } = 0;

        public int EdgeBlendBluAll { get; set; } = 0;
        public int EdgeBlendGammaAdjust { get; set; } = 0;
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        /// <summary>
        /// Starts at Wide and follows the Overscan command.
        /// </summary>
        public Overscan OverScan { get; set; } = Overscan.Wide;

        /// <summary>
        /// Blanking amounts for each edge start at 0. They are handled by the BlankingTop,
        /// BlankingBottom, BlankingLeft and BlankingRight commands.
        /// </summary>
        public int BlankingTop { get; set; } = 0;
        public int BlankingBottom { get; set; } = 0;
        public int BlankingLeft { get; set; } = 0;
        public int BlankingRight { get; set; } = 0;

        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;

        public Altitude2 HighAltitude { get; set; } = Altitude2.Standard;

        public ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.Cinema;

        public bool AutoPowerOn { get; set; } = false;

        public bool AutoPowerOff { get; set; } = false;

        public StartupLogo StartupLogo { get; set; } = StartupLogo.Projector;

        public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.DarkBlue;

        /// <summary>
        /// Both triggers start On and are stored as Trigger enum values cast to int on the wire.
        /// </summary>
        public Trigger Trigger1 { get; set; } = Trigger.On;

        public Trigger Trigger2 { get; set; } = Trigger.On;

        public bool AutoSource { get; set; } = false;

        public bool IREnable { get; set; } = true;

        public int IRCode { get; set; } = 0;

        public OSDLanguage OSDLanguage { get; set; } = OSDLanguage.English;

        public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;

        public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P00;

        public OSDTimer OSDTimer { get; set; } = OSDTimer.Sec30;

        public OSDRotation OSDRotation { get; set; } = OSDRotation.NoRotation;

        public bool OSDMessageBox { get; set; } = true;

        /// <summary>
        /// Set by the MemoryRecall command. MemoryRecallEx keeps no state here, and GetCommandValue
        /// puts no value on its packet.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.Off;

        /// <summary>
        /// Number of lamps supported by the projector.
        /// </summary>
        public override int LampCount
        {
            // Reads through to the status block of the information object the base class holds.
            // This projector keeps no lamp count of its own.
            get { return Information.Status.LampCount; }
        }

        public bool LensLock { get; set; } = false;

        public bool Freeze { get; set; } = false;

        public bool AutoTestPattern { get; set; } = false;

        /// <summary>
        /// Shared by Warp1Select and Warp2Select. Whichever response arrives last decides the value
        /// that both commands read back.
        /// </summary>
        public WarpMode ActiveWarp { get; set; } = WarpMode.Off;

        public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.Off;

        /// <summary>
        /// Numeric value of WarpCustomModeEx, so the slot number follows that enum's underlying
        /// values.
        /// </summary>
        public override int WarpSlotID
        {
            get { return (int)WarpCustomModeEx; }
        }

        public LensType2 LensType { get; set; } = LensType2.Fixed;

        public int LensThrow { get; set; } = 0;

        public int KeystoneLensThrow { get; set; } = 0;

        public int PinBarrelLensThrow { get; set; } = 0;

        public bool DynamicBlack { get; set; } = false;

        public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.Medium;

        public bool PipMode { get; set; } = false;

        public PipInput PipInput { get; set; } = PipInput.HDMI1;

        public PipPosition PipPosition { get; set; } = PipPosition.Right;

        public bool LanAmxControl { get; set; } = true;

        /// <summary>
        /// GetCommandValue reads _lanMac directly for NetworkLanMac, bypassing this getter.
        /// </summary>
        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        /// <summary>
        /// No command case in this class reads or writes the service LAN values. They change only
        /// through these setters and start out null.
        /// </summary>
        public string ServiceLanIP
        {
            get { return _serviceLanIP; }
            set { _serviceLanIP = value; }
        }

        public string ServiceLanSubnet
        {
            get { return _serviceLanSubnet; }
            set { _serviceLanSubnet = value; }
        }

        public string ServiceLanGateway
        {
            get { return _serviceLanGateway; }
            set { _serviceLanGateway = value; }
        }

        public string ServiceLanDNS
        {
            get { return _serviceLanDNS; }
            set { _serviceLanDNS = value; }
        }

        public string ServiceLanMac
        {
            get { return _serviceLanMac; }
            set { _serviceLanMac = value; }
        }

        /// <summary>
        /// When ErrorStatus is set through a command, ErrorCode is also cleared unless the new
        /// status is ProtectWithCode.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Normal;

        public int ErrorCode { get; set; } = 0;

        public string ACVoltage
        {
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }

        /// <summary>
        /// Filled by the AtmosphereAltitude response. AtmosPressure below is filled by
        /// AtmosAltitudeEx.
        /// </summary>
        public string AtmosAltitude
        {
            get { return _atmosAltitude; }
            set { _atmosAltitude = value; }
        }

        public string AtmosPressure
        {
            get { return _atmosPressure; }
            set { _atmosPressure = value; }
        }

        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Normal;

        /// <summary>
        /// Seeded from the CumulativeLightSource default and replaced by each UsageTimeHour
        /// response.
        /// </summary>
        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }

        /// <summary>
        /// Read-only telemetry. Each value comes from one response in SetCommandValue: PowerTemp,
        /// PowerTempEx, DMDTemp, LaserCoolant1Temp, LaserCoolant2Temp or WaterPumpSpeed.
        /// ResetDefaults seeds each one from a differently named parameter entry; for example,
        /// PowerInTemp uses AmbientTempInfo.
        /// </summary>
        public int PowerInTemp
        {
            get { return _powerInTemp; }
        }

        public int RadiatorInTemp
        {
            get { return _radiatorInTemp; }
        }

        public int DMDTemp
        {
            get { return _dmdTemp; }
        }

        public int LaserBank1Temp
        {
            get { return _laserBank1Temp; }
        }

        public int LaserBank2Temp
        {
            get { return _laserBank2Temp; }
        }

        public int WaterPumpSpeed
        {
            get { return _waterPumpSpeed; }
        }

        /// <summary>
        /// Only this class can change it, through the FanSpeedInfo response or
        /// InitVirtualProjector.
        /// </summary>
        public string FanSpeedInfo { get; private set; } = string.Empty;

        /// <summary>
        /// The HSG values
        /// </summary>
        public int HSGHueRed { get; set; } = 250;
        public int HSGHueGreen { get; set; } = 250;
        public int HSGHueBlue { get; set; } = 250;
        public int HSGHueCyan { get; set; } = 250;
        public int HSGHueMagenta { get; set; } = 250;
        public int HSGHueYellow { get; set; } = 250;
        public int HSGSaturationRed { get; set; } = 250;
        public int HSGSaturationGreen { get; set; } = 250;
        public int HSGSaturationBlue { get; set; } = 250;
        public int HSGSaturationCyan { get; set; } = 250;
        public int HSGSaturationMagenta { get; set; } = 250;
        public int HSGSaturationYellow { get; set; } = 250;
        public int HSGGainRed { get; set; } = 250;
        public int HSGGainGreen { get; set; } = 250;
        public int HSGGainBlue { get; set; } = 250;
        public int HSGGainCyan { get; set; } = 250;
        public int HSGGainMagenta { get; set; } = 250;
        public int HSGGainYellow { get; set; } = 250;
        public int HSGWhiteBalanceRed { get; set; } = 250;
        public int HSGWhiteBalanceGreen { get; set; } = 250;
        public int HSGWhiteBalanceBlue { get; set; } = 250;

        /// <summary>
        /// Date, time and schedule strings start empty. SetCommandValue replaces one only when the
        /// packet parser returns a non-null value, so a response that cannot be parsed keeps the
        /// previous text.
        /// </summary>
        public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public int TimeZone { get; set; } = 0;
        public bool SchedulePower { get; set; } = false;
        public string Schedule1OnDay { get; set; } = string.Empty;
        public string Schedule1OnTime { get; set; } = string.Empty;
        public string Schedule1OffDay { get; set; } = string.Empty;
        public string Schedule1OffTime { get; set; } = string.Empty;
        public string Schedule2OnDay { get; set; } = string.Empty;
        public string Schedule2OnTime { get; set; } = string.Empty;
        public string Schedule2OffDay { get; set; } = string.Empty;
        public string Schedule2OffTime { get; set; } = string.Empty;

        // For Projector InActive Area, but left/right/top bottom in mm //

        public int ArcTop { get; set; } = 0;

        public int ArcBottom { get; set; } = 0;

        public int ArcLeft { get; set; } = 0;

        public int ArcRight { get; set; } = 0;

        public BrightnessCorrection BrightnessCorrection { get; set; } = BrightnessCorrection.Off;

        public SmoothPicture SmoothPicture { get; set; } = SmoothPicture.Off;

        public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;

        /// <summary>
        /// ConstantBrightness and ConstantBrightnessState are auto-properties. The target uses a
        /// backing field, which the ConstantBrightnessTarget command writes directly.
        /// </summary>
        public int ConstantBrightness { get; set; } = 0;
        public int ConstantBrightnessTarget
        {
            get { return _constantBrightnessTarget; }
            set { _constantBrightnessTarget = value; }
        }
        public int ConstantBrightnessState { get; set; } = 0;

        /// <summary>
        /// Multi-brightness control is enabled through MutiBrightnessControl. Its group and refresh
        /// time are seeded from the MubcGroup and MubcRefreshTime defaults.
        /// </summary>
        public MubcEnable MubcEnable { get; set; } = MubcEnable.Off;
        public int MubcGroup
        {
            get { return _mubcGroup; }
            set { _mubcGroup = value; }
        }
        public int MubcRefreshTime
        {
            get { return _mubcRefreshTime; }
            set { _mubcRefreshTime = value; }
        }

        public bool InstantStartup { get; set; } = false;

        public StandbyPower StandbyPower { get; set; } = StandbyPower.Communication;

        public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.Off;

        public HotKey1 Hotkey1 { get; set; } = HotKey1.Contrast;

        public HotKey1 Hotkey2 { get; set; } = HotKey1.Contrast;

        public HotKey1 Hotkey3 { get; set; } = HotKey1.Contrast;

        public bool KeyBacklight { get; set; } = true;

        public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;

        /// <summary>
        /// Starts at 60 Hz and follows the OutputFramerate command.
        /// </summary>
        public OutputFramerate OutputFramerate { get; set; } = OutputFramerate._60Hz;

        /// <summary>
        /// Picture-mute appearance and fade settings. The mute flag itself is PictureMute, which
        /// maps to the base Shutter.
        /// </summary>
        public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.Black;

        public PicMuteFade PicMuteFadeIn { get; set; } = PicMuteFade.Off;

        public PicMuteFade PicMuteFadeOut { get; set; } = PicMuteFade.Off;

        /// <summary>
        /// HDMI 1, HDMI 2 and DisplayPort share the EdidModeHdmi type, HDMI 3 and 4 use
        /// EdidModeHdmi3D, and HDBaseT has its own enum. SetCommandValue therefore casts each one
        /// with its own type.
        /// </summary>
        public EdidModeHdmi EdidModeHdmi1 { get; set; } = EdidModeHdmi.Auto;

        public EdidModeHdmi EdidModeHdmi2 { get; set; } = EdidModeHdmi.Auto;

        public EdidModeHdmi3D EdidModeHdmi3 { get; set; } = EdidModeHdmi3D.Auto;

        public EdidModeHdmi3D EdidModeHdmi4 { get; set; } = EdidModeHdmi3D.Auto;

        public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.Auto;

        public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Auto;

        #endregion

        #region Public Methods

        /// <summary>
        /// Constant; it does not depend on any state in this object.
        /// </summary>
        public DRATEREX.Tools.ResFormat DPWarpType
        {
            get { return ResFormat.Reservd5; }   // WUXGA
        }
        #endregion

        #region IDPOmnitekWarpProjector Interface

        /// <summary>
        /// Plain flag kept for the warp interface. No other member here reads or writes it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Fixed processor type; it does not vary with any setting in this object.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.DLP_Series30; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            // Leave as TCPIP
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Always false for this model.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// Follows LanIP live, so a later LanIP response also moves the warp endpoint.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            // Leave this as the IP address of the projector
            get { return LanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            // Returns the constant 8000, whatever the LAN settings are.
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// Stored in _warpComPort. The connection type reported above stays TcpIP whatever is
        /// stored here.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return _warpComPort; }
            set { _warpComPort = value; }
        }

        #endregion

        #region Public Overrides

        /// <summary>
        /// Sets the target command's value. Returns true if the command was sucessfully added.
        /// </summary>
        /// <param name="dat">The data packet.</param>
        /// <returns></returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is rejected before ResetParseError, which would otherwise throw
            // NullReferenceException.
            if (dat == null) return false;
            // Clearing the parse-error state first means any error flagged by the Get* call below
            // belongs to this packet's conversion, not to an earlier one.
            dat.ResetParseError();
            // Stays true for every matched case, even if the conversion flags a parse error. Only
            // an unmatched command that is not an action returns false.
            bool ret = true;
            switch (dat.Command)
            {
                // Basic Menu
                case ProjectorCommand.InputSelect: Input = (InputTitan)dat.GetEnum(typeof(InputTitan)); break;
                case ProjectorCommand.TestPattern: TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1)); break;
                case ProjectorCommand.AutoTestPattern: AutoTestPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.LensLock: LensLock = dat.GetBoolValue(); break;
                case ProjectorCommand.LensType: LensType = (LensType2)dat.GetEnum(typeof(LensType2)); break;
                case ProjectorCommand.LensThrow: LensThrow = dat.GetIntegerValue(); break;
                // Image Adjust Group
                case ProjectorCommand.Brightness: _brightness = dat.GetIntegerValue(); break;
                // Brightness, contrast, hue, saturation and sharpness go straight to their backing
                // fields, skipping the property setters.
                case ProjectorCommand.Contrast: _contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Gamma: Gamma = (Gamma2)dat.GetEnum(typeof(Gamma2)); break;
                case ProjectorCommand.RequestHDRMode: Hdr = (Hdr)dat.GetEnum(typeof(Hdr)); break;
                case ProjectorCommand.Hue: _hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Freeze: Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.DynamicBlack: DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.Saturation: _saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.BrightnessCorrection: BrightnessCorrection = (BrightnessCorrection)dat.GetEnum(typeof(BrightnessCorrection)); break;
                case ProjectorCommand.SmoothPicture: SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture)); break;
                case ProjectorCommand.LightOffTimer: LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer)); break;
                // Color Adjust Group
                case ProjectorCommand.ColorSpace: ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));break;
                case ProjectorCommand.ColorTemp: ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));break;
                case ProjectorCommand.ColorMode: ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));break;
                case ProjectorCommand.ColorMax: ColorMax = (ColorMax1)dat.GetEnum(typeof(ColorMax1));break;
                case ProjectorCommand.RedGain: RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedLift: RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: BlueLift = dat.GetIntegerValue(); break;
                //
                case ProjectorCommand.MCGD_RX: McgdData[0] = dat.GetValueP7(); break;
                // Each MCGD value is decoded with GetValueP7 and written back with SetValueP7 in
                // GetCommandValue, so the float travels through the same encoding in both
                // directions.
                case ProjectorCommand.MCGD_RY: McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_GX: McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_GY: McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_BX: McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_BY: McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_WX: McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_WY: McgdData[7] = dat.GetValueP7(); break;
                //
                case ProjectorCommand.TCGD1RedX: Tcgd1Data[0] = dat.GetValueP7(); break;
                // Each colour occupies two consecutive slots, X then Z. GetCommandValue uses the
                // same index order, so the two switches must change together.
                case ProjectorCommand.Tcgd1Red_Z: Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1GreenX: Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Green_Z: Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueX: Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Blue_Z: Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanX: Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Cyan_Z: Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowX: Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Yellow_Z: Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaX: Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Magenta_Z: Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteX: Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1White_Z: Tcgd1Data[13] = dat.GetValueP7(); break;
                //
                case ProjectorCommand.TCGD2RedX: Tcgd2Data[0] = dat.GetValueP7(); break;
                // Same slot layout as Tcgd1Data; for example, Tcgd2Magenta_Z writes index 11.
                case ProjectorCommand.Tcgd2Red_Z: Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2GreenX: Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Green_Z: Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueX: Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Blue_Z: Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanX: Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Cyan_Z: Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowX: Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Yellow_Z: Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaX: Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Magenta_Z: Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteX: Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2White_Z: Tcgd2Data[13] = dat.GetValueP7(); break;
                //
                case ProjectorCommand.HSGHueRed: HSGHueRed = dat.GetIntegerValue(); break;
                // HSG values start at 250 and are stored as received, with no range check.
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
                // Installation Group
                case ProjectorCommand.LaserMode: LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
                // Laser power is an integer, while LaserHours below is kept as a string.
                case ProjectorCommand.LaserPower: LaserPower = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserHours: LaserHours = dat.GetStringValue(); break;
                // Written into the field because the LaserStatus property has no setter.
                case ProjectorCommand.LaserStatus: _laserStatus = dat.GetIntegerValue(); break;
                case ProjectorCommand.ConstantBrightness: ConstantBrightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.ConstantBrightnessState: ConstantBrightnessState = dat.GetIntegerValue(); break;
                // Written into the field behind ConstantBrightnessTarget, so the property setter
                // does not run here.
                case ProjectorCommand.ConstantBrightnessTarget: _constantBrightnessTarget = dat.GetIntegerValue(); break;
                case ProjectorCommand.MutiBrightnessControl: MubcEnable = (MubcEnable)dat.GetEnum(typeof(MubcEnable)); break;
                // Group and refresh time go into backing fields; the enable flag goes through its
                // property.
                case ProjectorCommand.MutiBrightnessControlGroup: _mubcGroup = dat.GetIntegerValue(); break;
                case ProjectorCommand.MutiBrightnessControlRefreshTime: _mubcRefreshTime = dat.GetIntegerValue(); break;
                case ProjectorCommand.InstantStartup: InstantStartup = dat.GetBoolValue(); break;
                //
                case ProjectorCommand.EdgeBlendStatus: EdgeBlendStatus = dat.GetBoolValue(); break;
                // Edge-blend flags are read as booleans; all other edge-blend values are integers.
                case ProjectorCommand.EdgeBlendAlignPattern: EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendLeft: EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop: EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight: EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom: EdgeBlendBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop: EdgeBlendBluTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom: EdgeBlendBluBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLULeft: EdgeBlendBluLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURight: EdgeBlendBluRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluRed: EdgeBlendBluRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluBlue: EdgeBlendBluBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluGreen: EdgeBlendBluGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluAll: EdgeBlendBluAll = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendLeftStart: EdgeBlendLeftStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRightStart: EdgeBlendRightStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTopStart: EdgeBlendTopStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottomStart: EdgeBlendBottomStart = dat.GetIntegerValue(); break;
                //
                case ProjectorCommand.Sharpness: _sharpness = dat.GetIntegerValue(); break;
                // Noise reduction is cast from the packet's enum value to NoiseReduction.
                case ProjectorCommand.NoiseReductiont: NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
                case ProjectorCommand.BlankingTop: BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom: BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft: BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight: BlankingRight = dat.GetIntegerValue(); break;
                // Menu Setting Group
                case ProjectorCommand.MemoryRecall: RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;
                // OSD settings each map to their own enum, cast from the packet's enum value.
                case ProjectorCommand.MenuLanguage: OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage)); break;
                case ProjectorCommand.OSDMenuPos: OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
                case ProjectorCommand.MenuTransparency: OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
                case ProjectorCommand.OSDTimer: OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
                case ProjectorCommand.OSDMessageBox: OSDMessageBox = dat.GetBoolValue(); break;
                case ProjectorCommand.OSDRotation: OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation)); break;
                case ProjectorCommand.Orientation: Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;
                case ProjectorCommand.StartupLogo: StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo)); break;
                case ProjectorCommand.BlankScreen: BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1)); break;
                case ProjectorCommand.Trigger1: Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.Trigger2: Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.AutoSource: AutoSource = dat.GetBoolValue(); break;
                // LampSetting responses fill ScreenSetting.
                case ProjectorCommand.LampSetting: ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1)); break;
                case ProjectorCommand.HighAltitude: HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2)); break;
                case ProjectorCommand.StandbyPower: StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower)); break;
                case ProjectorCommand.StandbyPeriod: StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod)); break;
                case ProjectorCommand.KeyBacklight: KeyBacklight = dat.GetBoolValue(); break;
                case ProjectorCommand.SmearReduction: SmearReduction = (SmearReduction)dat.GetEnum(typeof(SmearReduction)); break;
                case ProjectorCommand.OutputFramerate: OutputFramerate = (OutputFramerate)dat.GetEnum(typeof(OutputFramerate)); break;
                // LAN Settings Group
                case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
                // LAN addresses are kept as strings exactly as received, with no address parsing
                // here.
                case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.NETWORK_LAN_GATEWAY: LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.NETWORK_LAN_DNS: LanDNS = dat.GetStringValue(); break;
                case ProjectorCommand.NetworkLanDhcp: LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.NETWORK_LAN_AMX_CONTROL: LanAmxControl = dat.GetBoolValue(); break;
                case ProjectorCommand.NetworkLanMac: LanMac = dat.GetStringValue(); break;
                // Picture Mute Group
                //
                case ProjectorCommand.PictureMute: 
                // PictureMute and PictureMuteEx both write PictureMute, which stores into the base
                // Shutter flag.
                case ProjectorCommand.PictureMuteEx: PictureMute = dat.GetBoolValue(); break;
                // Writes the base Power flag, which GetPowerStatus and GetCategoryParameters read.
                case ProjectorCommand.PowerSwitch: Power = dat.GetBoolValue(); break;
                case ProjectorCommand.SoftwareVersion:
                // Both version commands fill the same field, so the last one received wins.
                case ProjectorCommand.SoftwareVersionEx: _softVersion = dat.GetStringValue(); break;
                case ProjectorCommand.InputSelectStatus: _activeSource = dat.GetStringValue(); break;
                case ProjectorCommand.InputResolution:
                    // The resolution text becomes Signal. ExeCommandOnly and InitVirtualProjector
                    // also overwrite this field.
                    _signal = dat.GetStringValue();
                    break;
                //
                case ProjectorCommand.HorzFreq: _hRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.VertFreq: _vRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.PixelClock: _pixelClock = dat.GetStringValue(); break;
                // Warp Group
                case ProjectorCommand.Warp1Select: ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
                // The custom mode also drives WarpSlotID, which is its integer value.
                case ProjectorCommand.Warp1CustomMode: WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;
                // Shares ActiveWarp with Warp1Select, so either response overwrites the other.
                case ProjectorCommand.Warp2Select: ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
                // UV Correct Group
                case ProjectorCommand.HorzKeystone: HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertKeystone: VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.HorzPinBarrel: HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertPinBarrel: VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Rotation: Rotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.KeyStoneRotation: KeystoneRotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelKeystoneH: PinBarrelKeystoneH = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelKeystoneV: PinBarrelKeystoneV = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelRotation: PinBarrelRotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelLensThrow: PinBarrelLensThrow = dat.GetIntegerValue(); break;
                case ProjectorCommand.KeystoneLensThrow: KeystoneLensThrow = dat.GetIntegerValue(); break;
                // Writes one coordinate of the corner field directly; the property route would
                // only change a copy of the Point.
                case ProjectorCommand.X1Axis: _4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Y1Axis: _4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.X2Axis: _4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Y2Axis: _4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.X3Axis: _4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Y3Axis: _4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.X4Axis: _4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Y4Axis: _4cornerLR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcTop: ArcTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcBottom: ArcBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcLeft: ArcLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcRight: ArcRight = dat.GetIntegerValue(); break;
                // 3D Control Group
                case ProjectorCommand.Format3D: Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K)); break;
                case ProjectorCommand.DarkTime3D: DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
                case ProjectorCommand.Dominance3D: Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
                case ProjectorCommand.SyncRef3D: SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
                case ProjectorCommand.SynchOffset3D: _3dSynchOffset = dat.GetIntegerValue(); break;
                // Updates the read-only status field. The SyncRef3D case above sets the configured
                // reference instead.
                case ProjectorCommand.SyncRefStatus3D: _3dSyncRefStatus = dat.GetIntegerValue(); break;
                // VGA Menu Group
                case ProjectorCommand.VgaTrackingStatus: _vgaTracking = dat.GetIntegerValue(); break;
                // VGA status responses land in the same fields the VGAPhase, VGATracking and
                // VGASyncLevel properties expose.
                case ProjectorCommand.VgaSyncLevelStatus: _vgaSyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VgaPhaseStatus: _vgaPhase = dat.GetIntegerValue(); break;
                // PIP Group
                case ProjectorCommand.PipMode: PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.PipInput: PipInput = (PipInput)dat.GetEnum(typeof(PipInput)); break;
                case ProjectorCommand.PipPosition: PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;
                // Digital Zoom Group - Picture By Picture
                case ProjectorCommand.DigitalZoom: _digitalZoom = dat.GetIntegerValue(); break;
                // Digital zoom, pan and scan are written into the fields behind the DigitalZoom
                // properties.
                case ProjectorCommand.DigitalZoomPan: _digitalZoomPan = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalZoomScan: _digitalZoomScan = dat.GetIntegerValue(); break;
                case ProjectorCommand.AspectRatio: AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;
                case ProjectorCommand.Overscan: OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
                // IR Group
                case ProjectorCommand.IrSwitch: IREnable = dat.GetBoolValue(); break;
                // The IR code is stored as a plain integer; IrSwitch toggles IREnable.
                case ProjectorCommand.IRCode: IRCode = dat.GetIntegerValue(); break;
                // MISC Group
                case ProjectorCommand.AutoPowerOn: AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.AutoPowerOff: AutoPowerOff = dat.GetBoolValue(); break;
                case ProjectorCommand.SchedulePower: SchedulePower = dat.GetBoolValue(); break;
                // The ?? operator keeps the existing schedule text when the parser returns null.
                case ProjectorCommand.Schedule1OnDay: Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
                case ProjectorCommand.Schedule1OnTime: Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
                case ProjectorCommand.Schedule1OffDay: Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
                case ProjectorCommand.Schedule1OffTime: Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
                case ProjectorCommand.Schedule2OnDay: Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
                case ProjectorCommand.Schedule2OnTime: Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
                case ProjectorCommand.Schedule2OffDay: Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
                case ProjectorCommand.Schedule2OffTime: Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;
                case ProjectorCommand.Date: Date = dat.GetDateValue() ?? Date; break;
                case ProjectorCommand.Time: Time = dat.GetTimeValue() ?? Time; break;
                case ProjectorCommand.TimeZone: TimeZone = dat.GetIntegerValue(); break;
                case ProjectorCommand.Hotkey1: Hotkey1 = (HotKey1)dat.GetEnum(typeof(HotKey1)); break;
                case ProjectorCommand.Hotkey2: Hotkey2 = (HotKey1)dat.GetEnum(typeof(HotKey1)); break;
                case ProjectorCommand.Hotkey3: Hotkey3 = (HotKey1)dat.GetEnum(typeof(HotKey1)); break;
                case ProjectorCommand.PicMuteConfig: PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig)); break;
                case ProjectorCommand.PicMuteFadeIn: PicMuteFadeIn = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade)); break;
                case ProjectorCommand.PicMuteFadeOut: PicMuteFadeOut = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade)); break;
                case ProjectorCommand.EdidModeHDMI1: EdidModeHdmi1 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
                case ProjectorCommand.EdidModeHdmi2: EdidModeHdmi2 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
                case ProjectorCommand.EdidModeHdmi3: EdidModeHdmi3 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D)); break;
                case ProjectorCommand.EdidModeHdmi4: EdidModeHdmi4 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D)); break;
                case ProjectorCommand.EdidModeDp: EdidModeDp = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
                case ProjectorCommand.EdidModeHdbt: EdidModeHdbt = (EdidModeHdbt)dat.GetEnum(typeof(EdidModeHdbt)); break;
                // Info - Read Only
                case ProjectorCommand.ErrorStatus: ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    // A ProtectWithCode status keeps the ErrorCode from an earlier ErrorCode
                    // response; any other status, such as Normal, resets it to 0. If an ErrorCode
                    // response arrives before a non-protect status, that status wipes it.
                    if (ErrorStatus != ErrorStatus.ProtectWithCode) ErrorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode: ErrorCode = dat.GetIntegerValue(); break;

                case ProjectorCommand.AtmosphereAltitude: _atmosAltitude = dat.GetStringValue(); break;
                // The Ex altitude command fills the pressure field, not the altitude field.
                case ProjectorCommand.AtmosAltitudeEx: _atmosPressure = dat.GetStringValue(); break;
                case ProjectorCommand.AltitudeInfo: AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
                case ProjectorCommand.LaserPowerInfo: _laserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.PowerTemp: _powerInTemp = dat.GetIntegerValue(); break;
                // The Ex power-temperature command fills the radiator temperature.
                case ProjectorCommand.PowerTempEx: _radiatorInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.DMDTemp: _dmdTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserCoolant1Temp: _laserBank1Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserCoolant2Temp: _laserBank2Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.WaterPumpSpeed: _waterPumpSpeed = dat.GetIntegerValue(); break;
                case ProjectorCommand.FanSpeedInfo: FanSpeedInfo = dat.GetStringValue(); break;
                // Usage hours go into _totalHours, the field behind TotalHours.
                case ProjectorCommand.UsageTimeHour: _totalHours = dat.GetIntegerValue(); break;
                case ProjectorCommand.ACVoltage: _acVoltage = dat.GetStringValue(); break;
                default:
                    // Action commands carry no stored value, so they count as handled and return
                    // true. Any other unknown command leaves state untouched and returns false.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Gets an struct's values according the target command.
        /// </summary>
        /// <param name="packet">The data packet.</param>
        /// <returns>True if the command is known.</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false before its parse state is touched.
            if (packet == null) return false;
            packet.ResetParseError();
            // Stays true for every matched case. Only the default branch clears it.
            bool ret = true;
            switch (packet.Command)
            {
                // Basic Menu
                case ProjectorCommand.InputSelect: packet.SetValue((int)Input); break;
                case ProjectorCommand.TestPattern: packet.SetValue((int)TestPattern); break;
                // Booleans are written with SetValue01, enums are cast to int, and text uses the
                // string overload, mirroring how SetCommandValue reads each one back.
                case ProjectorCommand.LensLock: packet.SetValue01(LensLock); break;
                case ProjectorCommand.LensType: packet.SetValue((int)LensType); break;
                case ProjectorCommand.LensThrow: packet.SetValue(LensThrow); break;
                // Image Adjust Group
                case ProjectorCommand.Brightness: packet.SetValue(_brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(_contrast); break;
                case ProjectorCommand.Gamma: packet.SetValue((int)Gamma); break;
                case ProjectorCommand.RequestHDRMode: packet.SetValue((int)Hdr); break;
                case ProjectorCommand.Hue: packet.SetValue(_hue); break;
                case ProjectorCommand.Saturation: packet.SetValue(_saturation); break;
                case ProjectorCommand.Freeze: packet.SetValue01(Freeze); break;
                case ProjectorCommand.DynamicBlack: packet.SetValue01(DynamicBlack); break;
                case ProjectorCommand.BrightnessCorrection: packet.SetValue((int)BrightnessCorrection); break;
                case ProjectorCommand.SmoothPicture: packet.SetValue((int)SmoothPicture); break;
                case ProjectorCommand.LightOffTimer: packet.SetValue((int)LightOffTimer); break;
                // Color Adjust Group
                case ProjectorCommand.ColorSpace: packet.SetValue((int)ColorSpace);break;
                case ProjectorCommand.ColorTemp: packet.SetValue((int)ColorTemp);break;
                case ProjectorCommand.ColorMode: packet.SetValue((int)ColorMode); break;
                case ProjectorCommand.ColorMax: packet.SetValue((int)ColorMax);break;
                case ProjectorCommand.RedLift: packet.SetValue(RedLift); break;
                case ProjectorCommand.GreenLift: packet.SetValue(GreenLift); break;
                case ProjectorCommand.BlueLift: packet.SetValue(BlueLift); break;
                case ProjectorCommand.RedGain: packet.SetValue(RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(BlueGain); break;
                case ProjectorCommand.AutoTestPattern: packet.SetValue01(AutoTestPattern); break;
                //
                case ProjectorCommand.MCGD_RX: packet.SetValueP7(McgdData[0]); break;
                // Gamut floats are encoded with SetValueP7, matching the GetValueP7 decoding in
                // SetCommandValue.
                case ProjectorCommand.MCGD_RY: packet.SetValueP7(McgdData[1]); break;
                case ProjectorCommand.MCGD_GX: packet.SetValueP7(McgdData[2]); break;
                case ProjectorCommand.MCGD_GY: packet.SetValueP7(McgdData[3]); break;
                case ProjectorCommand.MCGD_BX: packet.SetValueP7(McgdData[4]); break;
                case ProjectorCommand.MCGD_BY: packet.SetValueP7(McgdData[5]); break;
                case ProjectorCommand.MCGD_WX: packet.SetValueP7(McgdData[6]); break;
                case ProjectorCommand.MCGD_WY: packet.SetValueP7(McgdData[7]); break;
                //
                case ProjectorCommand.TCGD1RedX: packet.SetValueP7(Tcgd1Data[0]); break;
                // Same X-then-Z index order as in SetCommandValue; index 1 is red Z.
                case ProjectorCommand.Tcgd1Red_Z: packet.SetValueP7(Tcgd1Data[1]); break;
                case ProjectorCommand.TCGD1GreenX: packet.SetValueP7(Tcgd1Data[2]); break;
                case ProjectorCommand.Tcgd1Green_Z: packet.SetValueP7(Tcgd1Data[3]); break;
                case ProjectorCommand.TCGD1BlueX: packet.SetValueP7(Tcgd1Data[4]); break;
                case ProjectorCommand.Tcgd1Blue_Z: packet.SetValueP7(Tcgd1Data[5]); break;
                case ProjectorCommand.TCGD1CyanX: packet.SetValueP7(Tcgd1Data[6]); break;
                case ProjectorCommand.Tcgd1Cyan_Z: packet.SetValueP7(Tcgd1Data[7]); break;
                case ProjectorCommand.TCGD1YellowX: packet.SetValueP7(Tcgd1Data[8]); break;
                case ProjectorCommand.Tcgd1Yellow_Z: packet.SetValueP7(Tcgd1Data[9]); break;
                case ProjectorCommand.TCGD1MagentaX: packet.SetValueP7(Tcgd1Data[10]); break;
                case ProjectorCommand.Tcgd1Magenta_Z: packet.SetValueP7(Tcgd1Data[11]); break;
                case ProjectorCommand.TCGD1WhiteX: packet.SetValueP7(Tcgd1Data[12]); break;
                case ProjectorCommand.Tcgd1White_Z: packet.SetValueP7(Tcgd1Data[13]); break;
                //
                case ProjectorCommand.TCGD2RedX: packet.SetValueP7(Tcgd2Data[0]); break;
                case ProjectorCommand.Tcgd2Red_Z: packet.SetValueP7(Tcgd2Data[1]); break;
                case ProjectorCommand.TCGD2GreenX: packet.SetValueP7(Tcgd2Data[2]); break;
                case ProjectorCommand.Tcgd2Green_Z: packet.SetValueP7(Tcgd2Data[3]); break;
                case ProjectorCommand.TCGD2BlueX: packet.SetValueP7(Tcgd2Data[4]); break;
                case ProjectorCommand.Tcgd2Blue_Z: packet.SetValueP7(Tcgd2Data[5]); break;
                case ProjectorCommand.TCGD2CyanX: packet.SetValueP7(Tcgd2Data[6]); break;
                case ProjectorCommand.Tcgd2Cyan_Z: packet.SetValueP7(Tcgd2Data[7]); break;
                case ProjectorCommand.TCGD2YellowX: packet.SetValueP7(Tcgd2Data[8]); break;
                case ProjectorCommand.Tcgd2Yellow_Z: packet.SetValueP7(Tcgd2Data[9]); break;
                case ProjectorCommand.TCGD2MagentaX: packet.SetValueP7(Tcgd2Data[10]); break;
                case ProjectorCommand.Tcgd2Magenta_Z: packet.SetValueP7(Tcgd2Data[11]); break;
                case ProjectorCommand.TCGD2WhiteX: packet.SetValueP7(Tcgd2Data[12]); break;
                case ProjectorCommand.Tcgd2White_Z: packet.SetValueP7(Tcgd2Data[13]); break;
                //
                case ProjectorCommand.HSGHueRed: packet.SetValue(HSGHueRed); break;
                // HSG values are returned exactly as stored.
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

                // Physical Setup Group
                case ProjectorCommand.AspectRatio: packet.SetValue((int)AspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)OverScan); break;
                // Reads the zoom fields directly; the DigitalZoom properties share them.
                case ProjectorCommand.DigitalZoom: packet.SetValue(_digitalZoom); break;
                case ProjectorCommand.DigitalZoomPan: packet.SetValue(_digitalZoomPan); break;
                case ProjectorCommand.DigitalZoomScan: packet.SetValue(_digitalZoomScan); break;
                case ProjectorCommand.Warp1Select: packet.SetValue((int)ActiveWarp); break;
                case ProjectorCommand.Warp1CustomMode: packet.SetValue((int)WarpCustomModeEx); break;
                // Warp2Select reports the same ActiveWarp as Warp1Select.
                case ProjectorCommand.Warp2Select: packet.SetValue((int)ActiveWarp); break;
                case ProjectorCommand.HorzKeystone: packet.SetValue(HorzKeystone); break;
                case ProjectorCommand.VertKeystone: packet.SetValue(VertKeystone); break;
                case ProjectorCommand.HorzPinBarrel: packet.SetValue(HorzPinBarrel); break;
                case ProjectorCommand.VertPinBarrel: packet.SetValue(VertPinBarrel); break;
                case ProjectorCommand.Rotation: packet.SetValue(Rotation); break;
                case ProjectorCommand.KeyStoneRotation: packet.SetValue(KeystoneRotation); break;
                case ProjectorCommand.PinBarrelKeystoneH: packet.SetValue(PinBarrelKeystoneH); break;
                case ProjectorCommand.PinBarrelKeystoneV: packet.SetValue(PinBarrelKeystoneV); break;
                case ProjectorCommand.PinBarrelRotation: packet.SetValue(PinBarrelRotation); break;
                case ProjectorCommand.PinBarrelLensThrow: packet.SetValue(PinBarrelLensThrow); break;
                case ProjectorCommand.KeystoneLensThrow: packet.SetValue(KeystoneLensThrow); break;
                // Reports one coordinate of a corner field.
                case ProjectorCommand.X1Axis: packet.SetValue(_4cornerUL.X); break;
                case ProjectorCommand.Y1Axis: packet.SetValue(_4cornerUL.Y); break;
                case ProjectorCommand.X2Axis: packet.SetValue(_4cornerUR.X); break;
                case ProjectorCommand.Y2Axis: packet.SetValue(_4cornerUR.Y); break;
                case ProjectorCommand.X3Axis: packet.SetValue(_4cornerLL.X); break;
                case ProjectorCommand.Y3Axis: packet.SetValue(_4cornerLL.Y); break;
                case ProjectorCommand.X4Axis: packet.SetValue(_4cornerLR.X); break;
                case ProjectorCommand.Y4Axis: packet.SetValue(_4cornerLR.Y); break;
                case ProjectorCommand.ArcTop: packet.SetValue(ArcTop); break;
                case ProjectorCommand.ArcBottom: packet.SetValue(ArcBottom); break;
                case ProjectorCommand.ArcLeft: packet.SetValue(ArcLeft); break;
                case ProjectorCommand.ArcRight: packet.SetValue(ArcRight); break;
                // Image Adjust Group / Picture Settings
                case ProjectorCommand.Sharpness: packet.SetValue(_sharpness); break;
                // Sharpness reads its field directly; noise reduction is cast to int.
                case ProjectorCommand.NoiseReductiont: packet.SetValue((int)NoiseReductionLevel); break;
                // Installation Group
                case ProjectorCommand.Format3D: packet.SetValue((int)Format3D); break;
                case ProjectorCommand.DarkTime3D: packet.SetValue((int)DarkTime3D); break;
                case ProjectorCommand.Dominance3D: packet.SetValue((int)Dominance3D); break;
                case ProjectorCommand.SyncRef3D: packet.SetValue((int)SyncRef3D); break;
                // The offset and the read-only status are both reported from fields.
                case ProjectorCommand.SynchOffset3D: packet.SetValue(_3dSynchOffset); break;
                case ProjectorCommand.SyncRefStatus3D: packet.SetValue(_3dSyncRefStatus); break;
                case ProjectorCommand.LaserPower: packet.SetValue(LaserPower); break;
                case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
                // Laser hours are sent back as the stored string.
                case ProjectorCommand.LaserHours: packet.SetValue(LaserHours); break;
                case ProjectorCommand.ConstantBrightness: packet.SetValue(ConstantBrightness); break;
                case ProjectorCommand.ConstantBrightnessState: packet.SetValue(ConstantBrightnessState); break;
                case ProjectorCommand.ConstantBrightnessTarget: packet.SetValue(_constantBrightnessTarget); break;
                case ProjectorCommand.MutiBrightnessControl: packet.SetValue((int)MubcEnable); break;
                case ProjectorCommand.MutiBrightnessControlGroup: packet.SetValue(_mubcGroup); break;
                case ProjectorCommand.MutiBrightnessControlRefreshTime: packet.SetValue(_mubcRefreshTime); break;
                // InstantStartup is passed to SetValue as a bool, unlike the other flags here,
                // which use SetValue01.
                case ProjectorCommand.InstantStartup: packet.SetValue(InstantStartup); break;
                //
                case ProjectorCommand.EdgeBlendStatus: packet.SetValue01(EdgeBlendStatus); break;
                case ProjectorCommand.EdgeBlendAlignPattern: packet.SetValue01(EdgeBlendAlignPattern); break;
                case ProjectorCommand.EdgeBlendLeft: packet.SetValue(EdgeBlendLeft); break;
                case ProjectorCommand.EdgeBlendTop: packet.SetValue(EdgeBlendTop); break;
                case ProjectorCommand.EdgeBlendRight: packet.SetValue(EdgeBlendRight); break;
                case ProjectorCommand.EdgeBlendBottom: packet.SetValue(EdgeBlendBottom); break;
                case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(EdgeBlendBluTop); break;
                case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(EdgeBlendBluBottom); break;
                case ProjectorCommand.EdgeBlendBLULeft: packet.SetValue(EdgeBlendBluLeft); break;
                case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(EdgeBlendBluRight); break;
                case ProjectorCommand.EdgeBlendBluRed: packet.SetValue(EdgeBlendBluRed); break;
                case ProjectorCommand.EdgeBlendBluBlue: packet.SetValue(EdgeBlendBluBlue); break;
                case ProjectorCommand.EdgeBlendBluGreen: packet.SetValue(EdgeBlendBluGreen); break;
                case ProjectorCommand.EdgeBlendBluAll: packet.SetValue(EdgeBlendBluAll); break;
                case ProjectorCommand.EdgeBlendLeftStart: packet.SetValue(EdgeBlendLeftStart); break;
                case ProjectorCommand.EdgeBlendRightStart: packet.SetValue(EdgeBlendRightStart); break;
                case ProjectorCommand.EdgeBlendTopStart: packet.SetValue(EdgeBlendTopStart); break;
                case ProjectorCommand.EdgeBlendBottomStart: packet.SetValue(EdgeBlendBottomStart); break;
                //
                case ProjectorCommand.PictureMute: 
                // Both mute commands report PictureMute, which reads the base Shutter.
                case ProjectorCommand.PictureMuteEx: packet.SetValue01(PictureMute); break;
                // Reports the base Power flag as 0 or 1.
                case ProjectorCommand.PowerSwitch: packet.SetValue01(Power); break;
                case ProjectorCommand.VgaTrackingStatus: packet.SetValue(_vgaTracking); break;
                case ProjectorCommand.VgaSyncLevelStatus: packet.SetValue(_vgaSyncLevel); break;
                case ProjectorCommand.VgaPhaseStatus: packet.SetValue(_vgaPhase); break;
                case ProjectorCommand.BlankingTop: packet.SetValue(BlankingTop); break;
                case ProjectorCommand.BlankingBottom: packet.SetValue(BlankingBottom); break;
                case ProjectorCommand.BlankingLeft: packet.SetValue(BlankingLeft); break;
                case ProjectorCommand.BlankingRight: packet.SetValue(BlankingRight); break;
                case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
                case ProjectorCommand.StartupLogo: packet.SetValue((int)StartupLogo); break;
                case ProjectorCommand.BlankScreen: packet.SetValue((int)BlankScreen); break;
                case ProjectorCommand.Trigger1: packet.SetValue((int)Trigger1); break;
                case ProjectorCommand.Trigger2: packet.SetValue((int)Trigger2); break;
                case ProjectorCommand.AutoSource: packet.SetValue01(AutoSource); break;
                case ProjectorCommand.LampSetting: packet.SetValue((int)ScreenSetting); break;
                case ProjectorCommand.HighAltitude: packet.SetValue((int)HighAltitude); break;
                case ProjectorCommand.StandbyPower: packet.SetValue((int)StandbyPower); break;
                case ProjectorCommand.StandbyPeriod: packet.SetValue((int)StandbyPeriod); break;
                case ProjectorCommand.KeyBacklight: packet.SetValue01(KeyBacklight); break;
                case ProjectorCommand.SmearReduction: packet.SetValue((int)SmearReduction); break;
                case ProjectorCommand.OutputFramerate: packet.SetValue((int)OutputFramerate); break;
                // Menu Setting Group
                case ProjectorCommand.MemoryRecall: packet.SetValue((int)RecallPreset); break;
                // Matched so the call returns true without putting a value on the packet, and the
                // command keeps its identity.
                case ProjectorCommand.MemoryRecallEx: break; // Write Only
                case ProjectorCommand.MenuLanguage: packet.SetValue((int)OSDLanguage); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPos); break;
                case ProjectorCommand.MenuTransparency: packet.SetValue((int)OSDTransparency); break;
                case ProjectorCommand.OSDTimer: packet.SetValue((int)OSDTimer); break;
                case ProjectorCommand.OSDMessageBox: packet.SetValue01(OSDMessageBox); break;
                case ProjectorCommand.OSDRotation: packet.SetValue((int)OSDRotation); break;
                // LAN Settings Group
                case ProjectorCommand.NetworkLanDhcp: packet.SetValue01(LanDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
                case ProjectorCommand.NETWORK_LAN_GATEWAY: packet.SetValue(LanGateway); break;
                case ProjectorCommand.NETWORK_LAN_DNS: packet.SetValue(LanDNS); break;
                case ProjectorCommand.NETWORK_LAN_AMX_CONTROL: packet.SetValue01(LanAmxControl); break;
                // Reads the field directly; the LanMac property shares it.
                case ProjectorCommand.NetworkLanMac: packet.SetValue(_lanMac); break;
                // IR Group
                case ProjectorCommand.IrSwitch: packet.SetValue01(IREnable); break;
                // IR switch and code mirror the IR Group cases in SetCommandValue.
                case ProjectorCommand.IRCode: packet.SetValue(IRCode); break;
                // PIP Group
                case ProjectorCommand.PipMode: packet.SetValue01(PipMode); break;
                case ProjectorCommand.PipInput: packet.SetValue((int)PipInput); break;
                case ProjectorCommand.PipPosition: packet.SetValue((int)PipPosition); break;
                // MISC Group
                case ProjectorCommand.AutoPowerOn: packet.SetValue01(AutoPowerOn); break;
                case ProjectorCommand.AutoPowerOff: packet.SetValue01(AutoPowerOff); break;
                case ProjectorCommand.SchedulePower: packet.SetValue01(SchedulePower); break;
                // Schedule strings go out through the day and time setters; empty strings are
                // passed through as they are.
                case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(Schedule1OnDay); break;
                case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(Schedule1OnTime); break;
                case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(Schedule1OffDay); break;
                case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(Schedule1OffTime); break;
                case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(Schedule2OnDay); break;
                case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(Schedule2OnTime); break;
                case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(Schedule2OffDay); break;
                case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(Schedule2OffTime); break;
                case ProjectorCommand.Date: packet.SetDateValue(Date); break;
                case ProjectorCommand.Time: packet.SetTimeValue(Time); break;
                case ProjectorCommand.TimeZone: packet.SetValue(TimeZone); break;
                case ProjectorCommand.Hotkey1: packet.SetValue((int)Hotkey1); break;
                case ProjectorCommand.Hotkey2: packet.SetValue((int)Hotkey2); break;
                case ProjectorCommand.Hotkey3: packet.SetValue((int)Hotkey3); break;
                case ProjectorCommand.PicMuteConfig: packet.SetValue((int)PicMuteConfig); break;
                case ProjectorCommand.PicMuteFadeIn: packet.SetValue((int)PicMuteFadeIn); break;
                case ProjectorCommand.PicMuteFadeOut: packet.SetValue((int)PicMuteFadeOut); break;
                case ProjectorCommand.EdidModeHDMI1: packet.SetValue((int)EdidModeHdmi1); break;
                case ProjectorCommand.EdidModeHdmi2: packet.SetValue((int)EdidModeHdmi2); break;
                case ProjectorCommand.EdidModeHdmi3: packet.SetValue((int)EdidModeHdmi3); break;
                case ProjectorCommand.EdidModeHdmi4: packet.SetValue((int)EdidModeHdmi4); break;
                case ProjectorCommand.EdidModeHdbt: packet.SetValue((int)EdidModeHdbt); break;
                case ProjectorCommand.EdidModeDp: packet.SetValue((int)EdidModeDp); break;
                // Info - Read_Only
                case ProjectorCommand.ErrorStatus: packet.SetValue((int)ErrorStatus); break;
                // Model name and serial number come from base state, not from fields of this
                // class.
                case ProjectorCommand.ModelName: packet.SetValue(ProjectorName); break;
                case ProjectorCommand.SerialNo: packet.SetValue(Information.SerialNo); break;
                case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;
                // Signal, frequencies, clock, hours, version and active source come from response
                // text, or from empty strings after ResetDefaults.
                case ProjectorCommand.InputResolution: packet.SetValue(Signal); break;
                case ProjectorCommand.HorzFreq: packet.SetValue(HRefresh); break;
                case ProjectorCommand.VertFreq: packet.SetValue(VRefresh); break;
                case ProjectorCommand.PixelClock: packet.SetValue(PixelClock); break;
                case ProjectorCommand.UsageTimeHour: packet.SetValue(TotalHours); break;
                case ProjectorCommand.SoftwareVersion: packet.SetValue(SoftVersion); break;
                case ProjectorCommand.InputSelectStatus: packet.SetValue(ActiveSource); break;
                //
                default:
                    // Action commands have no value to report, but still count as known.
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    // For a real projector, an unmatched command trips a debug assertion and is
                    // rewritten to Unknown, which is the marker CreateWritePackets uses to drop
                    // the packet. A virtual projector skips both, so its packet keeps the original
                    // command.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Unknown;
                    }
                    // The caller learns about the miss from this false return value in both modes.
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Executes the target command only, ignoring the packet's value.
        /// Typically used for get status commands.
        /// </summary>
        /// <param name="packet">The data packet.</param>
        /// <returns>>True if command is executeable.</returns>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null) return false;
            packet.ResetParseError();
            bool ret = true;
            // Only LampHour and TiWrTest change state. LampHour puts the object into the Eco
            // status with a fixed signal string, and TiWrTest returns it to Normal with an empty
            // signal. Every other command passes through with no state change.
            switch (packet.Command)
            {
                case ProjectorCommand.LampHour: 
                    ErrorStatus = ErrorStatus.Eco;  // TiTan 
                    _signal = "1920x1200@60Hz RB";  // To mach GroupGui
                    break;
                case ProjectorCommand.TiWrTest: 
                    ErrorStatus = ErrorStatus.Normal; 
                    _signal = string.Empty;         // To mach GroupGui
                    break;
            }
            // Every non-null packet, including these two, gets an empty string as its value, and
            // the method returns true.
            packet.SetValue(string.Empty);
            return ret;
        }

        /// <summary>
        /// Populate Model data from good data packet command responses.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only data-packet responses without an error reach SetCommandValue. Its return value
            // is ignored, so unknown commands are dropped without notice. The base handler runs
            // afterwards in every case and sees the already updated state.
            if ((e.Response.IsDataPacket) && (!e.Response.IsError))
            {
                SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Public, so it can run again later. Each call reseeds the listed numeric fields from
        /// ProjectorParameters.Parameters; like any Dictionary indexer, it throws
        /// KeyNotFoundException if a listed command is missing. Auto-properties with initializers
        /// are not reset.
        /// </summary>
        public void ResetDefaults()
        {
            _laserStatus = 0;
            // The 3D sync status and offset take their defaults from the InvertSignalGet and
            // NumericSync entries.
            _3dSyncRefStatus = ProjectorParameters.Parameters[ProjectorCommand.InvertSignalGet].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.NumericSync].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            // Saturation takes its default from the Chroma entry. The VGA, zoom and temperature
            // fields below also read entries whose names differ from the field.
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Chroma].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.FineSync].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.TrackingAdjust].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.SyncLevelAdjust].Default;
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPanning].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.Digital_shift].Default;
            // TotalHours starts from the CumulativeLightSource default until a UsageTimeHour
            // response arrives.
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.CumulativeLightSource].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.AmbientTempInfo].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RadiatorInTempInfo].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTempInfo].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LampTemp_1].Default;
            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LampTemp_2].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;
            _mubcGroup = ProjectorParameters.Parameters[ProjectorCommand.MubcGroup].Default;
            _mubcRefreshTime = ProjectorParameters.Parameters[ProjectorCommand.MubcRefreshTime].Default;

            // Strings are replaced only when null, so a later call keeps any text already
            // received. Only on a fresh object do they change, from null to empty.
            if (_signal == null) _signal = string.Empty;
            if (_hRefresh == null) _hRefresh = string.Empty;
            if (_vRefresh == null) _vRefresh = string.Empty;
            if (_pixelClock == null) _pixelClock = string.Empty;
            if (_softVersion == null) _softVersion = string.Empty;
            if (_atmosAltitude == null) _atmosAltitude = string.Empty;
            if (_atmosPressure == null) _atmosPressure = string.Empty;
            if (_acVoltage == null) _acVoltage = string.Empty;
            if (_activeSource == null) _activeSource = string.Empty;
        }

        /// <summary>
        /// Gets the parameter dictionary.
        /// </summary>
        /// <returns></returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Returns ProjectorParameters.Parameters as it is; this class adds or removes nothing.
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Gets the category parameters.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Starts as null and stays null for the Power category while GetPowerStatus is false,
            // so callers must handle a null list.
            List<ProjectorCommand> parameters = null;
            if (category == CommandCategory.Power)
            {
                if (GetPowerStatus())
                {
                    // While powered on, the Power category offers just these four commands.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.InputSelect, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.PictureMuteEx, ProjectorCommand.LensType });
                }
            }
            else if (category == CommandCategory.ImageControl)
            {
                // ImageControl returns the table's own list for that category.
                parameters = ProjectorParameters.GetParameters(CommandCategory.ImageControl);
            }
            else if (category == CommandCategory.ImagePicture)          // Titan combined two groups into ImageControl
            {
                // ImagePicture returns the ImageControl entries followed by the ImagePicture
                // entries, in that order.
                parameters = ProjectorParameters.GetParameters(CommandCategory.ImageControl);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.ImagePicture));
            }
            else if (category == CommandCategory.ColorControl)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.ColorControl);
            }
            else if (category == CommandCategory.AdvColor)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.AdvColor);
                // List.Remove drops only the first ErrorCode entry and does nothing if there is
                // none.
                parameters.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.PhysicalSetup)
            {
                // Physical setup is narrowed to the three lens commands, whatever the table lists
                // for that category.
                parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.LensLock, ProjectorCommand.LensType, ProjectorCommand.LensThrow });
            }
            else if (category == CommandCategory.TCGD1)
            {
                // 
                // Used by Lamp Group to set default Range and Decimal Places for TCGD members
                //
                parameters = ProjectorParameters.GetParameters(CommandCategory.TCGD1);
                // The combined list runs TCGD1, then ColorControl, then TCGD2.
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.ColorControl));
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.TCGD2));
            }
            else if (category == CommandCategory.Misc)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Misc);
                // StandbyPower is appended at the end. If Misc already contains it, List.Add
                // leaves it in the list twice.
                parameters.Add(ProjectorCommand.StandbyPower);
            }

            else parameters = ProjectorParameters.GetParameters(category);
            // Any category not singled out above goes straight to the parameter table.
            return parameters;
        }

        /// <summary>
        /// Gets a list of commands that fall under the target parameter flags.
        /// </summary>
        /// <param name="flags">The flags.</param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Passes the flags straight to the parameter table.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates the packets necessary to read the target commands.
        /// </summary>
        /// <param name="parameters">The commands.</param>
        /// <returns></returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Each requested command is looked up in ProjectorParameters.Parameters. Write-only
            // commands are skipped, and every other one becomes an empty read packet addressed
            // with MAC. The output keeps the input order and can be shorter; for example, three
            // commands with one write-only give two packets.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                if (param.WriteOnly == false)
                {
                    packets.Add(new DataPacket(param.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Creates the packets necessary to write the target commands.
        /// </summary>
        /// <param name="parameters">The commands.</param>
        /// <returns></returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Read-only commands are skipped. For the rest, a packet is created and filled by
            // GetCommandValue. Packets whose command GetCommandValue turned into Unknown are
            // dropped, so on a real projector a command this class cannot report is never sent.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                if (param.ReadOnly == false)
                {
                    DataPacket dat = new DataPacket(param.Command, MAC);
                    GetCommandValue(dat);
                    if (dat.Command != ProjectorCommand.Unknown)
                        packets.Add(dat);
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Saves all settings to file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public override void SaveSettings(string fileName)
        {
            // ProjectorBackupFile does the actual writing, using this object's members.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores all settings from file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public override void RestoreSettings(string fileName)
        {
            // Restoring hands this object to ProjectorBackupFile, which fills its members from the
            // file.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Copies only power and shutter from a status snapshot. Because PictureMute reads Shutter,
        /// this also updates the picture-mute state.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Alias for the base Shutter flag. Both mute commands and GetStatusSettings go through it.
        /// </summary>
        public bool PictureMute
        {
            get { return Shutter; }
            set { Shutter = value; }
        }

        /// <summary>
        /// Plain read of the base Power flag; GetCategoryParameters uses it to decide the Power
        /// category.
        /// </summary>
        public bool GetPowerStatus()
        {
            return Power;
        }

        /// <summary>
        /// The VGA properties share the fields that the VGA status responses write.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        public int VGATracking
        {
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
        }

        public int VGASyncLevel
        {
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
        }

        /// <summary>
        /// ActiveSource and the signal properties below are read-only. They are filled from
        /// responses, or by InitVirtualProjector and ExeCommandOnly.
        /// </summary>
        public string ActiveSource
        {
            get { return _activeSource; }
        }

        public string Signal
        {
            get { return _signal; }
        }

        public string HRefresh
        {
            get { return _hRefresh; }
        }

        public string VRefresh
        {
            get { return _vRefresh; }
        }

        public string PixelClock
        {
            get { return _pixelClock; }
        }

        /// <summary>
        /// Seeded from the DigitalZoom, DigitalPanning and Digital_shift defaults. The command
        /// switches access these fields directly.
        /// </summary>
        public int DigitalZoom
        {
            get { return _digitalZoom; }
            set { _digitalZoom = value; }
        }

        public int DigitalZoomPan
        {
            get { return _digitalZoomPan; }
            set { _digitalZoomPan = value; }
        }

        public int DigitalZoomScan
        {
            get { return _digitalZoomScan; }
            set { _digitalZoomScan = value; }
        }

        /// <summary>
        /// Gets the active warp.
        /// The ActiveWarp is retrieved from the projector via SetCommandValue
        /// </summary>
        /// <returns>The active warp object.</returns>
        public WarpMode GetWarpMode()
        {
            // Returns ActiveWarp, which both Warp1Select and Warp2Select responses write.
            return ActiveWarp;
        }

        #endregion

        public override bool CanSetIPByUDP
        {
            // Always true for this model.
            get { return true; }
        }
    }
}
