/*
 * Keeps an in-memory mirror of one projector model's settings and moves values between that mirror
 * and DataPacket messages. GetCommandValue copies a property into an outgoing packet, and
 * SetCommandValue parses a packet back into the matching property. OnCommandSent passes every
 * successful data response through SetCommandValue, so values read from the device land in the
 * same properties that write packets are built from. CreateWritePackets fills each packet through
 * GetCommandValue and drops any packet whose Command was reset to None. The IGroupProjector
 * members translate shared group enums into this model's enums, and the gamut tables are
 * fixed-size arrays created in Init and addressed by fixed indexes.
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

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    /// <summary>
    /// The group and warp interface members are implemented explicitly, so they are reachable only
    /// through a reference typed as IGroupProjector or IWarpProjector, not through a variable of
    /// this class. The gamut, picture-mute and edge-blend members are public, so they are reachable
    /// either way.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IPicMuteProjector, IEdgeBlendData
    {
        #region Constants

        /// <summary>
        /// Length of McgdData. The Mcgd cases in GetCommandValue and SetCommandValue use indexes 0
        /// through 7, taking green, red, blue and white in turn, each as an X then a Y value. For
        /// example, McgdBlueX is index 4 and McgdWhiteY is index 7. A smaller size makes the upper
        /// cases throw IndexOutOfRangeException.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of Tcgd1Data and of Tcgd2Data. Indexes 0 through 7 follow the Mcgd layout, and
        /// magenta, yellow and cyan follow at 8 through 13, each as an X then a Y value. For
        /// example, TCGD2YellowX maps to index 10 and TCGD1CyanY to index 13.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Port number returned by IWarpProjector.ConnectionPort. The host half of the warp address
        /// comes from LanIP when the property is read, so only the port is fixed.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        /// <summary>
        /// Fixed count of the table gamut arrays, matching Tcgd1Data and Tcgd2Data. It is a
        /// constant answer and is not derived from the arrays themselves.
        /// </summary>
        public int TcgdCount { get { return 2; } }
        #endregion

       

        #region Private Fields

        /// <summary>
        /// Backing fields for the Corner4 properties. Point is a value type, so each Corner4 getter
        /// returns a copy. GetCommandValue and SetCommandValue read and write X and Y on these
        /// fields directly, because an assignment such as Corner4UL.X = 5 through the property
        /// would not compile.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
       


        #endregion

        #region Public Fields

        /// <summary>
        /// Init creates this array with MCGD_TABLE_SIZE entries. Because the setter is protected, a
        /// derived class can swap the array, but a replacement must still hold eight values, or the
        /// Mcgd command cases index past its end.
        /// </summary>
        public float[] McgdData { get; protected set; }
        /// <summary>
        /// First table gamut array, addressed only by the TCGD1 commands.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; }      // Table Color Gamut Data 14 values
        /// <summary>
        /// Second table gamut array, addressed only by the TCGD2 commands and laid out the same way
        /// as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; }      // Table Color Gamut Data 14 values
                       

        #endregion

        #region Public Properties

        /// <summary>
        /// Enum properties like this one are filled by SetCommandValue through DataPacket.GetEnum
        /// with the enum's type and a cast. GetCommandValue sends them out as their int value, so
        /// the enum's underlying numbers are what travel in packets.
        /// </summary>
        public InputMV Input { get; set; }
        /// <summary>
        /// Set directly by the Input command in SetCommandValue, and also by the IGroupProjector
        /// test-pattern mapping, which translates shared group values into TestPattern1 members.
        /// </summary>
        public TestPattern1 TestPattern { get; set; }
        public Gamma Gamma { get; set; }        
        public LaserMode LaserMode { get; set; }
        public Overscan OverScan { get; set; }
        public AspectRatio AspectRatio { get; set; }
       
       
        /// <summary>
        /// Written by the Orientation command and by the group orientation mapping, which turns
        /// Desktop group values into TableTop members and Ceiling group values into Ceiling
        /// members.
        /// </summary>
        public Orientation Orientation { get; set; }

        /// <summary>
        /// The group dominance mapping stores Normal for a Left request and Reverse for a Right
        /// request. The Dominance3D command stores whatever enum value the packet carries.
        /// </summary>
        public Dominance3D Dominance3D { get; set; }
        public Format3D Format3D { get; set; }
        public DarkTime3D DarkTime3D { get; set; }
        public SyncRef3D SyncRef3D { get; set; }        
        /// <summary>
        /// Plain int offset that SetCommandValue fills with GetIntegerValue and GetCommandValue
        /// sends back with SetValue. No range check is applied in either direction.
        /// </summary>
        public int SynchOffset3D { get; set; }
        /// <summary>
        /// Sent with SetValue01 and read back with GetBoolValue, the boolean pair used by every
        /// on/off setting in both command switches.
        /// </summary>
        public bool DLPLink3D { get; set; }

        /// <summary>
        /// ColorTemp only takes effect in the mirror together with ColorMode. The group
        /// color-temperature and gamut setters write both, while the ColorTemp command writes only
        /// this property.
        /// </summary>
        public ColorTemp ColorTemp { get; set; }
        public ColorMode ColorMode { get; set; }
        /// <summary>
        /// Written with ColorMode = ColorMax by the group gamut setter for HDTV, Peak, User1 and
        /// User2. The ColorMax command sets it alone.
        /// </summary>
        public ColorMax ColorMax { get; set; }
        /// <summary>
        /// Changed by the group gamut setter only for GroupGamut.Auto. That case leaves ColorMode,
        /// ColorTemp and ColorMax untouched.
        /// </summary>
        public ColorSpace ColorSpace { get; set; }
        public bool StartupLogo { get; set; }
       
        public BlankScreen1 BlankScreen { get; set; }

        public Trigger Trigger1 { get; set; }
        public Trigger Trigger2 { get; set; }
        /// <summary>
        /// RecallPreset can be read and written from anywhere. Both command switches carry it as a
        /// MemoryPreset enum.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; }
        /// <summary>
        /// The private getter means outside code can only assign this value. GetCommandValue still
        /// reads it to fill a SavePreset packet. SetCommandValue has no SavePreset case, so device
        /// responses never change it.
        /// </summary>
        public MemoryPreset SavePreset { private get; set; }
        public OSDLanguage1 OSDLanguage { get; set; }       
        public OSDMenuPosition OSDMenuPos { get; set; }       
        public OSDTransparency OSDTransparency { get; set; }        
        public OSDTimer OSDTimer { get; set; }
        public bool OSDMessageBox { get; set; }

        /// <summary>
        /// These picture-in-picture settings travel both ways. PipMode is sent as a 0/1 boolean,
        /// and PipInput and PipPosition are sent as enum numbers.
        /// </summary>
        public bool PipMode { get; set; }       
        public PipInputMV PipInput{ get; set; }        
        public PipPosition PipPosition { get; set; }
       
        /// <summary>
        /// Returns a copy of the stored Point, so changing X or Y on the returned value leaves the
        /// mirror unchanged. Assign a whole Point to update a corner, or use the per-coordinate
        /// commands, which write the backing field.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }
        
        /// <summary>
        /// Arc corrections are plain ints, each with its own command in both switches. No limits
        /// are applied here, so any integer parsed from a packet is stored.
        /// </summary>
        public int ArcTop { get; set; }
        public int ArcBottom { get; set; }
        public int ArcLeft { get; set; }
        public int ArcRight { get; set; }

        
        /// <summary>
        /// Carried as a WarpCustomMode2 enum number by the WarpCustomMode command in both switches.
        /// </summary>
        public WarpCustomMode2 WarpCustomMode { get; set; }
        /// <summary>
        /// Tilt and AltitudeInfo have cases only in SetCommandValue. They can be filled from device
        /// responses, but a write packet for them gets no value from GetCommandValue.
        /// </summary>
        public Tilt Tilt { get; set; }             
        public AltitudeInfo AltitudeInfo { get; set; }

        #endregion

        #region Public Methods
        #region Init
        /// <summary>
        /// Passes no ProjectorInformation to the base. Init still runs, so the gamut arrays exist
        /// before any Mcgd or TCGD packet is handled.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// The base constructor receives the information first. Then the same Init runs as in the
        /// parameterless constructor, so both paths leave the gamut arrays in the same state.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Tags the model type and allocates the three gamut arrays. It must run before any Mcgd or
        /// TCGD command is processed, because those cases index into the arrays and a null array
        /// throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.MVisionLaser18K);
            // A new float array holds 0 in every slot, so a gamut value that has never been read
            // from the device goes out as zero through GetCommandValue.
            McgdData = new float[MCGD_TABLE_SIZE];
            Tcgd1Data = new float[TCGD_TABLE_SIZE];
            Tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
        #endregion

        /// <summary>
        /// Seeds status readouts with fixed values so that a virtual projector has non-empty
        /// service data. ErrorStatus starts as Error and Signal as the same text that
        /// ExeCommandOnly sets on PowerOn, so a virtual unit looks the same as one just powered on.
        /// </summary>
        public override void InitVirtualProjector()
        {
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)"; 
            Signal = "1920x1200@60Hz RB";
            ACVoltage = "50"; 
            TiltDegree = 30; 
            PortraitDegree = 40; 
            LanIP = "1.2.3.4"; 
            LanSubnet = "1.0.0.0"; 
            LanGateway = "4.3.2.1"; 
            LanDNS = "1.1.1.1";
            TotalHours = 12345;
            ErrorStatus = ErrorStatus.Error;
        }

        #region Group methods and properties

        /// <summary>
        /// Maps a group on/off switch onto Format3D. True selects Format3D.Auto and false selects
        /// Format3D.Off. Dark time, dominance and the other 3D properties are left as they are.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            Format3D = enabled ? Format3D.Auto : Format3D.Off;
        }

        /// <summary>
        /// Stores the TestPattern1 member that matches the shared group pattern. A group value with
        /// no case reaches the empty default branch and leaves TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    this.TestPattern = TestPattern1.Blue;
                    break;
                case GroupTestPattern.CheckerBoard:
                    this.TestPattern = TestPattern1.ANSICheckBoard;                    
                    break;
                case GroupTestPattern.ColourBar:
                    this.TestPattern = TestPattern1.ColourBar;                    
                    break;
                case GroupTestPattern.GreyHorizontal:
                    this.TestPattern = TestPattern1.GreyHorizontal;
                    break;
                case GroupTestPattern.GreyVertical:
                    this.TestPattern = TestPattern1.GreyVertical;
                    break;
                case GroupTestPattern.White:
                    this.TestPattern = TestPattern1.White;
                    break;
                case GroupTestPattern.Off:
                    this.TestPattern = TestPattern1.Off;
                    break;
                case GroupTestPattern.AlignmentGrid:
                     this.TestPattern = TestPattern1.AlignmentGrid;
                     break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the model-specific number that the matching setter would store for the given
        /// group value, not the current TestPattern. For example, GroupTestPattern.White returns
        /// (int)TestPattern1.White whatever pattern is active. A value with no mapping returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    return (int)TestPattern1.Blue;                    
                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern1.ANSICheckBoard;                    
                case GroupTestPattern.ColourBar:
                    return (int)TestPattern1.ColourBar;                    
                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern1.GreyHorizontal;                    
                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern1.GreyVertical;                    
                case GroupTestPattern.White:
                    return (int)TestPattern1.White;                    
                case GroupTestPattern.Off:
                    return (int)TestPattern1.Off;                    
                case GroupTestPattern.AlignmentGrid:
                     return (int)TestPattern1.AlignmentGrid;                    
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Translates the shared group input into InputMV and stores it in Input. For example,
        /// GroupInput.SDI3G becomes InputMV.ThreeGSDI. Group inputs outside the six cases leave
        /// Input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    Input = InputMV.HDMI1;
                    break;
                case GroupInput.HDMI2:
                    Input = InputMV.HDMI2;
                    break;
                case GroupInput.HDBaseT:                    
                    Input = InputMV.HDBaseT;
                    break;
                case GroupInput.SDI3G:
                    Input = InputMV.ThreeGSDI;
                    break;
                case GroupInput.DisplayPort1:
                    Input = InputMV.DisplayPort1;
                    break;
                case GroupInput.DisplayPort2:
                    Input = InputMV.DisplayPort2;
                    break;                
                default:
                    break;
            }
        }

        /// <summary>
        /// Lists the same six pairs as the input setter. Both switches must stay in step, or a
        /// group client would read back a number that SetGroupParameter never stores.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)InputMV.HDMI1;                    
                case GroupInput.HDMI2:
                    return (int)InputMV.HDMI2;
                case GroupInput.HDBaseT:
                    return (int)InputMV.HDBaseT;
                case GroupInput.SDI3G:
                    return (int)InputMV.ThreeGSDI;
                case GroupInput.DisplayPort1:
                    return (int)InputMV.DisplayPort1;
                case GroupInput.DisplayPort2:
                    return (int)InputMV.DisplayPort2;                 
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// The front/rear choice is kept, and desktop becomes TableTop. For example,
        /// GroupOrientation.DesktopRear stores Orientation.RearTableTop and CeilingFront stores
        /// Orientation.FrontCeiling.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    Orientation = Orientation.FrontTableTop;
                    break;
                case GroupOrientation.DesktopRear:
                    Orientation = Orientation.RearTableTop;
                    break;
                case GroupOrientation.CeilingFront:
                     Orientation = Orientation.FrontCeiling;
                     break;
                case GroupOrientation.CeilingRear:
                    Orientation = Orientation.RearCeiling;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the Orientation number for the group value without reading the current
        /// Orientation. Unmapped group values return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation.RearCeiling;
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Copies the gamma choice member for member by name. For example, GroupGamma.G235 stores
        /// Gamma.G235 and SCurve stores Gamma.SCurve. Any other value leaves Gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    Gamma = Gamma.G10;
                    break;
                case GroupGamma.G18:
                    Gamma = Gamma.G18;
                    break;
                case GroupGamma.G20:
                     Gamma = Gamma.G20;
                     break;
                case GroupGamma.G22:
                    Gamma = Gamma.G22;
                    break;
                case GroupGamma.G235:
                    Gamma = Gamma.G235;
                    break;
                case GroupGamma.G25:
                    Gamma = Gamma.G25;
                    break;
                case GroupGamma.SCurve:
                        Gamma = Gamma.SCurve;
                        break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamma number that the setter above stores for the same group value, or -1
        /// when there is no mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)Gamma.G10;                    
                case GroupGamma.G18:
                    return (int)Gamma.G18;                    
                case GroupGamma.G20:
                    return (int)Gamma.G20;                    
                case GroupGamma.G22:
                    return (int)Gamma.G22;                    
                case GroupGamma.G235:
                    return (int)Gamma.G235;                    
                case GroupGamma.G25:
                    return (int)Gamma.G25;
                case GroupGamma.SCurve:
                    return (int)Gamma.SCurve;
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Each case writes ColorMode = ColorTemperature as well as ColorTemp. A group temperature
        /// request therefore also moves the mode away from ColorMax if that mode was selected.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                     ColorMode = ColorMode.ColorTemperature;
                     ColorTemp = ColorTemp.C6500K;
                     break;
                case GroupColorTemp.C7500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns only the ColorTemp number. The ColorMode change that the matching setter also
        /// makes is not part of the result.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    return (int)ColorTemp.Native;                    
                case GroupColorTemp.C3200K:
                    return (int)ColorTemp.C3200K;                    
                case GroupColorTemp.C5400K:
                    return (int)ColorTemp.C5400K;                    
                case GroupColorTemp.C6500K:
                    return (int)ColorTemp.C6500K;                    
                case GroupColorTemp.C7500K:
                    return (int)ColorTemp.C7500K;                    
                case GroupColorTemp.C9300K:
                    return (int)ColorTemp.C9300K;                    
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Spreads one group gamut value over several properties. Auto sets only ColorSpace. Native
        /// and the kelvin values set ColorMode to ColorTemperature plus a ColorTemp. HDTV, Peak,
        /// User1 and User2 set ColorMode to ColorMax plus a ColorMax. For example, GroupGamut.Peak
        /// stores ColorMode.ColorMax with ColorMax.Peak and leaves ColorTemp as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto:
                    ColorSpace = ColorSpace.Auto;
                    break;
                case GroupGamut.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupGamut.HDTV:
                     ColorMode = ColorMode.ColorMax;
                     ColorMax = ColorMax.HDTV;
                     break;
                case GroupGamut.Peak:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.Peak;
                    break;
                case GroupGamut.User1:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.User1;
                    break;
                case GroupGamut.User2:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.User2;
                    break;
                case GroupGamut.C3200K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;                
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Native and the five kelvin entries have a case, and each returns a ColorTemp
        /// number. Auto, HDTV, Peak, User1 and User2 reach the default branch and return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K:
                    return (int)ColorTemp.C9300K;
                case GroupGamut.Native:
                    return (int)ColorTemp.Native;                
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Four group names carry over directly, while GroupFormat3D.Sequential is stored as
        /// Format3D.FrameSequential. Values with no case leave Format3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    Format3D = Format3D.Auto;
                    break;
                case GroupFormat3D.SideBySide:
                    Format3D = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    Format3D = Format3D.TopAndBottom;
                    break;
                case GroupFormat3D.DualPipe:
                    Format3D = Format3D.DualPipe;
                    break;
                case GroupFormat3D.Sequential:
                    Format3D = Format3D.FrameSequential;
                    break;                
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the Format3D number for the group value. Sequential is answered with
        /// FrameSequential, the same pairing the setter uses.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return (int)Format3D.Auto;                    
                case GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;                    
                case GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;                    
                case GroupFormat3D.DualPipe:
                    return (int)Format3D.DualPipe;                    
                case GroupFormat3D.Sequential:
                    return (int)Format3D.FrameSequential;                    
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Has an empty body, so a group frame-rate request changes nothing on this model. The
        /// matching getter returns -1 for every input.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// Converts the group's µs-named members to this model's us-named ones. For example,
        /// GroupDarkTime3D.t1300µs becomes DarkTime3D.t1300us. The three listed times are the only
        /// ones handled.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs:
                    DarkTime3D = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs:
                    DarkTime3D = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t1950µs:
                     DarkTime3D = DarkTime3D.t1950us;
                     break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the DarkTime3D number for each of the three group times, or -1 for any other
        /// value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;                    
                case GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;                    
                case GroupDarkTime3D.t1950µs:
                    return (int)DarkTime3D.t1950us;                    
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Group Left becomes Dominance3D.Normal and Right becomes Dominance3D.Reverse. Any other
        /// value leaves Dominance3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    Dominance3D = Dominance3D.Normal;
                    break;
                case GroupDominance3D.Right:
                    Dominance3D = Dominance3D.Reverse;
                        break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the Dominance3D number for Left or Right with the same pairing as the setter,
        /// and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Normal;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Reverse;
                default:
                    break;
            }

            return -1;
        }
        #endregion

        #region Edge Blending methods

        /// <summary>
        /// Builds a new dictionary on every read. It takes all ParameterInfo entries in the
        /// EdgeBlend category and keeps those whose command appears in the switch, keyed by that
        /// command, so the switch acts as a whitelist. Any exception is swallowed, and the entries
        /// added so far are returned, which may be an empty table.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

                try
                {
                    // Both the category list and the whitelist below decide the contents. An entry
                    // is kept only if ProjectorParameters lists it under EdgeBlend and its command
                    // is named in the switch.
                    ParameterInfo[] commands = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
                    ProjectorCommand command = ProjectorCommand.None;
                    bool cmdFound = false;
                    foreach (ParameterInfo cmd in commands)
                    {
                        switch (cmd.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus: command = ProjectorCommand.EdgeBlendStatus; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendAlignPattern: command = ProjectorCommand.EdgeBlendAlignPattern; cmdFound = true; break;

                            case ProjectorCommand.EdgeBlendLeft: command = ProjectorCommand.EdgeBlendLeft; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendTop: command = ProjectorCommand.EdgeBlendTop; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendRight: command = ProjectorCommand.EdgeBlendRight; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBottom: command = ProjectorCommand.EdgeBlendBottom; cmdFound = true; break;

                            case ProjectorCommand.EdgeBlendBLUTop: command = ProjectorCommand.EdgeBlendBLUTop; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUBottom: command = ProjectorCommand.EdgeBlendBLUBottom; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLULeft: command = ProjectorCommand.EdgeBlendBLULeft; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLURight: command = ProjectorCommand.EdgeBlendBLURight; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLURed: command = ProjectorCommand.EdgeBlendBLURed; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUBlue: command = ProjectorCommand.EdgeBlendBLUBlue; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUGreen: command = ProjectorCommand.EdgeBlendBLUGreen; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUAll: command = ProjectorCommand.EdgeBlendBLUAll; cmdFound = true; break;

                            case ProjectorCommand.EdgeBlendTopStart: command = ProjectorCommand.EdgeBlendTopStart; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBottomStart: command = ProjectorCommand.EdgeBlendBottomStart; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendLeftStart: command = ProjectorCommand.EdgeBlendLeftStart; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendRightStart: command = ProjectorCommand.EdgeBlendRightStart; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendGammaAdjust: command = ProjectorCommand.EdgeBlendGammaAdjust; cmdFound = true; break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust: command = ProjectorCommand.EdgeBlendBLUGammaAdjust; cmdFound = true; break;
                            
                            // A command outside the whitelist resets both locals. This stops the
                            // previous entry's match from leaking into this iteration and adding a
                            // wrong key.
                            default:
                                command = ProjectorCommand.None;
                                cmdFound = false;
                                break;
                        }
                        if (cmdFound)
                        {
                            // Uses indexer assignment instead of Add, so a command listed twice
                            // replaces the earlier entry instead of throwing ArgumentException,
                            // and the last entry wins.
                            table[command] = cmd;
                        }                        
                    }
                    
                }
                catch (Exception)
                {
                }
                // Reached after a full loop or after a swallowed exception. Callers cannot tell a
                // failed build from a category that simply has fewer whitelisted entries.
                return table;
            }
        }
        #endregion
        #region Warp methods, properties and fields

        #region WarpProcessor

        /// <summary>
        /// Explicitly implemented auto-property that holds the enable flag set through
        /// IWarpProjector.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get; set; }

        /// <summary>
        /// Fixed warp description for this model: a DPIChips processor reached over Ethernet. The
        /// next members supply the address parts.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.DPIChips; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.Ethernet; }
        }

        /// <summary>
        /// Fixed at false, so warp clients are told this model offers no overlay.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// Reads LanIP each time it is called. A LanIP response handled by SetCommandValue, or the
        /// seed value in InitVirtualProjector, therefore changes the warp target at once.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return LanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// Explicitly implemented storage for a serial port name that the interface requires.
        /// </summary>
        string IWarpProjector.ComPort { get; set; }

        #endregion
        #endregion

        #region GetCommandValue, SetCommandValue and ExeCommandOnly methods

        /// <summary>
        /// Copies one property into packet, chosen by packet.Command. Ints and strings use
        /// SetValue, booleans use SetValue01, gamut floats use SetValueP7, and schedule days, times
        /// and the date use their own setters. Enums are cast to int. Returns true when a value was
        /// written or the command is an action, and false for a null packet or an unknown command.
        /// CreateWritePackets depends on this method to give each write packet its payload.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool result = true;
            switch (packet.Command)
            {
                case ProjectorCommand.Input:
                    packet.SetValue((int)Input);
                    break;
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)TestPattern);
                    break;
                case ProjectorCommand.LensLock:
                    // Booleans go out through SetValue01, the counterpart of the GetBoolValue call
                    // that SetCommandValue uses for the same command.
                    packet.SetValue01(LensLock);
                    break;
                case ProjectorCommand.Brightness:
                    packet.SetValue(Brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(Contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue((int)Gamma);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(Hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(Saturation);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue01(Freeze);
                    break;
                case ProjectorCommand.PictureMode:
                    packet.SetValue((int)PictureMode);
                    break;
                case ProjectorCommand.DynamicBlack:
                    packet.SetValue01(DynamicBlack);
                    break;
                case ProjectorCommand.ColorSpace:
                    packet.SetValue((int)ColorSpace);
                    break;
                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int)ColorTemp);
                    break;
                case ProjectorCommand.ColorMode:
                    packet.SetValue((int)ColorMode);
                    break;
                case ProjectorCommand.ColorMax:
                    packet.SetValue((int)ColorMax);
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
                case ProjectorCommand.RedGain:
                    packet.SetValue(RedGain);
                    break;
                case ProjectorCommand.GreenGain:
                    packet.SetValue(GreenGain);
                    break;
                case ProjectorCommand.BlueGain:
                    packet.SetValue(BlueGain);
                    break;
                case ProjectorCommand.AutoTestPattern:
                    packet.SetValue01(AutoTestPattern);
                    break;
                case ProjectorCommand.McgdGreenX:
                    // Gamut values are read from fixed slots in the order green, red, blue, white,
                    // with X before Y. This order must match the SetCommandValue cases. For
                    // example, McgdBlueX reads index 4 here and is stored at index 4 there.
                    packet.SetValueP7(McgdData[0]);
                    break;
                case ProjectorCommand.McgdGreenY:
                    packet.SetValueP7(McgdData[1]);
                    break;
                case ProjectorCommand.McgdRedX:
                    packet.SetValueP7(McgdData[2]);
                    break;
                case ProjectorCommand.McgdRedY:
                    packet.SetValueP7(McgdData[3]);
                    break;
                case ProjectorCommand.McgdBlueX:
                    packet.SetValueP7(McgdData[4]);
                    break;
                case ProjectorCommand.McgdBlueY:
                    packet.SetValueP7(McgdData[5]);
                    break;
                case ProjectorCommand.McgdWhiteX:
                    packet.SetValueP7(McgdData[6]);
                    break;
                case ProjectorCommand.McgdWhiteY:
                    packet.SetValueP7(McgdData[7]);
                    break;
                case ProjectorCommand.TCGD1GreenX:
                    // TCGD1 and TCGD2 share the 14-slot layout. The eight Mcgd positions come
                    // first, then magenta, yellow and cyan at 8 through 13, so TCGD1MagentaY reads
                    // index 9.
                    packet.SetValueP7(Tcgd1Data[0]);
                    break;
                case ProjectorCommand.TCGD1GreenY:
                    packet.SetValueP7(Tcgd1Data[1]);
                    break;
                case ProjectorCommand.TCGD1RedX:
                    packet.SetValueP7(Tcgd1Data[2]);
                    break;
                case ProjectorCommand.TCGD1RedY:
                    packet.SetValueP7(Tcgd1Data[3]);
                    break;
                case ProjectorCommand.TCGD1BlueX:
                    packet.SetValueP7(Tcgd1Data[4]);
                    break;
                case ProjectorCommand.TCGD1BlueY:
                    packet.SetValueP7(Tcgd1Data[5]);
                    break;
                case ProjectorCommand.TCGD1WhiteX:
                    packet.SetValueP7(Tcgd1Data[6]);
                    break;
                case ProjectorCommand.TCGD1WhiteY:
                    packet.SetValueP7(Tcgd1Data[7]);
                    break;
                case ProjectorCommand.TCGD1MagentaX:
                    packet.SetValueP7(Tcgd1Data[8]);
                    break;
                case ProjectorCommand.TCGD1MagentaY:
                    packet.SetValueP7(Tcgd1Data[9]);
                    break;
                case ProjectorCommand.TCGD1YellowX:
                    packet.SetValueP7(Tcgd1Data[10]);
                    break;
                case ProjectorCommand.TCGD1YellowY:
                    packet.SetValueP7(Tcgd1Data[11]);
                    break;
                case ProjectorCommand.TCGD1CyanX:
                    packet.SetValueP7(Tcgd1Data[12]);
                    break;
                case ProjectorCommand.TCGD1CyanY:
                    packet.SetValueP7(Tcgd1Data[13]);
                    break;
                case ProjectorCommand.TCGD2GreenX:
                    // The TCGD2 cases repeat the TCGD1 index pattern against Tcgd2Data. A
                    // reordering in one block must be repeated in the other and in
                    // SetCommandValue.
                    packet.SetValueP7(Tcgd2Data[0]);
                    break;
                case ProjectorCommand.TCGD2GreenY:
                    packet.SetValueP7(Tcgd2Data[1]);
                    break;
                case ProjectorCommand.TCGD2RedX:
                    packet.SetValueP7(Tcgd2Data[2]);
                    break;
                case ProjectorCommand.TCGD2RedY:
                    packet.SetValueP7(Tcgd2Data[3]);
                    break;
                case ProjectorCommand.TCGD2BlueX:
                    packet.SetValueP7(Tcgd2Data[4]);
                    break;
                case ProjectorCommand.TCGD2BlueY:
                    packet.SetValueP7(Tcgd2Data[5]);
                    break;
                case ProjectorCommand.TCGD2WhiteX:
                    packet.SetValueP7(Tcgd2Data[6]);
                    break;
                case ProjectorCommand.TCGD2WhiteY:
                    packet.SetValueP7(Tcgd2Data[7]);
                    break;
                case ProjectorCommand.TCGD2MagentaX:
                    packet.SetValueP7(Tcgd2Data[8]);
                    break;
                case ProjectorCommand.TCGD2MagentaY:
                    packet.SetValueP7(Tcgd2Data[9]);
                    break;
                case ProjectorCommand.TCGD2YellowX:
                    packet.SetValueP7(Tcgd2Data[10]);
                    break;
                case ProjectorCommand.TCGD2YellowY:
                    packet.SetValueP7(Tcgd2Data[11]);
                    break;
                case ProjectorCommand.TCGD2CyanX:
                    packet.SetValueP7(Tcgd2Data[12]);
                    break;
                case ProjectorCommand.TCGD2CyanY:
                    packet.SetValueP7(Tcgd2Data[13]);
                    break;
                case ProjectorCommand.HSGHueRed:
                    // There are 21 HSG values: hue, saturation and gain for six colors, plus three
                    // white-balance channels. Each goes out as a plain int through SetValue, and
                    // SetCommandValue reads each back with GetIntegerValue.
                    packet.SetValue(HSGHueRed);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    packet.SetValue(HSGHueGreen);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    packet.SetValue(HSGHueBlue);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    packet.SetValue(HSGHueCyan);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    packet.SetValue(HSGHueMagenta);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    packet.SetValue(HSGHueYellow);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    packet.SetValue(HSGSaturationRed);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    packet.SetValue(HSGSaturationGreen);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    packet.SetValue(HSGSaturationBlue);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    packet.SetValue(HSGSaturationCyan);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    packet.SetValue(HSGSaturationMagenta);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    packet.SetValue(HSGSaturationYellow);
                    break;
                case ProjectorCommand.HSGGainRed:
                    packet.SetValue(HSGGainRed);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    packet.SetValue(HSGGainGreen);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    packet.SetValue(HSGGainBlue);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    packet.SetValue(HSGGainCyan);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    packet.SetValue(HSGGainMagenta);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    packet.SetValue(HSGGainYellow);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    packet.SetValue(HSGWhiteBalanceRed);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    packet.SetValue(HSGWhiteBalanceGreen);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    packet.SetValue(HSGWhiteBalanceBlue);
                    break;
                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)AspectRatio);
                    break;
                case ProjectorCommand.Overscan:
                    packet.SetValue((int)OverScan);
                    break;
                case ProjectorCommand.DigitalZoom:
                    packet.SetValue(DigitalZoom);
                    break;
                case ProjectorCommand.DigitalZoomPan:
                    packet.SetValue(DigitalZoomPan);
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    packet.SetValue(DigitalZoomScan);
                    break;
                case ProjectorCommand.ActiveWarp:
                    // ActiveWarp is declared further down with PictureMute. It is sent here as its
                    // WarpMode1 number.
                    packet.SetValue((int)ActiveWarp);
                    break;
                case ProjectorCommand.HorzKeystone:
                    packet.SetValue(HorzKeystone);
                    break;
                case ProjectorCommand.VertKeystone:
                    packet.SetValue(VertKeystone);
                    break;
                case ProjectorCommand.HorzPinBarrel:
                    packet.SetValue(HorzPinBarrel);
                    break;
                case ProjectorCommand.VertPinBarrel:
                    packet.SetValue(VertPinBarrel);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner is split into separate X and Y commands read straight from the
                    // backing Point fields. A full corner therefore needs two packets, for example
                    // Corner4ULX and Corner4ULY.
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
                case ProjectorCommand.ArcTop:
                    packet.SetValue(ArcTop);
                    break;
                case ProjectorCommand.ArcBottom:
                    packet.SetValue(ArcBottom);
                    break;
                case ProjectorCommand.ArcLeft:
                    packet.SetValue(ArcLeft);
                    break;
                case ProjectorCommand.ArcRight:
                    packet.SetValue(ArcRight);
                    break;
                case ProjectorCommand.Sharpness:
                    packet.SetValue(Sharpness);
                    break;
                case ProjectorCommand.NoiseReduction:
                    // Enum-typed image settings such as NoiseReduction are sent as their
                    // underlying number, the same cast pattern as the Gamma and ColorSpace cases
                    // above.
                    packet.SetValue((int)NoiseReduction);
                    break;
                case ProjectorCommand.Format3D:
                    packet.SetValue((int)Format3D);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)DarkTime3D);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;
                case ProjectorCommand.Dominance3D:
                    packet.SetValue((int)Dominance3D);
                    break;
                case ProjectorCommand.SyncRef3D:
                    packet.SetValue((int)SyncRef3D);
                    break;
                case ProjectorCommand.DLPlink3D:
                    packet.SetValue01(DLPLink3D);
                    break;
                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
                case ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(ConstantBrightness);
                    break;
                case ProjectorCommand.EdgeBlendStatus:
                    // The two edge-blend switches are booleans sent as 0/1. The margin and BLU
                    // values that follow are plain ints.
                    packet.SetValue01(EdgeBlendStatus);
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    packet.SetValue01(EdgeBlendAlignPattern);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    packet.SetValue(EdgeBlendLeft);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    packet.SetValue(EdgeBlendTop);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    packet.SetValue(EdgeBlendRight);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    packet.SetValue(EdgeBlendBottom);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    packet.SetValue(EdgeBlendBluTop);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    packet.SetValue(EdgeBlendBluBottom);
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    packet.SetValue(EdgeBlendBluLeft);
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    packet.SetValue(EdgeBlendBluRight);
                    break;
                case ProjectorCommand.EdgeBlendBLURed:
                    packet.SetValue(EdgeBlendBluRed);
                    break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    packet.SetValue(EdgeBlendBluGreen);
                    break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    packet.SetValue(EdgeBlendBluBlue);
                    break;
                case ProjectorCommand.EdgeBlendBLUAll:
                    packet.SetValue(EdgeBlendBluAll);
                    break;
                // PictureMute and Shutter share one case. The PictureMute property reads Shutter,
                // so both commands report the same value.
                case ProjectorCommand.PictureMute:
                case ProjectorCommand.Shutter:
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue01(Power);
                    break;
                case ProjectorCommand.VGATracking:
                    packet.SetValue(VGATracking);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    packet.SetValue(VGASyncLevel);
                    break;
                case ProjectorCommand.VGAPhase:
                    packet.SetValue(VGAPhase);
                    break;
                case ProjectorCommand.BlankingTop:
                    packet.SetValue(BlankingTop);
                    break;
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(BlankingBottom);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(BlankingLeft);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(BlankingRight);
                    break;
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;
                case ProjectorCommand.StartupLogo:
                    packet.SetValue01(StartupLogo);
                    break;
                // BlankScreen and the trigger settings are model-specific enums sent as their
                // numbers.
                case ProjectorCommand.BlankScreen:
                    packet.SetValue((int)BlankScreen);
                    break;
                case ProjectorCommand.Trigger1:
                    packet.SetValue((int)Trigger1);
                    break;
                case ProjectorCommand.Trigger2:
                    packet.SetValue((int)Trigger2);
                    break;
                case ProjectorCommand.AutoSource:
                    packet.SetValue01(AutoSource);
                    break;
                case ProjectorCommand.WarpCustomMode:
                    packet.SetValue((int)WarpCustomMode);
                    break;
                case ProjectorCommand.CoolingCondition:
                    packet.SetValue((int)CoolingCondition);
                    break;
                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)ScreenSetting);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;
                case ProjectorCommand.StandbyMode:
                    packet.SetValue((int)StandbyMode);
                    break;
                case ProjectorCommand.Latency:
                    packet.SetValue((int)ImageLatency);
                    break;
                case ProjectorCommand.RecallPreset:
                    packet.SetValue((int)RecallPreset);
                    break;
                case ProjectorCommand.SavePreset:
                    // This is the only place that reads SavePreset, through its private getter,
                    // which only code in this class can reach.
                    packet.SetValue((int)SavePreset);
                    break;
                case ProjectorCommand.OSDLanguage:
                    packet.SetValue((int)OSDLanguage);
                    break;
                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)OSDMenuPos);
                    break;
                case ProjectorCommand.OSDTransparency:
                    packet.SetValue((int)OSDTransparency);
                    break;
                case ProjectorCommand.OSDTimer:
                    packet.SetValue((int)OSDTimer);
                    break;
                case ProjectorCommand.OSDMessageBox:
                    packet.SetValue01(OSDMessageBox);
                    break;
                case ProjectorCommand.LanMode:
                    // The LanMode command is answered from NetworkMode. The int LanMode property
                    // further down is a cast view of the same value.
                    packet.SetValue((int)NetworkMode);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue01(LanDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    // Network addresses are strings passed through unchanged. SetCommandValue
                    // stores the parsed strings for these commands without validation.
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.LanGateway:
                    packet.SetValue(LanGateway);
                    break;
                case ProjectorCommand.LanDNS:
                    packet.SetValue(LanDNS);
                    break;
                case ProjectorCommand.LanAmxControl:
                    packet.SetValue01(LanAmxControl);
                    break;
                case ProjectorCommand.LanMac:
                    // Answers with MAC, the same address that CreateReadPackets and
                    // CreateWritePackets put on every packet, rather than the LanMac string
                    // property.
                    packet.SetValue(MAC);
                    break;
                case ProjectorCommand.IREnable:
                    packet.SetValue01(IREnable);
                    break;
                case ProjectorCommand.IRCode:
                    packet.SetValue(IRCode);
                    break;
                case ProjectorCommand.PipMode:
                    packet.SetValue01(PipMode);
                    break;
                case ProjectorCommand.PipInput:
                    packet.SetValue((int)PipInput);
                    break;
                case ProjectorCommand.PipPosition:
                    packet.SetValue((int)PipPosition);
                    break;
                case ProjectorCommand.AutoPowerOn:
                    packet.SetValue01(AutoPowerOn);
                    break;
                case ProjectorCommand.AutoPowerOff:
                    packet.SetValue01(AutoPowerOff);
                    break;
                case ProjectorCommand.SchedulePower:
                    packet.SetValue01(SchedulePower);
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // Schedule days, schedule times and the date are strings sent with dedicated
                    // setters. These match the GetDaysValue, GetTimeValue and GetDateValue parsers
                    // used in SetCommandValue.
                    packet.SetDaysValue(Schedule1OnDay);
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    packet.SetTimeValue(Schedule1OnTime);
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    packet.SetDaysValue(Schedule1OffDay);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    packet.SetTimeValue(Schedule1OffTime);
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    packet.SetDaysValue(Schedule2OnDay);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    packet.SetTimeValue(Schedule2OnTime);
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    packet.SetDaysValue(Schedule2OffDay);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    packet.SetTimeValue(Schedule2OffTime);
                    break;
                case ProjectorCommand.Date:
                    packet.SetDateValue(Date);
                    break;
                case ProjectorCommand.Time:
                    packet.SetTimeValue(Time);
                    break;
                case ProjectorCommand.TimeZone:
                    packet.SetValue(TimeZone);
                    break;
                // Both bounds commands break without writing a value, yet result stays true. Their
                // values arrive only through SetCommandValue, which stores a high and a low part
                // for each.
                case ProjectorCommand.DigitalPanBounds:
                case ProjectorCommand.DigitalScanBounds:
                    break;
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ModelName:
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.SerialNumber:
                    // Taken from the Information object rather than from a property of this class.
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    packet.SetValue(ConstantBrightnessState);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                case ProjectorCommand.Signal:
                    packet.SetValue(Signal);
                    break;
                case ProjectorCommand.HRefresh:
                    packet.SetValue(HRefresh);
                    break;
                case ProjectorCommand.VRefresh:
                    packet.SetValue(VRefresh);
                    break;
                case ProjectorCommand.PixelClock:
                    packet.SetValue(PixelClock);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.SoftVersion:
                    packet.SetValue(SoftVersion);
                    break;
                case ProjectorCommand.ActiveSource:
                    packet.SetValue(ActiveSource);
                    break;
                // Handles commands with no case. An action leaves result true with no value
                // written. A non-action command makes the method return false.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                        break;

                    // The assert and the Command reset apply only to a real projector. A virtual
                    // projector keeps its Command, and its packets are therefore not dropped by
                    // CreateWritePackets.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        // Setting Command to None is the marker CreateWritePackets checks. Without
                        // it, a packet with no value written would be added to the write list.
                        packet.Command = ProjectorCommand.None;
                    }
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// The inverse of GetCommandValue: it parses dat with the getter that matches each
        /// property's type and stores the result. It also handles readouts such as temperatures,
        /// hours, versions and signal timing, because OnCommandSent feeds every successful device
        /// response through here. Returns false for null and for unknown non-action commands.
        /// Unlike GetCommandValue, it never asserts or changes dat.Command.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            dat.ResetParseError();
            bool result = true;
            switch (dat.Command)
            {
                case ProjectorCommand.Input:
                    // GetEnum receives the target enum type, and its result is cast to that enum.
                    // Every enum case below follows the same pattern.
                    Input = (InputMV)dat.GetEnum(typeof(InputMV));
                    break;
                case ProjectorCommand.TestPattern:
                    TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
                    break;
                case ProjectorCommand.AutoTestPattern:
                    AutoTestPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LensLock:
                    LensLock = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ColorSpace:
                    ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));
                    break;
                case ProjectorCommand.ColorTemp:
                    ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));
                    break;
                case ProjectorCommand.ColorMode:
                    ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));
                    break;
                case ProjectorCommand.ColorMax:
                    ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax));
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
                case ProjectorCommand.RedLift:
                    RedLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    GreenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    BlueLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.McgdGreenX:
                    // These slot numbers must stay in step with GetCommandValue. If they differ, a
                    // read-back returns a different color coordinate than was stored.
                    McgdData[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdGreenY:
                    McgdData[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdRedX:
                    McgdData[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdRedY:
                    McgdData[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdBlueX:
                    McgdData[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdBlueY:
                    McgdData[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdWhiteX:
                    McgdData[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdWhiteY:
                    McgdData[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1GreenX:
                    // Incoming TCGD values go into the same slots their GetCommandValue cases
                    // read. For example, TCGD1WhiteY is stored at index 7 and TCGD2CyanX at index
                    // 12.
                    Tcgd1Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1GreenY:
                    Tcgd1Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1RedX:
                    Tcgd1Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1RedY:
                    Tcgd1Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1BlueX:
                    Tcgd1Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1BlueY:
                    Tcgd1Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1WhiteX:
                    Tcgd1Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1WhiteY:
                    Tcgd1Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1MagentaX:
                    Tcgd1Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1MagentaY:
                    Tcgd1Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1YellowX:
                    Tcgd1Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1YellowY:
                    Tcgd1Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1CyanX:
                    Tcgd1Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD1CyanY:
                    Tcgd1Data[13] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2GreenX:
                    Tcgd2Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2GreenY:
                    Tcgd2Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2RedX:
                    Tcgd2Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2RedY:
                    Tcgd2Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2BlueX:
                    Tcgd2Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2BlueY:
                    Tcgd2Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2WhiteX:
                    Tcgd2Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2WhiteY:
                    Tcgd2Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2MagentaX:
                    Tcgd2Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2MagentaY:
                    Tcgd2Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2YellowX:
                    Tcgd2Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2YellowY:
                    Tcgd2Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2CyanX:
                    Tcgd2Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.TCGD2CyanY:
                    Tcgd2Data[13] = dat.GetValueP7();
                    break;
                case ProjectorCommand.HSGHueRed:
                    HSGHueRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueGreen:
                    HSGHueGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueBlue:
                    HSGHueBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueCyan:
                    HSGHueCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    HSGHueMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueYellow:
                    HSGHueYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    HSGSaturationRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    HSGSaturationGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    HSGSaturationBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    HSGSaturationCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    HSGSaturationMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    HSGSaturationYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainRed:
                    HSGGainRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainGreen:
                    HSGGainGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainBlue:
                    HSGGainBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainCyan:
                    HSGGainCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    HSGGainMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainYellow:
                    HSGGainYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    HSGWhiteBalanceRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    HSGWhiteBalanceGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    HSGWhiteBalanceBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Brightness:
                    Brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    Contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Gamma:
                    Gamma = (Gamma)dat.GetEnum(typeof(Gamma));
                    break;
                case ProjectorCommand.Hue:
                    Hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    Saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PictureMode:
                    PictureMode = (PicMode)dat.GetEnum(typeof(PicMode));
                    break;
                case ProjectorCommand.DynamicBlack:
                    DynamicBlack = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LaserMode:
                    LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
                    break;
                case ProjectorCommand.LaserPower:
                    LaserPower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserHours:
                    // LaserHours is stored as the raw string from the packet, and no conversion to
                    // a number is done.
                    LaserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.ConstantBrightness:
                    ConstantBrightness = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Overscan:
                    OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
                    break;
                case ProjectorCommand.AspectRatio:
                    AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
                    break;
                case ProjectorCommand.DigitalZoom:
                    DigitalZoom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalZoomPan:
                    DigitalZoomPan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    DigitalZoomScan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalPanBounds:
                    // One response carries both bounds. GetDigiHighValue and GetDigiLowValue take
                    // the two parts from the same packet and store them as the pan range.
                    DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
                    break;
                case ProjectorCommand.DigitalScanBounds:
                    // Works the same way as the pan bounds above, but fills the scan range
                    // properties.
                    DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
                    break;
                case ProjectorCommand.VGATracking:
                    VGATracking = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGASyncLevel:
                    VGASyncLevel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    VGAPhase = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ActiveWarp:
                    ActiveWarp = (WarpMode1)dat.GetEnum(typeof(WarpMode1));
                    break;
                case ProjectorCommand.HorzKeystone:
                    HorzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VertKeystone:
                    VertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HorzPinBarrel:
                    HorzPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VertPinBarrel:
                    VertPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Rotation:
                    Rotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Writes the backing field because Point is a struct. Only the named
                    // coordinate changes, and the other coordinate of the same corner is kept.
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
                case ProjectorCommand.ArcTop:
                    ArcTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcBottom:
                    ArcBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcLeft:
                    ArcLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcRight:
                    ArcRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Format3D:
                    Format3D = (Format3D)dat.GetEnum(typeof(Format3D));
                    break;
                case ProjectorCommand.DarkTime3D:
                    DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
                    break;
                case ProjectorCommand.Dominance3D:
                    Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D));
                    break;
                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SyncRef3D:
                    SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
                    break;
                case ProjectorCommand.DLPlink3D:
                    DLPLink3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendStatus:
                    EdgeBlendStatus = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    EdgeBlendAlignPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    EdgeBlendTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    EdgeBlendLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    EdgeBlendRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    EdgeBlendBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    EdgeBlendBluTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    EdgeBlendBluBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    EdgeBlendBluLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    EdgeBlendBluRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLURed:
                    EdgeBlendBluRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    EdgeBlendBluGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    EdgeBlendBluBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUAll:
                    EdgeBlendBluAll = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Sharpness:
                    Sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.NoiseReduction:
                    NoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;
                case ProjectorCommand.BlankingTop:
                    BlankingTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingBottom:
                    BlankingBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingLeft:
                    BlankingLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingRight:
                    BlankingRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RecallPreset:
                    RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;
                case ProjectorCommand.OSDLanguage:
                    OSDLanguage = (OSDLanguage1)dat.GetEnum(typeof(OSDLanguage1));
                    break;
                case ProjectorCommand.OSDMenuPos:
                    OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
                    break;
                case ProjectorCommand.OSDTransparency:
                    OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
                    break;
                case ProjectorCommand.OSDTimer:
                    OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
                    break;
                case ProjectorCommand.OSDMessageBox:
                    OSDMessageBox = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Orientation:
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
                    break;
                case ProjectorCommand.StartupLogo:
                    StartupLogo = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankScreen:
                    BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1));
                    break;
                case ProjectorCommand.Trigger1:
                    Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.Trigger2:
                    Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.AutoSource:
                    AutoSource = dat.GetBoolValue();
                    break;
                case ProjectorCommand.WarpCustomMode:
                    WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
                    break;
                case ProjectorCommand.CoolingCondition:
                    CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition));
                    break;
                case ProjectorCommand.ScreenSetting:
                    ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1));
                    break;
                case ProjectorCommand.HighAltitude:
                    HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2));
                    break;
                case ProjectorCommand.StandbyMode:
                    StandbyMode = (StandbyModeMV)dat.GetEnum(typeof(StandbyModeMV));
                    break;
                case ProjectorCommand.Latency:
                    ImageLatency = (ImageLatency1)dat.GetEnum(typeof(ImageLatency1));
                    break;
                case ProjectorCommand.LanMode:
                    NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode));
                    break;
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanGateway:
                    LanGateway = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDNS:
                    LanDNS = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanAmxControl:
                    LanAmxControl = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanMac:
                    // Accepted with no effect. A LanMac response returns true but changes neither
                    // the LanMac property nor MAC.
                    break;
                case ProjectorCommand.PictureMute:
                case ProjectorCommand.Shutter:
                    // Both commands set Shutter through the PictureMute property, so after either
                    // response the two report the same value.
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SoftVersion:
                // SoftVersion and FirmwareVersion both land in SoftVersion. Whichever of the two
                // responses arrives last is what GetCommandValue reports for SoftVersion.
                case ProjectorCommand.FirmwareVersion:
                    SoftVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.ActiveSource:
                    ActiveSource = dat.GetStringValue();
                    break;
                case ProjectorCommand.Signal:
                    Signal = dat.GetStringValue();
                    break;
                case ProjectorCommand.HRefresh:
                    HRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.VRefresh:
                    VRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.PixelClock:
                    PixelClock = dat.GetStringValue();
                    break;
                case ProjectorCommand.TotalHours:
                    TotalHours = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ACVoltage:
                    // The atmosphere and AC readouts are stored as strings exactly as parsed. The
                    // tilt and portrait degrees that follow are parsed as integers.
                    ACVoltage = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmosphereAltitude:
                    AtmosAltitude = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmospherePressure:
                    AtmosPressure = dat.GetStringValue();
                    break;
                case ProjectorCommand.TiltDegree:
                    TiltDegree = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PortraitDegree:
                    PortraitDegree = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Tilt:
                    Tilt = (Tilt)dat.GetEnum(typeof(Tilt));
                    break;
                case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    LaserPowerInfo = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PowerInTemperature:
                    // The temperature and pump readouts have private setters, so this switch is
                    // the only path that updates them from outside data.
                    PowerInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RadiatorInTemperature:
                    RadiatorInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DMDTemp:
                    DMDTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserBank1Temperature:
                    LaserBank1Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserBank2Temperature:
                    LaserBank2Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    WaterPumpSpeed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.FanSpeedInfo:
                    FanSpeedInfo = dat.GetStringValue();
                    break;
                case ProjectorCommand.ErrorStatus:
                    ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    // Any status other than Error zeroes ErrorCode, so a cleared fault does not
                    // keep showing its old code. A later ErrorCode response can still set a code
                    // whatever the status.
                    if (ErrorStatus != ErrorStatus.Error)
                        ErrorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.IREnable:
                    IREnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IRCode:
                    IRCode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipMode:
                    PipMode = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PipInput:
                    PipInput = (PipInputMV)dat.GetEnum(typeof(PipInputMV));
                    break;
                case ProjectorCommand.PipPosition:
                    PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
                    break;
                case ProjectorCommand.AutoPowerOn:
                    AutoPowerOn = dat.GetBoolValue();
                    break;
                case ProjectorCommand.AutoPowerOff:
                    AutoPowerOff = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SchedulePower:
                    SchedulePower = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // When GetDaysValue returns null, the ?? keeps the previous value, so a reply
                    // that cannot be parsed does not wipe the stored schedule. The time and date
                    // cases below use the same pattern.
                    Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay;
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime;
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay;
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime;
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay;
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime;
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay;
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime;
                    break;
                case ProjectorCommand.Date:
                    // The date and time keep their old values on a null parse. TimeZone is a plain
                    // int and is always overwritten.
                    Date = dat.GetDateValue() ?? Date;
                    break;
                case ProjectorCommand.Time:
                    Time = dat.GetTimeValue() ?? Time;
                    break;
                case ProjectorCommand.TimeZone:
                    TimeZone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    ConstantBrightnessState = dat.GetIntegerValue();
                    break;
                default:
                    // Actions are accepted without storing anything and leave result true. Any
                    // other command with no case returns false, and the packet is left unchanged.
                    if (ProjectorCommands.IsAction(dat.Command))
                        break;

                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Handles commands that carry no setting. PowerOn and PowerOff update ErrorStatus and
        /// Signal in the mirror, and every other command changes no state. The packet always gets
        /// an empty string value, and any non-null packet returns true.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();
            switch (packet.Command)
            {
                case ProjectorCommand.PowerOn:
                    // PowerOn puts ErrorStatus and Signal into the same state that
                    // InitVirtualProjector starts with.
                    ErrorStatus = ErrorStatus.Error;
                    Signal = "1920x1200@60Hz RB";
                    break;
                case ProjectorCommand.PowerOff:
                    // PowerOff reports Standby and sets Signal to an empty string, so the Signal
                    // readout shows nothing while off.
                    ErrorStatus = ErrorStatus.Standby;
                    Signal = string.Empty;
                    break;
            }
            // Runs for every command, including ones with no case, so each executed packet carries
            // an empty string value.
            packet.SetValue(string.Empty);
            return true;
        }
        #endregion

        #region GetCategoryParameters method

        /// <summary>
        /// Returns the shared ProjectorParameters table, the same dictionary that CreateReadPackets
        /// and CreateWritePackets index by command.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Picks the commands to handle for a category. Most categories pass straight through to
        /// ProjectorParameters, but several are reshaped for this model. SystemConfig returns null
        /// while GetPowerStatus is false, and None returns an empty list.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            if (category == CommandCategory.SystemConfig)
            {
                // When power is off, parameters stays null and that null is returned, so callers
                // must handle a null list for SystemConfig. With power on, the list is Input,
                // EdgeBlendStatus and Format3D.
                if (GetPowerStatus())
                {
                    parameters = new List<ProjectorCommand>
                    {
                        ProjectorCommand.Input,
                        ProjectorCommand.EdgeBlendStatus,
                        ProjectorCommand.Format3D,
                    };
                }
            }
            else if (category == CommandCategory.Display)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Display);
            }
            else if (category == CommandCategory.Image)
            {
                // The Image category returns the Display commands followed by the Image commands,
                // in one list built from two lookups.
                parameters = ProjectorParameters.GetParameters(CommandCategory.Display);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.Image));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.Service)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Service);
                // List.Remove drops only the first ErrorCode entry, and returns false without an
                // error if there is none.
                parameters.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.Source)
            {
                // The Source category holds only LensLock for this model.
                parameters = new List<ProjectorCommand>
                {
                    ProjectorCommand.LensLock,
                };
            }
            else if (category == CommandCategory.WarpDataAll)
            {
                // WarpDataAll becomes the WarpDataAll commands, then EdgeBlend, then ColorMgt, in
                // that order. Duplicates across the three groups are not removed.
                parameters = ProjectorParameters.GetParameters(CommandCategory.WarpDataAll);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.ColorMgt));
            }
			else if (category == CommandCategory.Config) 
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Config);
                // In the Service network mode, the AMX control and DHCP entries are dropped.
                // StandbyMode is then appended whatever the network mode.
                if (NetworkMode == NetworkMode.Service)
                {
                    parameters.Remove(ProjectorCommand.LanAmxControl);
                    parameters.Remove(ProjectorCommand.LanDHCP);
                }
                parameters.Add(ProjectorCommand.StandbyMode);
            }
            else if (category == CommandCategory.None)
            {
                // None gives an empty list rather than null, unlike SystemConfig with power off.
                parameters = new List<ProjectorCommand>();
            }
            else
                parameters = ProjectorParameters.GetParameters(category);

            return parameters;
        }

        /// <summary>
        /// Passes the flag filter straight to ProjectorParameters without any model-specific
        /// changes.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        #endregion        

        #region CreateReadPackets and CreateWritePackets methods

        /// <summary>
        /// Builds one query packet per readable command, addressed with MAC. Write-only commands
        /// are skipped, so the result can be shorter than parameters. A command missing from
        /// ProjectorParameters.Parameters makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                if (!param.WriteOnly)
                {
                    packets.Add(new DataPacket(param.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable command and fills its value from current state through
        /// GetCommandValue. Read-only commands trigger an assert and are skipped. A packet is also
        /// dropped when GetCommandValue reset its Command to None. For example, three commands
        /// where one is read-only and one has no GetCommandValue case give a single packet on a
        /// real projector.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Indexes the shared table, so each command must exist there, or
                // KeyNotFoundException stops the whole build.
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                if (param.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + param.Command.ToString());
                }
                else
                {
                    DataPacket packet = new DataPacket(param.Command, MAC);
                    // The boolean result is ignored, and only the Command field decides whether
                    // the packet is kept. An action command, which returns true with no value, is
                    // therefore still added.
                    GetCommandValue(packet);
                    if (packet.Command != ProjectorCommand.None)
                        packets.Add(packet);
                }
            }
            return packets.ToArray();
        }
        #endregion

        #region Record and Playback
        #region --Record--
        /// <summary>
        /// Hands the given path to ProjectorBackupFile and passes this instance as the source of
        /// the settings to save.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }
        #endregion

        #region --Playback--

        /// <summary>
        /// Hands the given path to ProjectorBackupFile and passes this instance as the target of
        /// the restored settings.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }
        #endregion
        #endregion

        #region Protected Methods
        /// <summary>
        /// Copies only the power and shutter state from a status object. Every other field on the
        /// status is ignored here.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #region OnCommandSent
        /// <summary>
        /// Applies successful data responses to the mirror before the base handler runs, so values
        /// read from the device land in the properties that GetCommandValue later sends. Error
        /// responses and non-data responses skip SetCommandValue but still reach the base handler.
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
        #endregion
       
        #region PictureMute property

        /// <summary>
        /// Stored as a WarpMode1 enum and carried by the ActiveWarp command in both switches.
        /// </summary>
        public WarpMode1 ActiveWarp { get; set; }         
        /// <summary>
        /// Has no storage of its own. Reading and writing go straight to Shutter, so the
        /// picture-mute view and the shutter state always agree.
        /// </summary>
        public bool PictureMute
        {
            get { return Shutter; }
            set { Shutter = value; }
        }
        #endregion
        #region Power Methods

        /// <summary>
        /// Reads the Power property. GetCategoryParameters uses it to decide whether SystemConfig
        /// returns any commands.
        /// </summary>
        public bool GetPowerStatus()
        {
            return Power;
        }
        #endregion

        #region Lamp Count
        /// <summary>
        /// Read from Information.Status on each access rather than stored in this class.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }
        #endregion

        /// <summary>
        /// LaserPower goes both ways through the command switches. LaserHours has a case only in
        /// SetCommandValue.
        /// </summary>
        public int LaserPower { get; set; }
        public string LaserHours { get; set; }
        /// <summary>
        /// The basic picture adjustments are plain ints with no range checks here. Each has a case
        /// in both command switches.
        /// </summary>
        public int Brightness { get; set; }
        public int Contrast { get; set; }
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
        /// Keystone, pincushion/barrel and rotation values are plain ints carried both ways by
        /// their own commands.
        /// </summary>
        public int HorzKeystone { get; set; }
        public int VertKeystone { get; set; }
        public int HorzPinBarrel { get; set; }
        public int VertPinBarrel { get; set; }
        public int Rotation { get; set; }

        /// <summary>
        /// Sent with SetValue01 and read with GetBoolValue. The edge-blend table property lists
        /// both of these among its whitelisted commands.
        /// </summary>
        public bool EdgeBlendStatus { get; set; }
        public bool EdgeBlendAlignPattern { get; set; }

        /// <summary>
        /// Blend widths per edge, carried as plain ints by the matching EdgeBlend commands in both
        /// switches.
        /// </summary>
        public int EdgeBlendTop { get; set; }
        public int EdgeBlendBottom { get; set; }
        public int EdgeBlendLeft { get; set; }
        public int EdgeBlendRight { get; set; }

        /// <summary>
        /// BLU edge and color levels, carried as plain ints by the EdgeBlendBLU commands in both
        /// switches.
        /// </summary>
        public int EdgeBlendBluTop { get; set; }
        public int EdgeBlendBluBottom { get; set; }
        public int EdgeBlendBluLeft { get; set; }
        public int EdgeBlendBluRight { get; set; }
        public int EdgeBlendBluRed { get; set; }
        public int EdgeBlendBluBlue { get; set; }
        public int EdgeBlendBluGreen { get; set; }

        /// <summary>
        /// Blanking per edge is a plain int carried both ways by the Blanking commands.
        /// </summary>
        public int BlankingTop { get; set; }
        public int BlankingBottom { get; set; }
        public int BlankingLeft { get; set; }
        public int BlankingRight { get; set; }

        /// <summary>
        /// VGA adjustments are plain ints carried both ways by their commands.
        /// </summary>
        public int VGATracking { get; set; }
        public int VGASyncLevel { get; set; }
        public int VGAPhase { get; set; }
        /// <summary>
        /// Carried as an Altitude2 enum number by the HighAltitude command.
        /// </summary>
        public Altitude2 HighAltitude { get; set; }
        public bool AutoPowerOn { get; set; }
        public bool AutoPowerOff { get; set; }
        public bool AutoSource { get; set; }
        public bool IREnable { get; set; }
        public int IRCode { get; set; }
        
        /// <summary>
        /// Source and timing readouts are kept as the raw strings that GetStringValue parsed.
        /// ExeCommandOnly also rewrites Signal on power changes.
        /// </summary>
        public string ActiveSource { get; set; }              
        public string Signal { get; set; }
        public string HRefresh { get; set; }
        public string VRefresh { get; set; }
        public string PixelClock { get; set; }
        public string SoftVersion { get; set; }


        /// <summary>
        /// Sent with SetValue01 and stored from GetBoolValue, the same pair used for Freeze and
        /// AutoTestPattern below.
        /// </summary>
        public bool LensLock { get; set; }
       
        public bool Freeze { get; set; }
        
        public bool AutoTestPattern { get; set; }
       
        /// <summary>
        /// Zoom, pan and scan positions are plain ints carried both ways.
        /// </summary>
        public int DigitalZoom { get; set; }        
        public int DigitalZoomPan { get; set; }
        public int DigitalZoomScan { get; set; }
        /// <summary>
        /// Filled only in pairs by the DigitalPanBounds and DigitalScanBounds responses, and never
        /// sent in a write packet.
        /// </summary>
        public int DigitalZoomPanBoundsLow { get; set; }
        public int DigitalZoomPanBoundsHigh { get; set; }
        public int DigitalZoomScanBoundsLow { get; set; }
        public int DigitalZoomScanBoundsHigh { get; set; }

        /// <summary>
        /// These image-processing settings are enums sent as their numbers, except DynamicBlack,
        /// which is sent as a 0/1 boolean.
        /// </summary>
        public CoolingCondition CoolingCondition { get; set; }
        public PicMode PictureMode {get; set;}        
        public bool DynamicBlack { get; set; }
        public NoiseReduction NoiseReduction { get; set; }
        public ScreenSetting1 ScreenSetting { get; set; }

        
        
        /// <summary>
        /// Also exposed as the int LanMode property and answered for the LanMode command. Its
        /// Service value changes the Config parameter list in GetCategoryParameters.
        /// </summary>
        public NetworkMode NetworkMode { get; set; }
        public bool LanAmxControl { get; set; }
        public bool LanPower { get; set; }
        public string LanMac { get; set; }
        public string ServiceLanIP { get; set; }
        public string ServiceLanSubnet { get; set; }
        public string ServiceLanGateway { get; set; }
        public string ServiceLanDNS { get; set; }
        public string ServiceLanMac { get; set; }
        /// <summary>
        /// Service readouts kept as strings exactly as parsed from responses. InitVirtualProjector
        /// also seeds them.
        /// </summary>
        public string ACVoltage { get; set; }
        public string AtmosAltitude { get; set; }
        public string AtmosPressure { get; set; }



        /// <summary>
        /// Filled by GetIntegerValue from responses and sent back with SetValue.
        /// InitVirtualProjector also seeds it.
        /// </summary>
        public int TotalHours { get; set; }
        /// <summary>
        /// Setting it through SetCommandValue to anything other than Error also zeroes ErrorCode.
        /// ExeCommandOnly switches it between Error and Standby on power commands.
        /// </summary>
        public ErrorStatus ErrorStatus {get; set;}
        public int ErrorCode { get; set; }

        /// <summary>
        /// Degree readouts are parsed as integers by SetCommandValue. InitVirtualProjector also
        /// seeds them.
        /// </summary>
        public int TiltDegree { get; set; }
        public int PortraitDegree { get; set; }
        public int LaserPowerInfo { get; set; }

        /// <summary>
        /// Private setters: only SetCommandValue in this class can update these readouts.
        /// </summary>
        public int PowerInTemp { get; private set; }
        public int RadiatorInTemp { get; private set; }
        public int DMDTemp { get; private set; }
        public int LaserBank1Temp { get; private set; }
        public int LaserBank2Temp { get; private set; }
        public int WaterPumpSpeed { get; private set; }

        /// <summary>
        /// The 21 HSG color-management values, all plain ints, each with a matching case in both
        /// command switches.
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
        public string FanSpeedInfo { get; set; }
        
        /// <summary>
        /// Date, time and schedule entries are strings. SetCommandValue keeps the previous value
        /// whenever the matching parser returns null.
        /// </summary>
        public string Date { get; set; }
        public string Time { get; set; }
        public int TimeZone { get; set; }
        public bool SchedulePower { get; set; }
        public string Schedule1OnDay { get; set; }
        public string Schedule1OnTime { get; set; }
        public string Schedule1OffDay { get; set; }
        public string Schedule1OffTime { get; set; }
        public string Schedule2OnDay { get; set; }
        public string Schedule2OnTime { get; set; }
        public string Schedule2OffDay { get; set; }
        public string Schedule2OffTime { get; set; }

        #region DPWarpType
        /// <summary>
        /// Fixed at ResFormat.FHD, whatever Signal or any other setting holds.
        /// </summary>
        public ResFormat DPWarpType
        {
            get { return ResFormat.FHD; }
        }
        #endregion

        /// <summary>
        /// Int view of NetworkMode. The setter casts without a range check, so an int with no
        /// matching NetworkMode member is stored as it is.
        /// </summary>
        public int LanMode
        {
            get { return (int)NetworkMode; }
            set { NetworkMode = (NetworkMode)value; }
        }
   
        /// <summary>
        /// A boolean carried with SetValue01 and GetBoolValue. The separate int
        /// ConstantBrightnessState below has its own command.
        /// </summary>
        public bool ConstantBrightness { get; set; }
        /// <summary>
        /// Carried as a StandbyModeMV enum number. GetCategoryParameters appends its command to the
        /// Config list.
        /// </summary>
        public StandbyModeMV StandbyMode { get; set; }
        /// <summary>
        /// Carried by the Latency command as an ImageLatency1 enum number.
        /// </summary>
        public ImageLatency1 ImageLatency { get; set; }
        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        public int EdgeBlendBluAll { get; set; }

        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }

        /// <summary>
        /// Overrides the base to report true, so callers are told this model accepts IP setting by
        /// UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        /// <summary>
        /// An int readout carried both ways by the ConstantBrightnessState command, separate from
        /// the ConstantBrightness switch.
        /// </summary>
        public int ConstantBrightnessState { get; set; }

        #endregion
    }
}
