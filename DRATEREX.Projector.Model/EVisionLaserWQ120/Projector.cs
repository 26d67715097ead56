/*
 * Keeps an in-memory copy of every setting of one laser projector model and turns it into command
 * packets and back. Reads go through CreateReadPackets, and each reply comes back through
 * OnCommandSent, which decodes the value according to its command and stores it in the matching
 * field. Writes go through CreateWritePackets, which encodes the current field values. The public
 * properties and the IGroupProjector methods only change fields, so a change reaches the projector
 * only when its command is written later. ResetDefaults fills the fields from the
 * ProjectorParameters defaults table. The private converters translate schedule, time and date
 * strings between the packet form and the stored form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    /// <summary>
    /// Model class over the shared projector base. Its state lives in plain fields that nothing
    /// sends on its own. OnCommandSent fills them from replies, the properties and group setters
    /// change them, and CreateWritePackets reads them when packets are built. It also serves
    /// group-wide settings through IGroupProjector, the gamut tables through IGamutData, and
    /// picture mute through IPicMuteProjector.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IPicMuteProjector
    {
        #region Fields

        /// <summary>
        /// 3D settings. Each one is decoded from its reply by casting the integer value to the enum
        /// and written back by casting to int. The enum values therefore have to equal the
        /// projector's codes.
        /// </summary>
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        EmitterOutControl3D _3dSyncRef;
        /// <summary>
        /// Set from replies and from the TestPattern property. The group setter can also set it,
        /// but only to Black, White or Off.
        /// </summary>
        TestPattern _testPattern;
        /// <summary>
        /// _colorMode picks whether _colorTemp or _colorMax is in effect. The group setters always
        /// change the mode together with the one value they set. A reply for any of the three
        /// commands updates only its own field.
        /// </summary>
        ColorTemp _colorTemp;
        ColorMode _colorMode;
        ColorMax _colorMax;
        AspectRatio _aspectRatio;
        Orientation _orientation;
        Overscan _overScan;
        ColorSpace _colorSpace;
        Display24P3DMode _mode24p3D;
        BlankScreen _blankScreen;
        /// <summary>
        /// _recallPreset is read back from the RecallMemory reply and written with RecallMemory.
        /// _savePreset has only a setter and goes out only in the SaveMemory write, so no reply
        /// ever changes it.
        /// </summary>
        MemoryPreset _recallPreset;
        MemoryPreset _savePreset;
        Trigger _trigger1;
        Trigger _trigger2;
        Input _input;
        LaserMode _laserMode;
        /// <summary>
        /// Besides the WarpCustomMode command, this value is also reported to the base class as
        /// WarpSlotID.
        /// </summary>
        WarpCustomMode2 _warpCustomModeEx;
        WarpDB9Mode _warpDB9Mode;
        WarpChipSelect _warpChipSelect;
        OSDLanguage _osdLanguage;
        OSDMenuPosition _osdMenuPos;
        OSDTransparency _osdTransparency;
        OSDTimer _osdTimer;
        /// <summary>
        /// Current warp mode; GetWarpMode and the ActiveWarp property both return this field.
        /// </summary>
        WarpMode _activeWarp;
        Altitude _highAltitude;
        CoolingCondition _coolingCondition;
        LensType _lensType;
        PictureMode _pictureMode;
        NoiseReduction _nrLevel;
        ScreenSetting _screenSetting;
        PipInput _pipInput;
        PipPosition _pipPosition;
        /// <summary>
        /// A status reply that is not Error also resets _errorCode to 0. A nonzero error code
        /// therefore stays only while the last status said Error.
        /// </summary>
        ErrorStatus _errorStatus;
        AltitudeInfo _altitudeInfo;
        Tilt _tilt;
        SmoothPicture _smoothPicture;
        StandbyPower _standbyPower;
        StandbyPeriod _standbyPeriod;

        /// <summary>
        /// Text values kept exactly as the reply returns them. ResetDefaults replaces only nulls
        /// with empty strings, so after a reset these keep the last text that was received.
        /// </summary>
        string _softVersion;
        string _laserHours;
        string _lanIP;
        string _lanSubnet;
        string _lanGateway;
        string _lanDNS;
        string _lanMac;
        string _signal;
        string _hRefresh;
        string _vRefresh;
        string _pixelClock;
        string _serviceLanIP;
        string _serviceLanSubnet;
        string _serviceLanGateway;
        string _serviceLanDNS;
        string _serviceLanMac;
        string _atmosAltitude;
        string _atmosPressure;
        string _fanSpeedInfo;
        /// <summary>
        /// Kept in the colon form that DatePacketToData produces, with the first packet field moved
        /// to the end. DateDataToPacket converts it back when it is written.
        /// </summary>
        string _date;
        /// <summary>
        /// Kept in the zero-padded hours:minutes form that ScheduleTimePacketToData produces.
        /// </summary>
        string _time;
        /// <summary>
        /// Day fields hold the binary string from ScheduleDaysPacketToData, one character for each
        /// bit of the packet's hex value, padded to at least eight characters. Time fields hold
        /// padded hours:minutes. Both are converted back to packet form on write.
        /// </summary>
        string _schedule1OnDay;
        string _schedule1OnTime;
        string _schedule1OffDay;
        string _schedule1OffTime;
        string _schedule2OnDay;
        string _schedule2OnTime;
        string _schedule2OffDay;
        string _schedule2OffTime;
        string _acVoltage;
        string _activeSource;
        /// <summary>
        /// Fan readings for groups of three, kept as the raw reply text.
        /// </summary>
        string _fanSpeed1_3;
        string _fanSpeed4_6;
        string _fanSpeed7_9;
        string _fanSpeed10_12;
        string _fanSpeed13_15;
        string _fanSpeed16_18;

        /// <summary>
        /// Each corner is a value-type Point held in a field, so OnCommandSent can set X and Y on
        /// the field directly. The two coordinates of a corner travel as separate commands in both
        /// directions.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        /// <summary>
        /// Laser status code. It comes only from the LaserStatus reply and ResetDefaults sets it to
        /// 0; the property has no setter.
        /// </summary>
        int _laserStatus;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        int _hue;
        int _saturation;
        int _sharpness;

        int _redLift;
        int _greenLift;
        int _blueLift;
        int _redGain;
        int _greenGain;
        int _blueGain;
        int _horzKeystone;
        int _vertKeystone;
        int _horzPinBarrel;
        int _vertPinBarrel;
        int _rotation;
        int _vgaPhase;
        /// <summary>
        /// Holds an index, not a gamma value. The group mapping uses 0 to 6 for G10, G18, G20, G22,
        /// G235, G25 and SCurve, in that order.
        /// </summary>
        int _gamma;
        int _laserPower;

        /// <summary>
        /// Edge-blend widths for the four sides. GetEdgeBlendMode derives the blend mode from which
        /// of these four are zero.
        /// </summary>
        int _edgeBlendT;
        int _edgeBlendB;
        int _edgeBlendL;
        int _edgeBlendR;
        /// <summary>
        /// The BLU edge-blend values: four side values and three per-colour values. Each is sent
        /// and read as its own plain integer command.
        /// </summary>
        int _edgeBlendBluT;
        int _edgeBlendBluB;
        int _edgeBlendBluL;
        int _edgeBlendBluR;
        int _edgeBlendBluRed;
        int _edgeBlendBluGreen;
        int _edgeBlendBluBlue;

        /// <summary>
        /// Blanking widths for each side, read and written through the BlankingTop, BlankingBottom,
        /// BlankingLeft and BlankingRight commands.
        /// </summary>
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;

        int _vgaTracking;
        int _vgaSyncLevel;
        int _digitalZoom;
        int _digitalZoomPan;
        int _digitalZoomScan;
        int _irCode;
        /// <summary>
        /// Status and sensor readings. They are set only by replies or by ResetDefaults, and
        /// several have no public setter.
        /// </summary>
        int _totalHours;
        int _errorCode;
        int _tiltDegree;
        int _portraitDegree;
        int _laserPowerInfo;
        int _powerInTemp;
        int _radiatorInTemp;
        int _dmdTemp;
        int _laserBank1Temp;
        int _laserBank2Temp;
        int _waterPumpSpeed;

        /// <summary>
        /// Hue, saturation and gain for six colours, plus three white-balance values. Each travels
        /// as a plain integer in its own command.
        /// </summary>
        int _hsgHueRed;
        int _hsgHueGreen;
        int _hsgHueBlue;
        int _hsgHueCyan;
        int _hsgHueMagenta;
        int _hsgHueYellow;
        int _hsgSaturationRed;
        int _hsgSaturationGreen;
        int _hsgSaturationBlue;
        int _hsgSaturationCyan;
        int _hsgSaturationMagenta;
        int _hsgSaturationYellow;
        int _hsgGainRed;
        int _hsgGainGreen;
        int _hsgGainBlue;
        int _hsgGainCyan;
        int _hsgGainMagenta;
        int _hsgGainYellow;
        int _hsgWhiteBalanceRed;
        int _hsgWhiteBalanceGreen;
        int _hsgWhiteBalanceBlue;
        /// <summary>
        /// Time zone value, passed unchanged as an integer in both directions.
        /// </summary>
        int _timeZone;

        /// <summary>
        /// Arc warp amounts for each side, read and written through the Arc commands.
        /// </summary>
        int _arcTop;
        int _arcBottom;
        int _arcLeft;
        int _arcRight;

        /// <summary>
        /// Rotation and pin-barrel keystone values, each mapped to one integer command.
        /// </summary>
        int _keystoneRotation;
        int _pinBarrelKeystoneH;
        int _pinBarrelKeystoneV;
        int _pinBarrelRotation;

        /// <summary>
        /// Flags travel as integers. On write, Convert.ToInt32 sends true as 1 and false as 0; on
        /// read, GetBoolValue decodes the reply.
        /// </summary>
        bool _edgeBlendStatus;
        bool _edgeBlendAlignPattern;
        bool _autoPowerOff;
        bool _autoPowerOn;
        bool _startupLogo;

        bool _autoSource;
        bool _lanDHCP;
        bool _irEnable;
        bool _lanStandby;
        bool _osdMessageBox;
        bool _lensLock;
        bool _freeze;
        bool _darkTime;
        bool _autoTestPattern;
        bool _dynamicBlack;
        bool _3dDlpLink;
        bool _pipMode;
        bool _lanAmxControl;
        bool _schedulePower;
        bool _constantBrightness;
        bool _instantStartup;

        /// <summary>
        /// Chromaticity tables served through IGamutData. Replies divide the packet value by
        /// P7_SCALE_FACTOR into these floats, and writes multiply by it again. Each pair of slots
        /// holds one point's x then y: slots 0–1 for the GX/GY commands, 2–3 for RX/RY, 4–5 for
        /// BX/BY and 6–7 for WX/WY. The TCGD tables add 8–9 for MX/MY, 10–11 for YX/YY and 12–13
        /// for CX/CY.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// Coordinates travel as fixed-point thousandths. A reply of 313 becomes 0.313f, and 0.313f
        /// goes back as Convert.ToInt32(313.0f) = 313. Convert.ToInt32 rounds to nearest with ties
        /// to even, so a stored 0.3125f goes out as 312.
        /// </summary>
        const float P7_SCALE_FACTOR = 1000.0f;

        /// <summary>
        /// MCGD holds four points (8 values) and each TCGD table seven points (14 values). Every
        /// index used in OnCommandSent and CreateWritePackets must stay below these sizes.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;


        const int WARP_IP_PORTNO = 8000;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds a projector without base information; all setup is done in Init.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Passes the information to the base constructor first and then runs the same Init as the
        /// parameterless constructor.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Shared setup for both constructors. The three gamut arrays must exist before
        /// ResetDefaults runs, because it clears them with Array.Clear, and Array.Clear throws on a
        /// null array.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.EVisionLaserWQ120);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        #endregion

        #region IGroupProjector

        /// <summary>
        /// Enabling keeps a 3D format that is already on and chooses DualPipe only when the format
        /// is Off. Disabling always sets Off. Like every group setter, this changes only the field;
        /// the Format3D command still has to be written.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            if (enabled)
            {
                if (_3dFormat == Format3D.Off)
                    _3dFormat = Format3D.DualPipe;
            }
            else
                _3dFormat = Format3D.Off;
        }

        /// <summary>
        /// Group values without a case here leave _testPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: _testPattern = TestPattern.Black; break;
                case GroupTestPattern.White: _testPattern = TestPattern.White; break;
                case GroupTestPattern.Off: _testPattern = TestPattern.Off; break;
            }
        }

        /// <summary>
        /// Returns this model's integer code for a group value, not the current setting. -1 marks a
        /// group value this model does not map. For example,
        /// GetGroupParameter(GroupTestPattern.White) returns (int)TestPattern.White whatever
        /// pattern is showing.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern.Black;
                case GroupTestPattern.White: return (int)TestPattern.White;
                case GroupTestPattern.Off: return (int)TestPattern.Off;
            }

            return -1;
        }

        /// <summary>
        /// GroupInput.SDI3G becomes Input.ThreeGSDI and DisplayPort1 becomes Input.DisplayPort. Any
        /// other group input leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: _input = Input.HDMI1; break;
                case GroupInput.HDMI2: _input = Input.HDMI2; break;
                case GroupInput.HDBaseT: _input = Input.HDBaseT; break;
                case GroupInput.SDI3G: _input = Input.ThreeGSDI; break;
                case GroupInput.DisplayPort1: _input = Input.DisplayPort; break;
            }
        }

        /// <summary>
        /// Same mapping as the setter, returning the model code instead of storing it. Unmapped
        /// group inputs give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)Input.HDMI1;
                case GroupInput.HDMI2: return (int)Input.HDMI2;
                case GroupInput.HDBaseT: return (int)Input.HDBaseT;
                case GroupInput.SDI3G: return (int)Input.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)Input.DisplayPort;
            }
            return -1;
        }

        /// <summary>
        /// Desktop maps to the table-top orientations and Ceiling to the ceiling ones, with front
        /// and rear kept as given. Other values leave _orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: _orientation = Orientation.FrontTableTop; break;
                case GroupOrientation.DesktopRear: _orientation = Orientation.RearTableTop; break;
                case GroupOrientation.CeilingFront: _orientation = Orientation.FrontCeiling; break;
                case GroupOrientation.CeilingRear: _orientation = Orientation.RearCeiling; break;
            }
        }

        /// <summary>
        /// Model code for each group orientation, or -1 for a value without a case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation.RearCeiling;
            }

            return -1;
        }

        /// <summary>
        /// Turns the group gamma into the index kept in _gamma; for example, G22 stores 3. Unmapped
        /// values leave the index unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: _gamma = 0; break;
                case GroupGamma.G18: _gamma = 1; break;
                case GroupGamma.G20: _gamma = 2; break;
                case GroupGamma.G22: _gamma = 3; break;
                case GroupGamma.G235: _gamma = 4; break;
                case GroupGamma.G25: _gamma = 5; break;
                case GroupGamma.SCurve: _gamma = 6; break;
            }
        }

        /// <summary>
        /// Returns the index the setter would store, so G235 gives 4 and SCurve gives 6.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return 0;
                case GroupGamma.G18: return 1;
                case GroupGamma.G20: return 2;
                case GroupGamma.G22: return 3;
                case GroupGamma.G235: return 4;
                case GroupGamma.G25: return 5;
                case GroupGamma.SCurve: return 6;
            }

            return -1;
        }

        /// <summary>
        /// Every case also switches _colorMode to ColorTemperature so that the chosen temperature
        /// is the one in effect. _colorMax is not touched. Two fields change here, so both the
        /// ColorMode and ColorTemp commands must be written for the projector to match.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.Native; break;
                case GroupColorTemp.C3200K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C3200K; break;
                case GroupColorTemp.C5400K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C5400K; break;
                case GroupColorTemp.C6500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C6500K; break;
                case GroupColorTemp.C7500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C7500K; break;
                case GroupColorTemp.C9300K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C9300K; break;
            }
        }

        /// <summary>
        /// Returns the ColorTemp code for each group temperature, or -1 if there is no case for it.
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

        /// <summary>
        /// One group gamut reaches three different fields. Auto changes only _colorSpace. HDTV,
        /// Peak, User1 and User2 switch _colorMode to ColorMax and set _colorMax. Native and the
        /// Kelvin values switch to ColorTemperature and set _colorTemp. For example,
        /// GroupGamut.Peak leaves _colorTemp as it was but makes ColorMax the active mode.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto: _colorSpace = ColorSpace.Auto; break;
                case GroupGamut.Native: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.Native; break;
                case GroupGamut.HDTV: _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.HDTV; break;
                case GroupGamut.Peak: _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.Peak; break;
                case GroupGamut.User1: _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.User1; break;
                case GroupGamut.User2: _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.User2; break;
                case GroupGamut.C3200K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C3200K; break;
                case GroupGamut.C5400K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C5400K; break;
                case GroupGamut.C6500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C6500K; break;
                case GroupGamut.C7500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C7500K; break;
                case GroupGamut.C9300K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C9300K; break;
            }
        }

        /// <summary>
        /// Only the temperature-based gamuts return a code, namely their ColorTemp value. Auto,
        /// HDTV, Peak, User1 and User2 have no case and return -1.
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
        /// Sequential maps to FrameSequential and DualPipe to DualPipe. Any other value leaves
        /// _3dFormat unchanged; SetGroup3DEnable(false) sets it to Off.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Sequential: _3dFormat = Format3D.FrameSequential; break;
                case GroupFormat3D.DualPipe: _3dFormat = Format3D.DualPipe; break;
            }
        }

        /// <summary>
        /// Model codes for the two mapped 3D formats, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Sequential: return (int)Format3D.FrameSequential;
                case GroupFormat3D.DualPipe: return (int)Format3D.DualPipe;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            //no support
        }

        /// <summary>
        /// Always returns -1, the same value the other getters use for an unmapped group value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            //no support
            return -1;
        }

        /// <summary>
        /// The three group dark times map one-to-one to the model's values. Anything else leaves
        /// _3dDarkTime unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: _3dDarkTime = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t1950µs: _3dDarkTime = DarkTime3D.t1950us; break;
            }
        }

        /// <summary>
        /// Model codes for the three dark times, or -1.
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
        /// Left maps to Normal and Right to Reverse.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: _3dDominance = Dominance3D.Normal; break;
                case GroupDominance3D.Right: _3dDominance = Dominance3D.Reverse; break;
            }
        }

        /// <summary>
        /// Normal or Reverse code for the group value, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3D.Normal;
                case GroupDominance3D.Right: return (int)Dominance3D.Reverse;
            }

            return -1;
        }

        /// <summary>
        /// Returns 2 because this model has two TCGD tables, Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. A caller that writes into it changes what the next
        /// MCGD write sends, and the next MCGD reply overwrites the caller's values.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Live first TCGD table; it follows the same slot layout as the second table.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return _tcgd1Data;
            }
        }

        /// <summary>
        /// Live second TCGD table, filled by the commands that end in 2.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return _tcgd2Data;
            }
        }      

        #endregion


        #region Overridden Members

        /// <summary>
        /// Runs after each command exchange. Only replies that are data packets and not errors are
        /// decoded. Each case reads the value with the getter that fits its field (integer, bool,
        /// float or string) and stores it; a command with no case changes nothing. The base handler
        /// always runs last, whether or not the reply was decoded, so it runs after the fields are
        /// updated.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                ProjectorCommand command = e.Response.Command;

                switch (command)
                {
                    // The enum cast keeps whatever integer arrives, including codes the enum does
                    // not name.
                    case ProjectorCommand.Input: _input = (Input)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LensLock: _lensLock = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LensType: _lensType = (LensType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorSpace: _colorSpace = (ColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorMode: _colorMode = (ColorMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorMax: _colorMax = (ColorMax)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AutoTestPattern: _autoTestPattern = e.Response.GetBoolValue(); break;

                    case ProjectorCommand.LaserStatus: _laserStatus = e.Response.GetIntegerValue(); break;

                    // Dividing by P7_SCALE_FACTOR turns the fixed-point reply into a coordinate;
                    // for example, 640 becomes 0.64f. The slot order starts with GX/GY, so RX
                    // lands in index 2 and GX in index 0.
                    case ProjectorCommand.UserTCGDRX: _tcgd1Data[2] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDRY: _tcgd1Data[3] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDGX: _tcgd1Data[0] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDGY: _tcgd1Data[1] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDBX: _tcgd1Data[4] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDBY: _tcgd1Data[5] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDWX: _tcgd1Data[6] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDWY: _tcgd1Data[7] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDMX: _tcgd1Data[8] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDMY: _tcgd1Data[9] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDYX: _tcgd1Data[10] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDYY: _tcgd1Data[11] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDCX: _tcgd1Data[12] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDCY: _tcgd1Data[13] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;

                    // The second table uses the same slot layout, filled by the commands that end
                    // in 2.
                    case ProjectorCommand.UserTCGDRX2: _tcgd2Data[2] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDRY2: _tcgd2Data[3] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDGX2: _tcgd2Data[0] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDGY2: _tcgd2Data[1] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDBX2: _tcgd2Data[4] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDBY2: _tcgd2Data[5] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDWX2: _tcgd2Data[6] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDWY2: _tcgd2Data[7] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDMX2: _tcgd2Data[8] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDMY2: _tcgd2Data[9] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDYX2: _tcgd2Data[10] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDYY2: _tcgd2Data[11] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDCX2: _tcgd2Data[12] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserTCGDCY2: _tcgd2Data[13] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;

                    // The MCGD table takes only the first four points, so it fills slots 0 to 7.
                    case ProjectorCommand.UserMCGDRX: _mcgdData[2] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDRY: _mcgdData[3] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDGX: _mcgdData[0] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDGY: _mcgdData[1] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDBX: _mcgdData[4] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDBY: _mcgdData[5] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDWX: _mcgdData[6] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
                    case ProjectorCommand.UserMCGDWY: _mcgdData[7] = e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;

                    // HSG values are stored as plain integers with no scaling.
                    case ProjectorCommand.HSGHueRed: _hsgHueRed = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGHueGreen: _hsgHueGreen = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGHueBlue: _hsgHueBlue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGHueCyan: _hsgHueCyan = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGHueMagenta: _hsgHueMagenta = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGHueYellow: _hsgHueYellow = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGSaturationRed: _hsgSaturationRed = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGSaturationGreen: _hsgSaturationGreen = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGSaturationBlue: _hsgSaturationBlue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGSaturationCyan: _hsgSaturationCyan = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGSaturationMagenta: _hsgSaturationMagenta = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGSaturationYellow: _hsgSaturationYellow = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGGainRed: _hsgGainRed = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGGainGreen: _hsgGainGreen = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGGainBlue: _hsgGainBlue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGGainCyan: _hsgGainCyan = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGGainMagenta: _hsgGainMagenta = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGGainYellow: _hsgGainYellow = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGWhiteBalanceRed: _hsgWhiteBalanceRed = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGWhiteBalanceGreen: _hsgWhiteBalanceGreen = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HSGWhiteBalanceBlue: _hsgWhiteBalanceBlue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: _gamma = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: _hue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: _saturation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DarkTime: _darkTime = e.Response.GetBoolValue(); break;
                    // The short picture-mode and dynamic-black reply commands fill the same fields
                    // the write side sends.
                    case ProjectorCommand.PictureModeShort: _pictureMode = (PictureMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DynamicBlackShort: _dynamicBlack = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SmoothPicture: _smoothPicture = (SmoothPicture)e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.LaserMode: _laserMode = (LaserMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LaserPower: _laserPower = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LaserHours: _laserHours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ConstantBrightness: _constantBrightness = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.InstantStartup: _instantStartup = e.Response.GetBoolValue(); break;

                    case ProjectorCommand.Overscan: _overScan = (Overscan)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalZoom: _digitalZoom = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalPan: _digitalZoomPan = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalScan: _digitalZoomScan = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGATracking: _vgaTracking = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGASyncLevel: _vgaSyncLevel = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase: _vgaPhase = e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.ActiveWarp: _activeWarp = (WarpMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HPinBarrel: _horzPinBarrel = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VPinBarrel: _vertPinBarrel = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;
                    // Each reply updates one coordinate of the stored Point in place. The other
                    // coordinate keeps its earlier value until its own reply arrives.
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArcTop: _arcTop = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArcBottom: _arcBottom = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArcLeft: _arcLeft = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArcRight: _arcRight = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.KeyStoneRotation: _keystoneRotation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrelKeystoneH: _pinBarrelKeystoneH = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrelKeystoneV: _pinBarrelKeystoneV = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrelRotation: _pinBarrelRotation = e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Mode24p3D: _mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SyncRef3D: _3dSyncRef = (EmitterOutControl3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DLPlink3D: _3dDlpLink = e.Response.GetBoolValue(); break;

                    case ProjectorCommand.EdgeBlendStatus: _edgeBlendStatus = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.EdgeBlendAlignPattern: _edgeBlendAlignPattern = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLULeft: _edgeBlendBluL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLURight: _edgeBlendBluR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLURed: _edgeBlendBluRed = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUGreen: _edgeBlendBluGreen = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBlue: _edgeBlendBluBlue = e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.NoiseReductionLevel: _nrLevel = (NoiseReduction)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.RecallMemory: _recallPreset = (MemoryPreset)e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.OSDLanguage: _osdLanguage = (OSDLanguage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.OSDMenuPos: _osdMenuPos = (OSDMenuPosition)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.OSDTransparency: _osdTransparency = (OSDTransparency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.OSDTimer: _osdTimer = (OSDTimer)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.OSDMessageBox: _osdMessageBox = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.StartupLogo: _startupLogo = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlankScreen: _blankScreen = (BlankScreen)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Trigger1: _trigger1 = (Trigger)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Trigger2: _trigger2 = (Trigger)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AutoSource: _autoSource = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanStandby: _lanStandby = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpCustomMode: _warpCustomModeEx = (WarpCustomMode2)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpDB9Mode: _warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpChipSelect: _warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.CoolingCondition: _coolingCondition = (CoolingCondition)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ScreenSetting: _screenSetting = (ScreenSetting)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HighAltitude: _highAltitude = (Altitude)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.StandbyPower: _standbyPower = (StandbyPower)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.StandbyPeriod: _standbyPeriod = (StandbyPeriod)e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanGateway: _lanGateway = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDNS: _lanDNS = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanAmxControl: _lanAmxControl = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanMac: _lanMac = e.Response.GetStringValue(); break;

                    // Both reply commands are stored in PictureMute, which writes the base Shutter
                    // property. Shutter and picture mute therefore always show the same value.
                    case ProjectorCommand.Shutter://shutter==picture mute
                    case ProjectorCommand.PicMute:
                        PictureMute = e.Response.GetBoolValue(); break;


                    case ProjectorCommand.Power://power, get power status
                        // Power goes into the base Power property, which GetPowerStatus reads and
                        // which decides the SystemConfig command list.
                        this.Power = e.Response.GetBoolValue(); break;
                    // Two version commands share one field, so the later reply overwrites the
                    // earlier one.
                    case ProjectorCommand.SoftwareVersion:// soft version
                    case ProjectorCommand.SoftVersion:
                        _softVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ActiveSource:
                        _activeSource = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Signal:
                        _signal = e.Response.GetStringValue(); break;
                    case ProjectorCommand.HRefresh:
                        _hRefresh = e.Response.GetStringValue(); break;
                    case ProjectorCommand.VRefresh:
                        _vRefresh = e.Response.GetStringValue(); break;
                    case ProjectorCommand.PixelClock:
                        _pixelClock = e.Response.GetStringValue(); break;
                    case ProjectorCommand.TotalHours:
                        // Total hours is decoded as an integer, unlike laser hours, which are kept
                        // as text.
                        _totalHours = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ACVoltage:
                        _acVoltage = e.Response.GetStringValue(); break;
                    case ProjectorCommand.AtmosphereAltitude:
                        _atmosAltitude = e.Response.GetStringValue(); break;
                    case ProjectorCommand.AtmospherePressure:
                        _atmosPressure = e.Response.GetStringValue(); break;
                    case ProjectorCommand.TiltDegree:
                        _tiltDegree = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PortraitDegree:
                        _portraitDegree = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Tilt:
                        _tilt = (Tilt)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AltitudeInfo:
                        _altitudeInfo = (AltitudeInfo)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LaserPowerInfo:
                        // Temperatures and pump speed are integers taken as received, with no unit
                        // conversion.
                        _laserPowerInfo = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PowerInTemperature:
                        _powerInTemp = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RadiatorInTemperature:
                        _radiatorInTemp = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DmdTemperature:
                        _dmdTemp = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LaserBank1Temperature:
                        _laserBank1Temp = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LaserBank2Temperature:
                        _laserBank2Temp = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WaterPumpSpeed:
                        _waterPumpSpeed = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.FanSpeedInfo:
                        _fanSpeedInfo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FanSpeed1_3:
                        _fanSpeed1_3 = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FanSpeed4_6:
                        _fanSpeed4_6 = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FanSpeed7_9:
                        _fanSpeed7_9 = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FanSpeed10_12:
                        _fanSpeed10_12 = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FanSpeed13_15:
                        _fanSpeed13_15 = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FanSpeed16_18:
                        _fanSpeed16_18 = e.Response.GetStringValue(); break;
                    // A status other than Error resets the stored code to 0, so ErrorCode reads 0
                    // once the status clears. A later ErrorCode reply sets it again.
                    case ProjectorCommand.ErrorStatus:
                        _errorStatus = (ErrorStatus)e.Response.GetIntegerValue();
                        if (_errorStatus != ErrorStatus.Error)
                            _errorCode = 0;
                        break;
                    case ProjectorCommand.ErrorCode:
                        _errorCode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.IREnable:
                        _irEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.IRCode:
                        _irCode = e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.PipMode:
                        _pipMode = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.AutoPowerOn:
                        _autoPowerOn = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.AutoPowerOff:
                        _autoPowerOff = e.Response.GetBoolValue(); break;

                    // The ?? keeps the previous value when the converter returns null. That
                    // happens when the conversion throws, for example on a null string or day text
                    // that is not hex.
                    case ProjectorCommand.SchedulePower:
                        _schedulePower = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Schedule1OnDay:
                        _schedule1OnDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule1OnDay; break;
                    case ProjectorCommand.Schedule1OnTime:
                        _schedule1OnTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule1OnTime; break;
                    case ProjectorCommand.Schedule1OffDay:
                        _schedule1OffDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule1OffDay; break;
                    case ProjectorCommand.Schedule1OffTime:
                        _schedule1OffTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule1OffTime; break;
                    case ProjectorCommand.Schedule2OnDay:
                        _schedule2OnDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule2OnDay; break;
                    case ProjectorCommand.Schedule2OnTime:
                        _schedule2OnTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule2OnTime; break;
                    case ProjectorCommand.Schedule2OffDay:
                        _schedule2OffDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule2OffDay; break;
                    case ProjectorCommand.Schedule2OffTime:
                        _schedule2OffTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule2OffTime; break;

                    // Same fallback as the schedules: if the date conversion throws, the stored
                    // date keeps its earlier value.
                    case ProjectorCommand.Date:
                        _date = DatePacketToData(e.Response.GetStringValue()) ?? _date; break;
                    // Uses the same hours:minutes converter as the schedules, so "9:5" is stored
                    // as "09:05".
                    case ProjectorCommand.Time:
                        _time = ScheduleTimePacketToData(e.Response.GetStringValue()); break;
                    case ProjectorCommand.TimeZone:
                        _timeZone = e.Response.GetIntegerValue(); break;

                }
            }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Sets every modelled setting to the Default of its entry in
        /// ProjectorParameters.Parameters, casting to the enum or converting to bool as the field
        /// needs. Corner points and laser status go to zero and the gamut tables are zeroed. Every
        /// command used here must have an entry in that table, and the gamut arrays must already
        /// exist, which Init ensures.
        /// </summary>
        public void ResetDefaults()
        {
            _laserStatus = 0;
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            _3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
            _3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
            _3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
            _3dSyncRef = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
            _testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            _colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
            _colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorCommand.ColorMode].Default;
            _colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorCommand.ColorMax].Default;
            _aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            _orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            _overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            _input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
            _laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _gamma = ProjectorParameters.Parameters[ProjectorCommand.Gamma].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
            _greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
            _blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
            _redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
            _greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
            _blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
            _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            _edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
            _edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
            _edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
            _edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
            _edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
            _edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
            _edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
            _edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
            _colorSpace = ((ColorSpace)(ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default));

            // Convert.ToBoolean turns a nonzero default into true and zero into false.
            _edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            _edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            _edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            _edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            _edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
            _highAltitude = (Altitude)ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default;
            _autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            _autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            _startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            _blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
            _trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
            _trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
            _autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            _irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
            _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
            _recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
            _osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
            _osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            _osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
            _osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            _osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);

            _lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            _freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
            _darkTime = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DarkTime].Default);
            _autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoTestPattern].Default);

            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;

            _coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;

            _lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
            _nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;

            _3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            _screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;

            _pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            _pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            _pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);

            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            _errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorCommand.ErrorStatus].Default;
            _errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;
            _tiltDegree = ProjectorParameters.Parameters[ProjectorCommand.TiltDegree].Default;
            _portraitDegree = ProjectorParameters.Parameters[ProjectorCommand.PortraitDegree].Default;
            _tilt = (Tilt)ProjectorParameters.Parameters[ProjectorCommand.Tilt].Default;
            _altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorCommand.AltitudeInfo].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RadiatorInTemperature].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTemperature].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank1Temperature].Default;
            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank2Temperature].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;

            _hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
            _hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
            _hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
            _hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
            _hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
            _hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
            _hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
            _hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
            _hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
            _hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
            _hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
            _hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
            _hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
            _hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
            _hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
            _hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
            _hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
            _hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
            _hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
            _hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
            _hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
            _timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            _schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);

            _arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            _arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            _arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            _arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;

             _constantBrightness = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.ConstantBrightness].Default);
             _instantStartup = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.InstantStartup].Default);

             _standbyPower = (StandbyPower)ProjectorParameters.Parameters[ProjectorCommand.StandbyPower].Default;
             _standbyPeriod = (StandbyPeriod)ProjectorParameters.Parameters[ProjectorCommand.StandbyPeriod].Default;

             _keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
             _pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
             _pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
             _pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;

            // Only null strings are replaced. Text already received, such as the IP address or the
            // software version, survives a reset, while a new instance gets empty strings instead
            // of nulls.
            if (_signal == null)
                _signal = string.Empty;
            if (_hRefresh == null)
                _hRefresh = string.Empty;
            if (_vRefresh == null)
                _vRefresh = string.Empty;
            if (_pixelClock == null)
                _pixelClock = string.Empty;
            if (_lanIP == null)
                _lanIP = string.Empty;
            if (_lanSubnet == null)
                _lanSubnet = string.Empty;
            if (_lanGateway == null)
                _lanGateway = string.Empty;
            if (_lanDNS == null)
                _lanDNS = string.Empty;
            if (_softVersion == null)
                _softVersion = string.Empty;
            if (_laserHours == null)
                _laserHours = string.Empty;
            if (_atmosAltitude == null)
                _atmosAltitude = string.Empty;
            if (_atmosPressure == null)
                _atmosPressure = string.Empty;
            if (_fanSpeedInfo == null)
                _fanSpeedInfo = string.Empty;
            if (_date == null)
                _date = string.Empty;
            if (_time == null)
                _time = string.Empty;
            if (_schedule1OnDay == null)
                _schedule1OnDay = string.Empty;
            if (_schedule1OnTime == null)
                _schedule1OnTime = string.Empty;
            if (_schedule1OffDay == null)
                _schedule1OffDay = string.Empty;
            if (_schedule1OffTime == null)
                _schedule1OffTime = string.Empty;
            if (_schedule2OnDay == null)
                _schedule2OnDay = string.Empty;
            if (_schedule2OnTime == null)
                _schedule2OnTime = string.Empty;
            if (_schedule2OffDay == null)
                _schedule2OffDay = string.Empty;
            if (_schedule2OffTime == null)
                _schedule2OffTime = string.Empty;
            if (_acVoltage == null)
                _acVoltage = string.Empty;
            if (_activeSource == null)
                _activeSource = string.Empty;
            if (_fanSpeed1_3 == null)
                _fanSpeed1_3 = string.Empty;
            if (_fanSpeed4_6 == null)
                _fanSpeed4_6 = string.Empty;
            if (_fanSpeed7_9 == null)
                _fanSpeed7_9 = string.Empty;
            if (_fanSpeed10_12 == null)
                _fanSpeed10_12 = string.Empty;
            if (_fanSpeed13_15 == null)
                _fanSpeed13_15 = string.Empty;
            if (_fanSpeed16_18 == null)
                _fanSpeed16_18 = string.Empty;
            // Zeroes every coordinate in the three gamut tables in place. The arrays keep their
            // identity, so references handed out earlier see the zeroes.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Picks the command list for a category, usually the ProjectorParameters list, with
        /// model-specific changes: some categories merge several lists, one drops a command, and
        /// one adds a command.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> commands = null;

            // Only Input is requested, and only while Power is true. With power off, commands
            // stays null and null is returned, so callers must handle a null list.
            if (category == CommandCategory.SystemConfig)
            {
                if (GetPowerStatus())
                {
                    commands = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Input
                        });
                }
            }
            else if (category == CommandCategory.Warp)
            {
                // Warp uses the table's Warp list unchanged.
                commands = ProjectorParameters.GetParameters(CommandCategory.Warp);
            }
            else if (category == CommandCategory.Blanking)
            {
                // Warp commands come first and blanking commands follow, so a blanking read also
                // refreshes the warp settings.
                commands = ProjectorParameters.GetParameters(CommandCategory.Warp);
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.Blanking));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                commands = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.ErrorInformation)
            {
                // ErrorCode is left out of the error category. Its field still changes, because
                // OnCommandSent resets it to 0 on any status reply that is not Error.
                commands = ProjectorParameters.GetParameters(CommandCategory.ErrorInformation);
                commands.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.Lens)
            {
                // The lens category here is only the lock flag and the lens type.
                commands = new List<ProjectorCommand>(new ProjectorCommand[] {
                    ProjectorCommand.LensLock,
                    ProjectorCommand.LensType
                });
            }
            else if (category == CommandCategory.PIP)
            {
                // The PIP list also carries the edge-blend and then the 3D commands, after the PIP
                // ones.
                commands = ProjectorParameters.GetParameters(CommandCategory.PIP);
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.Settings3D));
            }
            else if (category == CommandCategory.Network)
            {
                // StandbyPower is added to the network list, so it is read and written with the
                // LAN settings.
                commands = ProjectorParameters.GetParameters(CommandCategory.Network);
                commands.Add(ProjectorCommand.StandbyPower);
            }
            else 
            {
                // Every other category uses the table's own list for it.
                commands = ProjectorParameters.GetParameters(category);
            }
            return commands;
        }

        /// <summary>
        /// Flag-based selection comes straight from the parameter table, with no model-specific
        /// change.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet for each requested command, skipping commands the table marks
        /// WriteOnly. Each packet carries the table's command code and this projector's MAC. The
        /// result can be shorter than the input, and the replies are decoded later in
        /// OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (!info.WriteOnly)
                    packets.Add(new DataPacket(info.Command, MAC));
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Builds one packet for each writable command from the current field value. Commands
        /// marked ReadOnly are skipped. A writable command with no case below leaves packet null
        /// and is dropped, so a new writable setting needs a case here as well as one in
        /// OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (!info.ReadOnly)
                {
                    DataPacket packet = null;

                    switch (parameters[i])
                    {
                        // Enums go out as their int value and flags as 1 or 0. The packet value is
                        // whatever the field holds at this moment.
                        case ProjectorCommand.Input: packet = new DataPacket(info.Command, (int)_input, MAC); break;
                        case ProjectorCommand.TestPattern: packet = new DataPacket(info.Command, (int)_testPattern, MAC); break;
                        case ProjectorCommand.LensLock: packet = new DataPacket(info.Command, Convert.ToInt32(_lensLock), MAC); break;
                        case ProjectorCommand.LensType: packet = new DataPacket(info.Command, Convert.ToInt32(_lensType), MAC); break;
                        
                        case ProjectorCommand.Brightness: packet = new DataPacket(info.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(info.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(info.Command, _gamma, MAC); break;
                        case ProjectorCommand.Hue: packet = new DataPacket(info.Command, _hue, MAC); break;
                        case ProjectorCommand.Saturation: packet = new DataPacket(info.Command, _saturation, MAC); break;
                        case ProjectorCommand.Freeze: packet = new DataPacket(info.Command, Convert.ToInt32(_freeze), MAC); break;
                        case ProjectorCommand.DarkTime: packet = new DataPacket(info.Command, Convert.ToInt32(_darkTime), MAC); break;
                         case ProjectorCommand.PictureMode: packet = new DataPacket(info.Command, Convert.ToInt32(_pictureMode), MAC); break;
                        case ProjectorCommand.DynamicBlack: packet = new DataPacket(info.Command, Convert.ToInt32(_dynamicBlack), MAC); break;
                        case ProjectorCommand.SmoothPicture: packet = new DataPacket(info.Command, Convert.ToInt32(_smoothPicture), MAC); break;
                        case ProjectorCommand.ColorSpace: packet = new DataPacket(info.Command, (int)_colorSpace, MAC); break;
                        case ProjectorCommand.ColorTemp: packet = new DataPacket(info.Command, (int)_colorTemp, MAC); break;
                        case ProjectorCommand.ColorMode: packet = new DataPacket(info.Command, (int)_colorMode, MAC); break;
                        case ProjectorCommand.ColorMax: packet = new DataPacket(info.Command, (int)_colorMax, MAC); break;
                        case ProjectorCommand.RedLift: packet = new DataPacket(info.Command, _redLift, MAC); break;
                        case ProjectorCommand.GreenLift: packet = new DataPacket(info.Command, _greenLift, MAC); break;
                        case ProjectorCommand.BlueLift: packet = new DataPacket(info.Command, _blueLift, MAC); break;
                        case ProjectorCommand.RedGain: packet = new DataPacket(info.Command, _redGain, MAC); break;
                        case ProjectorCommand.GreenGain: packet = new DataPacket(info.Command, _greenGain, MAC); break;
                        case ProjectorCommand.BlueGain: packet = new DataPacket(info.Command, _blueGain, MAC); break;
                        case ProjectorCommand.AutoTestPattern: packet = new DataPacket(info.Command, Convert.ToInt32(_autoTestPattern), MAC); break;
                        // Coordinates go back as fixed point: 0.64f * 1000 gives 640. Because
                        // Convert.ToInt32 rounds to nearest, a float product such as 639.9999f
                        // still sends 640.
                        case ProjectorCommand.UserMCGDGX: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[0] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDGY: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[1] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDRX: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[2] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDRY: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[3] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDBX: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[4] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDBY: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[5] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDWX: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[6] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserMCGDWY: packet = new DataPacket(info.Command, Convert.ToInt32(_mcgdData[7] * P7_SCALE_FACTOR), MAC); break;
                        // First TCGD table, using the same slot-to-command layout as the reply
                        // side.
                        case ProjectorCommand.UserTCGDGX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[0] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDGY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[1] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDRX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[2] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDRY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[3] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDBX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[4] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDBY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[5] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDWX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[6] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDWY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[7] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDMX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[8] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDMY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[9] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDYX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[10] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDYY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[11] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDCX: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[12] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDCY: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd1Data[13] * P7_SCALE_FACTOR), MAC); break;
                        // Second TCGD table, read from _tcgd2Data with the same layout.
                        case ProjectorCommand.UserTCGDGX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[0] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDGY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[1] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDRX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[2] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDRY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[3] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDBX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[4] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDBY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[5] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDWX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[6] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDWY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[7] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDMX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[8] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDMY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[9] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDYX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[10] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDYY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[11] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDCX2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[12] * P7_SCALE_FACTOR), MAC); break;
                        case ProjectorCommand.UserTCGDCY2: packet = new DataPacket(info.Command, Convert.ToInt32(_tcgd2Data[13] * P7_SCALE_FACTOR), MAC); break;
                        
                        // HSG values are sent as stored, with no scaling.
                        case ProjectorCommand.HSGHueRed: packet = new DataPacket(info.Command, _hsgHueRed, MAC); break;
                        case ProjectorCommand.HSGHueGreen: packet = new DataPacket(info.Command, _hsgHueGreen, MAC); break;
                        case ProjectorCommand.HSGHueBlue: packet = new DataPacket(info.Command, _hsgHueBlue, MAC); break;
                        case ProjectorCommand.HSGHueCyan: packet = new DataPacket(info.Command, _hsgHueCyan, MAC); break;
                        case ProjectorCommand.HSGHueMagenta: packet = new DataPacket(info.Command, _hsgHueMagenta, MAC); break;
                        case ProjectorCommand.HSGHueYellow: packet = new DataPacket(info.Command, _hsgHueYellow, MAC); break;
                        case ProjectorCommand.HSGSaturationRed: packet = new DataPacket(info.Command, _hsgSaturationRed, MAC); break;
                        case ProjectorCommand.HSGSaturationGreen: packet = new DataPacket(info.Command, _hsgSaturationGreen, MAC); break;
                        case ProjectorCommand.HSGSaturationBlue: packet = new DataPacket(info.Command, _hsgSaturationBlue, MAC); break;
                        case ProjectorCommand.HSGSaturationCyan: packet = new DataPacket(info.Command, _hsgSaturationCyan, MAC); break;
                        case ProjectorCommand.HSGSaturationMagenta: packet = new DataPacket(info.Command, _hsgSaturationMagenta, MAC); break;
                        case ProjectorCommand.HSGSaturationYellow: packet = new DataPacket(info.Command, _hsgSaturationYellow, MAC); break;
                        case ProjectorCommand.HSGGainRed: packet = new DataPacket(info.Command, _hsgGainRed, MAC); break;
                        case ProjectorCommand.HSGGainGreen: packet = new DataPacket(info.Command, _hsgGainGreen, MAC); break;
                        case ProjectorCommand.HSGGainBlue: packet = new DataPacket(info.Command, _hsgGainBlue, MAC); break;
                        case ProjectorCommand.HSGGainCyan: packet = new DataPacket(info.Command, _hsgGainCyan, MAC); break;
                        case ProjectorCommand.HSGGainMagenta: packet = new DataPacket(info.Command, _hsgGainMagenta, MAC); break;
                        case ProjectorCommand.HSGGainYellow: packet = new DataPacket(info.Command, _hsgGainYellow, MAC); break;
                        case ProjectorCommand.HSGWhiteBalanceRed: packet = new DataPacket(info.Command, _hsgWhiteBalanceRed, MAC); break;
                        case ProjectorCommand.HSGWhiteBalanceGreen: packet = new DataPacket(info.Command, _hsgWhiteBalanceGreen, MAC); break;
                        case ProjectorCommand.HSGWhiteBalanceBlue: packet = new DataPacket(info.Command, _hsgWhiteBalanceBlue, MAC); break;

                        case ProjectorCommand.AspectRatio: packet = new DataPacket(info.Command, (int)_aspectRatio, MAC); break;
                        case ProjectorCommand.Overscan: packet = new DataPacket(info.Command, (int)_overScan, MAC); break;
                        case ProjectorCommand.DigitalZoom: packet = new DataPacket(info.Command, _digitalZoom, MAC); break;

                        case ProjectorCommand.DigitalPan: packet = new DataPacket(info.Command, _digitalZoomPan, MAC); break;
                        case ProjectorCommand.DigitalScan: packet = new DataPacket(info.Command, _digitalZoomScan, MAC); break;
                        case ProjectorCommand.ActiveWarp: packet = new DataPacket(info.Command, (int)_activeWarp, MAC); break;
                        case ProjectorCommand.HKeyStone: packet = new DataPacket(info.Command, _horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone: packet = new DataPacket(info.Command, _vertKeystone, MAC); break;
                        case ProjectorCommand.HPinBarrel: packet = new DataPacket(info.Command, _horzPinBarrel, MAC); break;
                        case ProjectorCommand.VPinBarrel: packet = new DataPacket(info.Command, _vertPinBarrel, MAC); break;

                        // Each corner goes out as two separate commands, X then Y, taken from the
                        // stored Point.
                        case ProjectorCommand.Corner4ULX: packet = new DataPacket(info.Command, _4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY: packet = new DataPacket(info.Command, _4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX: packet = new DataPacket(info.Command, _4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY: packet = new DataPacket(info.Command, _4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX: packet = new DataPacket(info.Command, _4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY: packet = new DataPacket(info.Command, _4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX: packet = new DataPacket(info.Command, _4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY: packet = new DataPacket(info.Command, _4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation: packet = new DataPacket(info.Command, _rotation, MAC); break;

                        case ProjectorCommand.ArcTop: packet = new DataPacket(info.Command, _arcTop, MAC); break;
                        case ProjectorCommand.ArcBottom: packet = new DataPacket(info.Command, _arcBottom, MAC); break;
                        case ProjectorCommand.ArcLeft: packet = new DataPacket(info.Command, _arcLeft, MAC); break;
                        case ProjectorCommand.ArcRight: packet = new DataPacket(info.Command, _arcRight, MAC); break;
                        case ProjectorCommand.KeyStoneRotation: packet = new DataPacket(info.Command, _keystoneRotation, MAC); break;
                        case ProjectorCommand.PinBarrelKeystoneH: packet = new DataPacket(info.Command, _pinBarrelKeystoneH, MAC); break;
                        case ProjectorCommand.PinBarrelKeystoneV: packet = new DataPacket(info.Command, _pinBarrelKeystoneV, MAC); break;
                        case ProjectorCommand.PinBarrelRotation: packet = new DataPacket(info.Command, _pinBarrelRotation, MAC); break;
                        
                        case ProjectorCommand.Sharpness: packet = new DataPacket(info.Command, _sharpness, MAC); break;
                        case ProjectorCommand.NoiseReductionLevel: packet = new DataPacket(info.Command, Convert.ToInt32(_nrLevel), MAC); break;

                        case ProjectorCommand.Format3D: packet = new DataPacket(info.Command, (int)_3dFormat, MAC); break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(info.Command, _3dSynchOffset, MAC); break;
                        case ProjectorCommand.Dominance3D: packet = new DataPacket(info.Command, (int)_3dDominance, MAC); break;
                        case ProjectorCommand.Mode24p3D: packet = new DataPacket(info.Command, (int)_mode24p3D, MAC); break;
                        case ProjectorCommand.SyncRef3D: packet = new DataPacket(info.Command, (int)_3dSyncRef, MAC); break;
                        case ProjectorCommand.DLPlink3D: packet = new DataPacket(info.Command, Convert.ToInt32(_3dDlpLink), MAC); break;

                        case ProjectorCommand.LaserMode: packet = new DataPacket(info.Command, (int)_laserMode, MAC); break;
                        case ProjectorCommand.LaserPower: packet = new DataPacket(info.Command, _laserPower, MAC); break;
                        case ProjectorCommand.ConstantBrightness: packet = new DataPacket(info.Command, Convert.ToInt32(_constantBrightness), MAC); break;
                        case ProjectorCommand.InstantStartup: packet = new DataPacket(info.Command, Convert.ToInt32(_instantStartup), MAC); break;

                        case ProjectorCommand.EdgeBlendStatus: packet = new DataPacket(info.Command, Convert.ToInt32(_edgeBlendStatus), MAC); break;
                        case ProjectorCommand.EdgeBlendAlignPattern: packet = new DataPacket(info.Command, Convert.ToInt32(_edgeBlendAlignPattern), MAC); break;
                        case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(info.Command, _edgeBlendL, MAC); break;
                        case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(info.Command, _edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(info.Command, _edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(info.Command, _edgeBlendB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(info.Command, _edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(info.Command, _edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLULeft: packet = new DataPacket(info.Command, _edgeBlendBluL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLURight: packet = new DataPacket(info.Command, _edgeBlendBluR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLURed: packet = new DataPacket(info.Command, _edgeBlendBluRed, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUGreen: packet = new DataPacket(info.Command, _edgeBlendBluGreen, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBlue: packet = new DataPacket(info.Command, _edgeBlendBluBlue, MAC); break;

                        // Both commands send the same base Shutter state through PictureMute.
                        case ProjectorCommand.Shutter: //shutter==picture mute
                        case ProjectorCommand.PicMute: packet = new DataPacket(info.Command, Convert.ToInt32(this.PictureMute), MAC); break;
                        // Power is taken from the base Power property rather than from a field of
                        // this class.
                        case ProjectorCommand.Power: packet = new DataPacket(info.Command, Convert.ToInt32(this.Power), MAC); break; 

                        case ProjectorCommand.VGATracking: packet = new DataPacket(info.Command, _vgaTracking, MAC); break;
                        case ProjectorCommand.VGASyncLevel: packet = new DataPacket(info.Command, _vgaSyncLevel, MAC); break;
                        case ProjectorCommand.VGAPhase: packet = new DataPacket(info.Command, _vgaPhase, MAC); break;

                        case ProjectorCommand.BlankingTop: packet = new DataPacket(info.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(info.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(info.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(info.Command, _blankingR, MAC); break;

                        case ProjectorCommand.Orientation: packet = new DataPacket(info.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.StartupLogo: packet = new DataPacket(info.Command, Convert.ToInt32(_startupLogo), MAC); break;
                        case ProjectorCommand.BlankScreen: packet = new DataPacket(info.Command, (int)_blankScreen, MAC); break;
                        case ProjectorCommand.Trigger1: packet = new DataPacket(info.Command, (int)_trigger1, MAC); break;
                        case ProjectorCommand.Trigger2: packet = new DataPacket(info.Command, (int)_trigger2, MAC); break;
                        case ProjectorCommand.AutoSource: packet = new DataPacket(info.Command, Convert.ToInt32(_autoSource), MAC); break;
                        case ProjectorCommand.LanStandby: packet = new DataPacket(info.Command, Convert.ToInt32(_lanStandby), MAC); break;
                        case ProjectorCommand.WarpCustomMode: packet = new DataPacket(info.Command, (int)_warpCustomModeEx, MAC); break;
                        case ProjectorCommand.WarpDB9Mode: packet = new DataPacket(info.Command, (int)_warpDB9Mode, MAC); break;
                        case ProjectorCommand.WarpChipSelect: packet = new DataPacket(info.Command, (int)_warpChipSelect, MAC); break;
                        case ProjectorCommand.CoolingCondition: packet = new DataPacket(info.Command, (int)_coolingCondition, MAC); break;
                        case ProjectorCommand.ScreenSetting: packet = new DataPacket(info.Command, (int)_screenSetting, MAC); break;
                        case ProjectorCommand.HighAltitude: packet = new DataPacket(info.Command, (int)_highAltitude, MAC); break;
                        case ProjectorCommand.StandbyPower: packet = new DataPacket(info.Command, Convert.ToInt32(_standbyPower), MAC); break;
                        case ProjectorCommand.StandbyPeriod: packet = new DataPacket(info.Command, Convert.ToInt32(_standbyPeriod), MAC); break;

                        case ProjectorCommand.RecallMemory: packet = new DataPacket(info.Command, (int)_recallPreset, MAC); break;
                        // SaveMemory sends the preset set through SavePreset. If that setter was
                        // never called, the field keeps its default enum value.
                        case ProjectorCommand.SaveMemory: packet = new DataPacket(info.Command, (int)_savePreset, MAC); break;

                        case ProjectorCommand.OSDLanguage: packet = new DataPacket(info.Command, (int)_osdLanguage, MAC); break;
                        case ProjectorCommand.OSDMenuPos: packet = new DataPacket(info.Command, (int)_osdMenuPos, MAC); break;
                        case ProjectorCommand.OSDTransparency: packet = new DataPacket(info.Command, (int)_osdTransparency, MAC); break;
                        case ProjectorCommand.OSDTimer: packet = new DataPacket(info.Command, (int)_osdTimer, MAC); break;
                        case ProjectorCommand.OSDMessageBox: packet = new DataPacket(info.Command, Convert.ToInt32(_osdMessageBox), MAC); break;

                        case ProjectorCommand.LanDHCP: packet = new DataPacket(info.Command, Convert.ToInt32(_lanDHCP), MAC); break;
                        // LAN addresses go out as the stored text, unchanged.
                        case ProjectorCommand.LanIP: packet = new DataPacket(info.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(info.Command, _lanSubnet, MAC); break;
                        case ProjectorCommand.LanGateway: packet = new DataPacket(info.Command, _lanGateway, MAC); break;
                        case ProjectorCommand.LanDNS: packet = new DataPacket(info.Command, _lanDNS, MAC); break;
                        case ProjectorCommand.LanAmxControl: packet = new DataPacket(info.Command, Convert.ToInt32(_lanAmxControl), MAC); break;
                        case ProjectorCommand.LanMac: packet = new DataPacket(info.Command, _lanMac, MAC); break;

                        case ProjectorCommand.IREnable: packet = new DataPacket(info.Command, Convert.ToInt32(_irEnable), MAC); break;
                        case ProjectorCommand.IRCode: packet = new DataPacket(info.Command, Convert.ToInt32(_irCode), MAC); break;

                        case ProjectorCommand.PipMode: packet = new DataPacket(info.Command, Convert.ToInt32(_pipMode), MAC); break;
                        case ProjectorCommand.PipInput: packet = new DataPacket(info.Command, (int)_pipInput, MAC); break;
                        case ProjectorCommand.PipPosition: packet = new DataPacket(info.Command, (int)_pipPosition, MAC); break;

                        case ProjectorCommand.AutoPowerOn: packet = new DataPacket(info.Command, Convert.ToInt32(_autoPowerOn), MAC); break;
                        case ProjectorCommand.AutoPowerOff: packet = new DataPacket(info.Command, Convert.ToInt32(_autoPowerOff), MAC); break;

                        case ProjectorCommand.SchedulePower: packet = new DataPacket(info.Command, Convert.ToInt32(_schedulePower), MAC); break;
                        // Day strings go back as hex; for example, "00000101" becomes "0x05".
                        // Schedule times drop their padding, so "07:05" becomes "7:5".
                        case ProjectorCommand.Schedule1OnDay: packet = new DataPacket(info.Command, ScheduleDaysDataToPacket(_schedule1OnDay), MAC); break;
                        case ProjectorCommand.Schedule1OnTime: packet = new DataPacket(info.Command, ScheduleTimeDataToPacket(_schedule1OnTime), MAC); break;
                        case ProjectorCommand.Schedule1OffDay: packet = new DataPacket(info.Command, ScheduleDaysDataToPacket(_schedule1OffDay), MAC); break;
                        case ProjectorCommand.Schedule1OffTime: packet = new DataPacket(info.Command, ScheduleTimeDataToPacket(_schedule1OffTime), MAC); break;
                        case ProjectorCommand.Schedule2OnDay: packet = new DataPacket(info.Command, ScheduleDaysDataToPacket(_schedule2OnDay), MAC); break;
                        case ProjectorCommand.Schedule2OnTime: packet = new DataPacket(info.Command, ScheduleTimeDataToPacket(_schedule2OnTime), MAC); break;
                        case ProjectorCommand.Schedule2OffDay: packet = new DataPacket(info.Command, ScheduleDaysDataToPacket(_schedule2OffDay), MAC); break;
                        case ProjectorCommand.Schedule2OffTime: packet = new DataPacket(info.Command, ScheduleTimeDataToPacket(_schedule2OffTime), MAC); break;

                        // The stored "2010:01:02" goes back as "2/1/2010", with the parts reversed
                        // and leading zeros dropped.
                        case ProjectorCommand.Date: packet = new DataPacket(info.Command, DateDataToPacket(_date), MAC); break;
                        case ProjectorCommand.Time: packet = new DataPacket(info.Command, ScheduleTimeDataToPacket(_time), MAC); break;
                        case ProjectorCommand.TimeZone: packet = new DataPacket(info.Command, _timeZone, MAC); break;
                    }

                    // Commands without a case above leave packet null and are skipped here.
                    if (packet != null)
                        packets.Add(packet);
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Hands this projector to a ProjectorBackupFile bound to fileName; the file layout is that
        /// class's concern.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Reads fileName back into this projector through ProjectorBackupFile.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Copies only power and shutter from a status snapshot. All other fields keep their values
        /// until their own replies arrive.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;

            Shutter = status.Shutter;
        }
        /// <summary>
        /// An alias for the base Shutter property, so the Shutter and PicMute commands read and
        /// write one shared state.
        /// </summary>
        public bool PictureMute
        {
            get { return this.Shutter; }
            set { this.Shutter = value; }
        }
        #endregion

        /// <summary>
        /// Returns the stored warp mode; it is refreshed by the ActiveWarp reply.
        /// </summary>
        public WarpMode GetWarpMode()
        {
            return _activeWarp;
        }

        /// <summary>
        /// Derives a blend mode from which of the four edge widths are nonzero; the values
        /// themselves are not used. All zero gives Off and all nonzero gives FourSide. One side
        /// alone, or an opposite pair (top and bottom, or left and right), gives BlackLevel.
        /// Anything else gives TwoSide. For example, T=50 and L=50 with B=R=0 gives TwoSide, while
        /// T=50 and B=50 gives BlackLevel.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.Off;

            if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL != 0 && _edgeBlendR != 0)
                return EdgeBlendMode.FourSide;

            // These four checks cover exactly one nonzero side, such as T=30 with the rest 0.
            if (_edgeBlendT != 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            if (_edgeBlendT == 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR != 0)
                return EdgeBlendMode.BlackLevel;

            // Opposite pairs: top with bottom, or left with right.
            if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR != 0)
                return EdgeBlendMode.BlackLevel;

            // Reached for adjacent pairs such as top and left, and for any three sides, for
            // example T, B and L nonzero with R=0.
            return EdgeBlendMode.TwoSide;
        }

        /// <summary>
        /// Turns a hex day byte into a binary string. Spaces and "0x" are removed, the rest is
        /// parsed as hex, and the result is written in base 2 and padded to eight characters. For
        /// example, "0x 1F" gives "1F", which is 31, which gives "00011111". PadLeft does not cut,
        /// so "0x1FF" gives nine characters. Any exception returns null, and the caller keeps its
        /// old value.
        /// </summary>
        private string ScheduleDaysPacketToData(string days)
        {
            try
            {
                // 0x01 --> 00000001
                return System.Convert.ToString(System.Convert.ToInt64(days.Replace(" ", "").Replace("0x", ""), 16), 2).PadLeft(8, '0');
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Pads both parts of hours:minutes to two digits after removing spaces; for example, "12 :
        /// 3" gives "12:03". Input without exactly one colon returns "0:0". The parts are only
        /// padded, not parsed, so "ab:c" gives "ab:0c". A null input throws inside the try and
        /// returns null.
        /// </summary>
        private string ScheduleTimePacketToData(string time)
        {
            try
            {
                // 12:3 --> 12:03
                string[] n = time.Replace(" ", "").Split(':');
                if (n.Length != 2)
                    return "0:0";
                return n[0].PadLeft(2, '0') + ":" + n[1].PadLeft(2, '0');
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Splits on "/" and puts the third part first, padded to four characters, then the second
        /// and the first, padded to two, joined by colons. For example, "2/1/2010" gives
        /// "2010:01:02". Input without exactly three parts returns the fixed string "2001/01/01". A
        /// null input returns null.
        /// </summary>
        private string DatePacketToData(string date)
        {
            try
            {
                // 2/1/2010 --> 2010:01:02
                string[] n = date.Replace(" ", "").Split('/');
                if (n.Length != 3)
                    return "2001/01/01";
                return n[2].PadLeft(4, '0') + ":" + n[1].PadLeft(2, '0') + ":" + n[0].PadLeft(2, '0');
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Parses a binary day string and writes it as hex with at least two digits after "0x". For
        /// example, "00000101" gives 5, which gives "0x05"; "111111111" gives 511, which gives
        /// "0x1FF". Text that is not binary ends in the catch and sends "0x00".
        /// </summary>
        private string ScheduleDaysDataToPacket(string days)
        {
            try
            {
                //00000000 --> 0x00
                string data = string.Format("{0:X2}", System.Convert.ToUInt64(days, 2));
                return "0x" + data;
            }
            catch
            {
                return "0x00";
            }
        }

        /// <summary>
        /// Parses both parts of hours:minutes as Int16, which drops leading zeros; for example,
        /// "07:05" gives "7:5". The ranges are not checked, so "9:75" goes out as "9:75". A wrong
        /// part count, text that is not numeric, or a value beyond Int16 all give "0:0".
        /// </summary>
        private string ScheduleTimeDataToPacket(string time)
        {
            try
            {
                // 12:03 -->  12:3
                string[] n = time.Replace(" ", "").Split(':');
                if (n.Length != 2)
                    return "0:0";
                return System.Convert.ToInt16(n[0]) + ":" + System.Convert.ToInt16(n[1]);
            }
            catch
            {
                return "0:0";
            }
        }

        /// <summary>
        /// Reverses the stored colon date into slash form without padding; for example,
        /// "2010:01:02" gives "2/1/2010". A wrong part count or a part that does not parse gives
        /// "2001/01/01".
        /// </summary>
        private string DateDataToPacket(string date)
        {
            try
            {
                // 2001:12:22 -->  22/12/2001
                string[] n = date.Replace(" ", "").Split(':');
                if (n.Length != 3)
                    return "2001/01/01";
                return System.Convert.ToInt16(n[2]) + "/" + System.Convert.ToInt16(n[1]) + "/" + System.Convert.ToInt16(n[0]);
            }
            catch
            {
                return "2001/01/01";
            }
        }

        /// <summary>
        /// Returns the number after the first "/" in a "low/high" text; for example, "10/20" gives
        /// Substring "/20", then "20", then 20. Text without a slash is parsed whole, so "5" gives
        /// 5. Any parse failure returns 0, so "10/20/30" gives 0 because "20/30" does not parse.
        /// </summary>
        private int GetDigiBoundsHigh(string bounds)
        {
            try
            {
                if (bounds.Contains("/"))
                    return Convert.ToInt32(bounds.Substring(bounds.IndexOf("/")).Trim('/').Trim());
                return Convert.ToInt32(bounds.Trim());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the number before the first "/"; for example, "10/20" gives 10. Text without a
        /// slash is parsed whole after trimming, so " 7 " gives 7. Failures return 0.
        /// </summary>
        private int GetDigiBoundsLow(string bounds)
        {
            try
            {
                if (bounds.Contains("/"))
                    return Convert.ToInt32(bounds.Substring(0, bounds.IndexOf("/")).Trim());
                return Convert.ToInt32(bounds.Trim());
            }
            catch
            {
                return 0;
            }
        }
        #region Properties

        /// <summary>
        /// Reports the base Power flag. GetCategoryParameters uses it to decide whether
        /// SystemConfig asks for Input.
        /// </summary>
        public bool GetPowerStatus()
        {
            return this.Power;
        }

        /// <summary>
        /// Reports false for this model, although the class keeps and sends its 3D settings.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        /// <summary>
        /// Reports blanking support; the Blanking category then reads warp and blanking commands
        /// together.
        /// </summary>
        public override bool SupportsBlanking { get { return true; } }

        public override bool SupportsLampCompensation { get { return false; } }

        /// <summary>
        /// Changes only the field; the LaserMode command sends it on the next write.
        /// </summary>
        public LaserMode LaserMode
        {
            get { return _laserMode; }
            set { _laserMode = value; }
        }


        /// <summary>
        /// Taken from the base information's status and not stored by this class.
        /// </summary>
        public override int LampCount { get { return base.Information.Status.LampCount; } }

        /// <summary>
        /// Read-only; set only by the LaserStatus reply and reset to 0.
        /// </summary>
        public int LaserStatus
        {
            get { return _laserStatus; }
        }

        public int LaserPower
        {
            get { return _laserPower; }
            set { _laserPower = value; }
        }

        /// <summary>
        /// Raw reply text with no numeric parsing; empty until the first reply.
        /// </summary>
        public string LaserHours
        {
            get { return _laserHours; }
        }

        /// <summary>
        /// Integer offset sent unchanged with the SynchOffset3D command.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Also changed by SetGroup3DEnable and the GroupFormat3D setter.
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        public EmitterOutControl3D SyncRef3D
        {
            get { return _3dSyncRef; }
            set { _3dSyncRef = value; }
        }

        public bool DLPLink3D
        {
            get { return _3dDlpLink; }
            set { _3dDlpLink = value; }
        }

        /// <summary>
        /// Also changed by the group input setter, which maps only five inputs.
        /// </summary>
        public Input Input
        {
            get { return _input; }
            set { _input = value; }
        }

        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Which of ColorTemp and ColorMax is in effect. The group colour setters change this
        /// together with the value.
        /// </summary>
        public ColorMode ColorMode
        {
            get { return _colorMode; }
            set { _colorMode = value; }
        }

        public ColorMax ColorMax
        {
            get { return _colorMax; }
            set { _colorMax = value; }
        }

        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Setting a corner replaces both coordinates at once. Replies instead update X and Y one
        /// at a time.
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

        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// An index from 0 to 6, not a gamma value; see the group mapping for the order.
        /// </summary>
        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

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

        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        public int HorzPinBarrel
        {
            get { return _horzPinBarrel; }
            set { _horzPinBarrel = value; }
        }

        public int VertPinBarrel
        {
            get { return _vertPinBarrel; }
            set { _vertPinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Holds whichever of the two version replies arrived last.
        /// </summary>
        public string SoftVersion { get { return _softVersion; } }

        /// <summary>
        /// The four edge widths decide GetEdgeBlendMode, so setting any of them to or from 0 can
        /// change the reported mode.
        /// </summary>
        public int EdgeBlendTop
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendBottom
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendLeft
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendRight
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        public int EdgeBlendBluTop
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluBottom
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluLeft
        {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
        }

        public int EdgeBlendBluRight
        {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
        }

        public int EdgeBlendBluRed
        {
            get { return _edgeBlendBluRed; }
            set { _edgeBlendBluRed = value; }
        }

        public int EdgeBlendBluBlue
        {
            get { return _edgeBlendBluBlue; }
            set { _edgeBlendBluBlue = value; }
        }

        public int EdgeBlendBluGreen
        {
            get { return _edgeBlendBluGreen; }
            set { _edgeBlendBluGreen = value; }
        }

        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Blanking widths sent with the Blanking commands, together with the warp list.
        /// </summary>
        public int BlankingTop
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        public int BlankingBottom
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        public int BlankingLeft
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        public int BlankingRight
        {
            get { return _blankingR; }
            set { _blankingR = value; }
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

        public ColorSpace ColorSpace
        {
            get { return _colorSpace; }
            set { _colorSpace = value; }
        }

        /// <summary>
        /// Edge-blend on/off flag, sent as 1 or 0; it is separate from the widths GetEdgeBlendMode
        /// looks at.
        /// </summary>
        public bool EdgeBlendStatus
        {
            get { return _edgeBlendStatus; }
            set { _edgeBlendStatus = value; }
        }

        public bool EdgeBlendAlignPattern
        {
            get { return _edgeBlendAlignPattern; }
            set { _edgeBlendAlignPattern = value; }
        }

        public Display24P3DMode Mode24p3D
        {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
        }

        public Altitude HighAltitude
        {
            get { return _highAltitude; }
            set { _highAltitude = value; }
        }

        public bool AutoPowerOn
        {
            get { return _autoPowerOn; }
            set { _autoPowerOn = value; }
        }

        public bool AutoPowerOff
        {
            get { return _autoPowerOff; }
            set { _autoPowerOff = value; }
        }

        public bool StartupLogo
        {
            get { return _startupLogo; }
            set { _startupLogo = value; }
        }

        public BlankScreen BlankScreen
        {
            get { return _blankScreen; }
            set { _blankScreen = value; }
        }

        public Trigger Trigger1
        {
            get { return _trigger1; }
            set { _trigger1 = value; }
        }

        public Trigger Trigger2
        {
            get { return _trigger2; }
            set { _trigger2 = value; }
        }

        public bool AutoSource
        {
            get { return _autoSource; }
            set { _autoSource = value; }
        }

        public bool IREnable
        {
            get { return _irEnable; }
            set { _irEnable = value; }
        }

        /// <summary>
        /// Sent with Convert.ToInt32, which for an int keeps the value as it is.
        /// </summary>
        public int IRCode
        {
            get { return _irCode; }
            set { _irCode = value; }
        }

        public bool LanStandby
        {
            get { return _lanStandby; }
            set { _lanStandby = value; }
        }

        public WarpDB9Mode WarpDB9Mode
        {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
        }

        public OSDLanguage OSDLanguage
        {
            get { return _osdLanguage; }
            set { _osdLanguage = value; }
        }

        public OSDMenuPosition OSDMenuPos
        {
            get { return _osdMenuPos; }
            set { _osdMenuPos = value; }
        }

        public OSDTransparency OSDTransparency
        {
            get { return _osdTransparency; }
            set { _osdTransparency = value; }
        }

        public OSDTimer OSDTimer
        {
            get { return _osdTimer; }
            set { _osdTimer = value; }
        }

        public bool OSDMessageBox
        {
            get { return _osdMessageBox; }
            set { _osdMessageBox = value; }
        }

        /// <summary>
        /// Overrides the base LAN flag; the value is sent as 1 or 0 through LanDHCP.
        /// </summary>
        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Overrides the base address. It is sent as raw text and kept across ResetDefaults.
        /// </summary>
        public override string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public string LanGateway
        {
            get { return _lanGateway; }
            set { _lanGateway = value; }
        }

        public string LanDNS
        {
            get { return _lanDNS; }
            set { _lanDNS = value; }
        }

        /// <summary>
        /// Refreshed from the RecallMemory reply and sent back with the same command.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        /// <summary>
        /// Write-only. The value is sent only by the SaveMemory write and nothing reads it back.
        /// </summary>
        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }

        /// <summary>
        /// Signal details taken as reply text, with no setters and empty until read.
        /// </summary>
        public string ActiveSource { get { return _activeSource; } }
        public string Signal { get { return _signal; } }
        public string HRefresh { get { return _hRefresh; } }
        public string VRefresh { get { return _vRefresh; } }
        public string PixelClock { get { return _pixelClock; } }

        /// <summary>
        /// Lens lock flag; the Lens category reads it together with the lens type.
        /// </summary>
        public bool LensLock
        {
            get { return _lensLock; }
            set { _lensLock = value; }
        }

        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        public bool DarkTime
        {
            get { return _darkTime; }
            set { _darkTime = value; }
        }
        public bool AutoTestPattern
        {
            get { return _autoTestPattern; }
            set { _autoTestPattern = value; }
        }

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
        /// Same field GetWarpMode returns.
        /// </summary>
        public WarpMode ActiveWarp
        {
            get { return _activeWarp; }
            set { _activeWarp = value; }
        }

        public CoolingCondition CoolingCondition
        {
            get { return _coolingCondition; }
            set { _coolingCondition = value; }
        }

        public LensType LensType
        {
            get { return _lensType; }
            set { _lensType = value; }
        }

        /// <summary>
        /// Refreshed by the PictureModeShort reply and written with the PictureMode command.
        /// </summary>
        public PictureMode PictureMode
        {
            get { return _pictureMode; }
            set { _pictureMode = value; }
        }

        public bool DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }


        public NoiseReduction NoiseReductionLevel
        {
            get { return _nrLevel; }
            set { _nrLevel = value; }
        }

        public ScreenSetting ScreenSetting
        {
            get { return _screenSetting; }
            set { _screenSetting = value; }
        }

        public bool PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        public bool LanAmxControl
        {
            get { return _lanAmxControl; }
            set { _lanAmxControl = value; }
        }

        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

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

        public string ACVoltage
        {
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }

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

        /// <summary>
        /// Integer total hours, unlike LaserHours, which is kept as text.
        /// </summary>
        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        /// <summary>
        /// Setting this through the property does not touch ErrorCode; only a status reply resets
        /// the code.
        /// </summary>
        public ErrorStatus ErrorStatus
        {
            get { return _errorStatus; }
            set { _errorStatus = value; }
        }

        /// <summary>
        /// Reads 0 whenever the last status reply was not Error.
        /// </summary>
        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public int TiltDegree
        {
            get { return _tiltDegree; }
            set { _tiltDegree = value; }
        }

        public int PortraitDegree
        {
            get { return _portraitDegree; }
            set { _portraitDegree = value; }
        }

        public Tilt Tilt
        {
            get { return _tilt; }
            set { _tilt = value; }
        }

        public AltitudeInfo AltitudeInfo
        {
            get { return _altitudeInfo; }
            set { _altitudeInfo = value; }
        }

        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }

        /// <summary>
        /// Read-only sensor value, refreshed only by its reply and reset from the defaults table.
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

        /// <summary>
        /// Pump speed as received, read-only here.
        /// </summary>
        public int WaterPumpSpeed
        {
            get { return _waterPumpSpeed; }

        }

        /// <summary>
        /// Combined fan text as received; it is kept apart from the per-group FanSpeed values.
        /// </summary>
        public string FanSpeedInfo { get { return _fanSpeedInfo; } }

        /// <summary>
        /// HSG colour values, each sent as its own integer command.
        /// </summary>
        public int HSGHueRed
        {
            get { return _hsgHueRed; }
            set { _hsgHueRed = value; }
        }

        public int HSGHueGreen
        {
            get { return _hsgHueGreen; }
            set { _hsgHueGreen = value; }
        }

        public int HSGHueBlue
        {
            get { return _hsgHueBlue; }
            set { _hsgHueBlue = value; }
        }

        public int HSGHueCyan
        {
            get { return _hsgHueCyan; }
            set { _hsgHueCyan = value; }
        }

        public int HSGHueMagenta
        {
            get { return _hsgHueMagenta; }
            set { _hsgHueMagenta = value; }
        }

        public int HSGHueYellow
        {
            get { return _hsgHueYellow; }
            set { _hsgHueYellow = value; }
        }

        public int HSGSaturationRed
        {
            get { return _hsgSaturationRed; }
            set { _hsgSaturationRed = value; }
        }

        public int HSGSaturationGreen
        {
            get { return _hsgSaturationGreen; }
            set { _hsgSaturationGreen = value; }
        }

        public int HSGSaturationBlue
        {
            get { return _hsgSaturationBlue; }
            set { _hsgSaturationBlue = value; }
        }

        public int HSGSaturationCyan
        {
            get { return _hsgSaturationCyan; }
            set { _hsgSaturationCyan = value; }
        }

        public int HSGSaturationMagenta
        {
            get { return _hsgSaturationMagenta; }
            set { _hsgSaturationMagenta = value; }
        }

        public int HSGSaturationYellow
        {
            get { return _hsgSaturationYellow; }
            set { _hsgSaturationYellow = value; }
        }

        public int HSGGainRed
        {
            get { return _hsgGainRed; }
            set { _hsgGainRed = value; }
        }

        public int HSGGainGreen
        {
            get { return _hsgGainGreen; }
            set { _hsgGainGreen = value; }
        }

        public int HSGGainBlue
        {
            get { return _hsgGainBlue; }
            set { _hsgGainBlue = value; }
        }

        public int HSGGainCyan
        {
            get { return _hsgGainCyan; }
            set { _hsgGainCyan = value; }
        }

        public int HSGGainMagenta
        {
            get { return _hsgGainMagenta; }
            set { _hsgGainMagenta = value; }
        }

        public int HSGGainYellow
        {
            get { return _hsgGainYellow; }
            set { _hsgGainYellow = value; }
        }

        public int HSGWhiteBalanceRed
        {
            get { return _hsgWhiteBalanceRed; }
            set { _hsgWhiteBalanceRed = value; }
        }

        public int HSGWhiteBalanceGreen
        {
            get { return _hsgWhiteBalanceGreen; }
            set { _hsgWhiteBalanceGreen = value; }
        }

        public int HSGWhiteBalanceBlue
        {
            get { return _hsgWhiteBalanceBlue; }
            set { _hsgWhiteBalanceBlue = value; }
        }

        /// <summary>
        /// Expected in the colon form year:month:day; for example, "2010:01:02" is sent as
        /// "2/1/2010". A value that does not split into three colon parts is sent as "2001/01/01".
        /// </summary>
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Padded hours:minutes as stored from the Time reply.
        /// </summary>
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Integer time zone sent unchanged with the TimeZone command.
        /// </summary>
        public int TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        /// <summary>
        /// Schedule power flag, sent as 1 or 0; the day and time values are separate commands.
        /// </summary>
        public bool SchedulePower
        {
            get { return _schedulePower; }
            set { _schedulePower = value; }
        }

        /// <summary>
        /// Binary day string, for example "00000101", which goes out as "0x05". Text that is not
        /// binary goes out as "0x00".
        /// </summary>
        public string Schedule1OnDay
        {
            get { return _schedule1OnDay; }
            set { _schedule1OnDay = value; }
        }

        /// <summary>
        /// Hours:minutes text such as "07:05", which goes out as "7:5". A value without exactly one
        /// colon goes out as "0:0".
        /// </summary>
        public string Schedule1OnTime
        {
            get { return _schedule1OnTime; }
            set { _schedule1OnTime = value; }
        }

        public string Schedule1OffDay
        {
            get { return _schedule1OffDay; }
            set { _schedule1OffDay = value; }
        }

        public string Schedule1OffTime
        {
            get { return _schedule1OffTime; }
            set { _schedule1OffTime = value; }
        }

        public string Schedule2OnDay
        {
            get { return _schedule2OnDay; }
            set { _schedule2OnDay = value; }
        }

        public string Schedule2OnTime
        {
            get { return _schedule2OnTime; }
            set { _schedule2OnTime = value; }
        }

        public string Schedule2OffDay
        {
            get { return _schedule2OffDay; }
            set { _schedule2OffDay = value; }
        }

        public string Schedule2OffTime
        {
            get { return _schedule2OffTime; }
            set { _schedule2OffTime = value; }
        }
        /// <summary>
        /// Always reports the WUXGA resolution format.
        /// </summary>
        public DRATEREX.Tools.ResFormat DPWarpType { get { return DRATEREX.Tools.ResFormat.WUXGA; } }
        #endregion

        #region ArcWarp
        /// <summary>
        /// Arc warp values sent one per side with the Arc commands.
        /// </summary>
        public int ArcTop
        {
            get { return _arcTop; }
            set { _arcTop = value; }
        }
        public int ArcBottom
        {
            get { return _arcBottom; }
            set { _arcBottom = value; }
        }
        public int ArcLeft
        {
            get { return _arcLeft; }
            set { _arcLeft = value; }
        }
        public int ArcRight
        {
            get { return _arcRight; }
            set { _arcRight = value; }
        }
        #endregion
        #region   Warp 
        /// <summary>
        /// Also the value behind WarpSlotID, so changing it changes the slot reported to the base
        /// class.
        /// </summary>
        public WarpCustomMode2 WarpCustomModeEx
        {
            get { return _warpCustomModeEx; }
            set { _warpCustomModeEx = value; }
        }
        #endregion

        public SmoothPicture SmoothPicture
        {
            set { _smoothPicture = value; }
            get { return _smoothPicture; }
        }
        public bool ConstantBrightness
        {
            get { return _constantBrightness; }
            set { _constantBrightness = value; }
        }

        public bool InstantStartup
        {
            get { return _instantStartup; }
            set { _instantStartup = value; }
        }

        /// <summary>
        /// Also part of the Network command list, so it is read and written with the LAN settings.
        /// </summary>
        public StandbyPower StandbyPower
        {
            set { _standbyPower = value; }
            get { return _standbyPower; }
        }

        public StandbyPeriod StandbyPeriod
        {
            set { _standbyPeriod = value; }
            get { return _standbyPeriod; }
        }

        /// <summary>
        /// Fan group readings as reply text. The setters only change the local copy; there is no
        /// write case for them.
        /// </summary>
        public string FanSpeed1_3 { get { return _fanSpeed1_3; } set { _fanSpeed1_3 = value; } }
        public string FanSpeed4_6 { get { return _fanSpeed4_6; } set { _fanSpeed4_6 = value; } }
        public string FanSpeed7_9 { get { return _fanSpeed7_9; } set { _fanSpeed7_9 = value; } }
        public string FanSpeed10_12 { get { return _fanSpeed10_12; } set { _fanSpeed10_12 = value; } }
        public string FanSpeed13_15 { get { return _fanSpeed13_15; } set { _fanSpeed13_15 = value; } }
        public string FanSpeed16_18 { get { return _fanSpeed16_18; } set { _fanSpeed16_18 = value; } }
        /// <summary>
        /// Rotation and pin-barrel keystone values, each sent with its own integer command.
        /// </summary>
        public int KeystoneRotation
        {
            get { return _keystoneRotation; }
            set { _keystoneRotation = value; }
        }
        public int PinBarrelKeystoneH
        {
            get { return _pinBarrelKeystoneH; }
            set { _pinBarrelKeystoneH = value; }
        }
        public int PinBarrelKeystoneV
        {
            get { return _pinBarrelKeystoneV; }
            set { _pinBarrelKeystoneV = value; }
        }
        public int PinBarrelRotation
        {
            get { return _pinBarrelRotation; }
            set { _pinBarrelRotation = value; }
        }

        /// <summary>
        /// The int value of the current custom warp mode, read live from the field.
        /// </summary>
        public override int WarpSlotID { get { return (int)_warpCustomModeEx; } }
        /// <summary>
        /// Always 0 for this model.
        /// </summary>
        public override int MaskSlotID { get { return 0; } }
        /// <summary>
        /// Reports true, so the base class may set the IP over UDP.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }

        /// <summary>
        /// Always reports that no router is installed.
        /// </summary>
        public override bool HasRouterInstalled { get { return false; } }
    }
}
