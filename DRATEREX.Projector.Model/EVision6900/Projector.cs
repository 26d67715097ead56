/*
 * Keeps a local copy of one projector model's settings and moves them between that copy and the
 * device. Replies arrive in OnCommandSent, which stores each successful value in its private
 * field. The UI, the group code (through the IGroupProjector mappings) and the settings file read
 * and change those fields through properties. CreateWritePackets later turns the requested fields
 * back into outgoing packets, and CreateReadPackets builds the queries that prompt the replies.
 * ResetDefaults and both packet builders look each command up in ProjectorParameters.Parameters,
 * whose Default, ReadOnly, WriteOnly and Command entries decide the starting values and which
 * commands may be read or written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision6900
{
    /// <summary>
    /// The model class keeps every setting in a private field, and the public properties are thin
    /// wrappers over those fields. Setting a property changes only local state. The device changes
    /// only when the base class sends the packets that CreateWritePackets builds from these fields.
    /// Both constructors end in Init, so a new instance always starts from the table defaults.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IPicMuteProjector
    {
        #region ========== Privates ==========
        // //////////////////////////////////////////
        // all data that is stored in the projector //
        // //////////////////////////////////////////
        private Dominance3D _3dDominance;
        /// <summary>
        /// Shared by three writers: device replies, the group Format3D mapping, and
        /// SetGroup3DEnable, which sets only Auto or Off. It is sent as its integer value in the
        /// Format3D write packet.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Set only by replies and the DarkTime3D property, because the group dark-time calls do
        /// nothing for this model. ResetDefaults leaves it as it is.
        /// </summary>
        private DarkTime3D _3dDarkTime;

        /// <summary>
        /// Holds the model's own pattern value. The group mapping turns the shared pattern names
        /// into it, for example AlignmentGrid into Crosshatch.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// Written by both the group colour temperature mapping and the Kelvin cases of the group
        /// gamut mapping, so either group call can change it.
        /// </summary>
        private ColorTemp _colorTemp;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private Overscan _overScan;
        private PictureMode _pictureMode;
        private ColorSpace _colorSpace;
        /// <summary>
        /// The group gamut mapping sets this only for GroupGamut.Native. Its Kelvin cases go to
        /// _colorTemp instead.
        /// </summary>
        private ColorGamut _colorGamut;

        /// <summary>
        /// Filled only from Mode24p3D replies and the Mode24p3D property.
        /// </summary>
        private Display24P3DMode _mode24p3D;
        private BlankScreen _blankScreen;
        /// <summary>
        /// Updated from RecallMemory replies and exposed through RecallPreset.
        /// </summary>
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;  // writeOnly
        private Trigger _trigger1;
        private Trigger _trigger2;
        /// <summary>
        /// The input the device reports as active. It is read-only to callers, unlike _input below,
        /// which is the chosen input that the Input write packet sends.
        /// </summary>
        private Input _activeSource;
        /// <summary>
        /// The selected input. It is set by replies, by the Input property and by the group input
        /// mapping, where DVI becomes DVID and Component1 becomes Component.
        /// </summary>
        private Input _input;
        private LampMode _lampMode;
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        /// <summary>
        /// One field serves two commands: replies to both LampPowerMode and PowerMode land here,
        /// and write packets for either command carry this value.
        /// </summary>
        private LampPowerMode _powerMode;
        /// <summary>
        /// These warp settings are filled from replies only. WarpDB9Mode also has a public
        /// property.
        /// </summary>
        private WarpChipSelect _warpChipSelect;
        private WarpCustomMode _warpCustomMode;
        private WarpDB9Mode _warpDB9Mode;
        /// <summary>
        /// Sent through Convert.ToInt32, which yields the enum's underlying integer.
        /// </summary>
        private LensType _lensType;
        private SyncRef3D _3dSyncRef;
        private CoolingCondition _coolingCondition;
        private ScreenFormat _screenFormat;
        private OSDLanguage _osdLanguage;
        private OSDPosition _osdPosition;
        private OSDTimer _osdTimer;
        
        /// <summary>
        /// These status strings come only from text replies and have getters only. ResetDefaults
        /// changes a null one to an empty string, so they start out non-null.
        /// </summary>
        private string _swVersion1;
        private string _swVersion2;
        private string _lamp1Hours;
        private string _lamp2Hours;
        /// <summary>
        /// The LAN address strings are sent back as text payloads by CreateWritePackets. LanIP and
        /// LanSubnet are also base-class overrides.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;
        private string _lanGateway;
        private string _lanDNS;
        private string _lanMac;
        
        /// <summary>
        /// Signal timing text reported by the device. It has no setters and no write packets.
        /// </summary>
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;

        /// <summary>
        /// Each corner is filled one coordinate at a time by separate X and Y replies. Point.Empty,
        /// meaning X and Y are both 0, marks a corner as unused, and GetWarpMode reports
        /// Cornerstone as soon as any corner is non-empty.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Written through Convert.ToInt32, which leaves an Int32 unchanged.
        /// </summary>
        private Int32 _3dSyncOffset;

        private Int32 _brightness;
        private Int32 _contrast;
        private Int32 _hue;
        private Int32 _saturation;
        private Int32 _sharpness;
        private Int32 _redLift;
        private Int32 _greenLift;
        private Int32 _blueLift;
        private Int32 _redGain;
        private Int32 _greenGain;
        private Int32 _blueGain;
        private Int32 _horzPosition;
        private Int32 _vertPosition;
        private Int32 _horzKeystone;
        private Int32 _vertKeystone;
        private Int32 _pinBarrel;
        private Int32 _rotation;
        private Int32 _vgaPhase;
        /// <summary>
        /// Holds the index the group mapping uses (0 for G10 up to 6 for SCurve), or the raw value
        /// from a Gamma reply. It is sent unchanged in the Gamma packet.
        /// </summary>
        private Int32 _gamma;
        private Int32 _lampPower;
        /// <summary>
        /// The four edge widths decide GetEdgeBlendMode. A zero edge counts as not blended, and any
        /// non-zero value counts as blended.
        /// </summary>
        private Int32 _edgeBlendT;
        private Int32 _edgeBlendB;
        private Int32 _edgeBlendL;
        private Int32 _edgeBlendR;
        /// <summary>
        /// The per-edge BLU values come from integer replies. The All value is parsed out of a text
        /// reply instead.
        /// </summary>
        private Int32 _edgeBlendBluT;
        private Int32 _edgeBlendBluB;
        private Int32 _edgeBlendBluL;
        private Int32 _edgeBlendBluR;
        /// <summary>
        /// Set only when the first comma-separated piece of the EdgeBlendBLUAll reply parses as an
        /// integer. Otherwise the previous value stays.
        /// </summary>
        private Int32 _edgeBlendBluAll;
        private Int32 _edgeBlendBluRed;
        private Int32 _edgeBlendBluGreen;
        private Int32 _edgeBlendBluBlue;

        /// <summary>
        /// Per-colour hue, saturation, gain and white-balance values. Each of the 21 is read from
        /// replies, reset from the table and written back by its own packet case.
        /// </summary>
        private Int32 _hsgHueRed;
        private Int32 _hsgHueGreen;
        private Int32 _hsgHueBlue;
        private Int32 _hsgHueCyan;
        private Int32 _hsgHueMagenta;
        private Int32 _hsgHueYellow;
        private Int32 _hsgSaturationRed;
        private Int32 _hsgSaturationGreen;
        private Int32 _hsgSaturationBlue;
        private Int32 _hsgSaturationCyan;
        private Int32 _hsgSaturationMagenta;
        private Int32 _hsgSaturationYellow;
        private Int32 _hsgGainRed;
        private Int32 _hsgGainGreen;
        private Int32 _hsgGainBlue;
        private Int32 _hsgGainCyan;
        private Int32 _hsgGainMagenta;
        private Int32 _hsgGainYellow;
        private Int32 _hsgWhiteBalanceRed;
        private Int32 _hsgWhiteBalanceGreen;
        private Int32 _hsgWhiteBalanceBlue;

        /// <summary>
        /// Boolean settings arrive through GetBoolValue and leave as 1 or 0 through
        /// Convert.ToInt32(bool).
        /// </summary>
        private Boolean _edgeBlendStatus;
        private Boolean _edgeBlendAlignPattern;
        private Boolean _dynamicBlack;
        private Boolean _adaptiveContrast;
        private Boolean _dlpLink3D;
        private Boolean _autoPowerOff;
        private Boolean _autoPowerOn;
        private Boolean _startupLogo;
        private Boolean _autoSource;
        private Boolean _lanDHCP;
        private Boolean _highAltitude;
        private Boolean _irEnable;
        private Boolean _lanStandby;
        private Boolean _lensLock;
        private Boolean _freeze;
        private Boolean _osdMessageBox;

        /// <summary>
        /// Blanking, noise reduction and VGA values are stored from replies and properties. Of this
        /// group, ResetDefaults restores only _noiseReduction.
        /// </summary>
        private Int32 _blankingT;
        private Int32 _blankingB;
        private Int32 _blankingL;
        private Int32 _blankingR;
        private Int32 _noiseReduction;
        private Int32 _vgaTracking;
        private Int32 _vgaSyncLevel;

        private const int WARP_IP_PORTNO = 8000;

        #endregion ========== Privates ==========

        #region ========== Ctor ==========

        /// <summary>
        /// Runs the base parameterless constructor first, then Init loads the model type and the
        /// defaults.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Hands the connection information to the base class before Init, so the base state exists
        /// when the model and defaults are applied.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// The model type is set before any default is read. ResetDefaults then fills the fields
        /// from this model's parameter table.
        /// </summary>
        private void Init()
        {
            // Sets the model type through the base class.
            InitModel(ModelType.EVision6900);
            // Loads the table defaults as the starting state.
            ResetDefaults();
        }

        #endregion ========== Ctor ==========

        #region ========== Implement IGroupProjector ==========

        /// <summary>
        /// Maps a plain on/off switch onto the 3D format: true gives Format3D.Auto and false gives
        /// Format3D.Off. Any earlier specific format such as SideBySide is overwritten.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(Boolean enabled)
        {
            _3dFormat = enabled ? Model.EVision6900.Format3D.Auto : Model.EVision6900.Format3D.Off;
        }

        /// <summary>
        /// Only updates the local field. The value reaches the device when a TestPattern write
        /// packet is built later. Some names differ between the two enums: GreyHorizontal becomes
        /// HBurst, GreyVertical becomes VBurst and AlignmentGrid becomes Crosshatch.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Off:
                    _testPattern = TestPattern.Off;
                    break;
                case GroupTestPattern.White:
                    _testPattern = TestPattern.White;
                    break;
                case GroupTestPattern.Black:
                    _testPattern = TestPattern.Black;
                    break;
                case GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.Checkerboard;
                    break;
                case GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.ColorBar;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.HBurst;
                    break;
                case GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.VBurst;
                    break;
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.Crosshatch;
                    break;
                // Group patterns this model lacks leave _testPattern unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the model value that a group pattern would map to, not the current setting. For
        /// example, CheckerBoard gives (int)TestPattern.Checkerboard, and an unsupported pattern
        /// gives -1.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Off:
                    return (int)TestPattern.Off;
                case GroupTestPattern.White:
                    return (int)TestPattern.White;
                case GroupTestPattern.Black:
                    return (int)TestPattern.Black;
                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.Checkerboard;
                case GroupTestPattern.ColourBar:
                    return (int)TestPattern.ColorBar;
                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.HBurst;
                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern.VBurst;
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.Crosshatch;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Translates the group input into this model's input enum. Inputs not listed leave _input
        /// as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    _input = Model.EVision6900.Input.HDMI1;
                    break;
                case GroupInput.HDMI2:
                    _input = Model.EVision6900.Input.HDMI2;
                    break;
                case GroupInput.DVI:
                    _input = Model.EVision6900.Input.DVID;
                    break;
                case GroupInput.VGA:
                    _input = Model.EVision6900.Input.VGA;
                    break;
                case GroupInput.Component1:
                    _input = Model.EVision6900.Input.Component;
                    break;
                case GroupInput.HDBaseT:
                    _input = Model.EVision6900.Input.HDBaseT;
                    break;
                // Group inputs this model has no slot for are ignored.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the model's integer code for a group input, or -1 when the model has no such
        /// input. It reads no state.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)Input.HDMI1;
                case GroupInput.HDMI2:
                    return (int)Input.HDMI2;
                case GroupInput.DVI:
                    return (int)Input.DVID;
                case GroupInput.VGA:
                    return (int)Input.VGA;
                case GroupInput.Component1:
                    return (int)Input.Component;
                case GroupInput.HDBaseT:
                    return (int)Input.HDBaseT;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The four orientations map one to one by name. Any other value leaves _orientation
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    _orientation = Model.EVision6900.Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear:
                    _orientation = Model.EVision6900.Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront:
                    _orientation = Model.EVision6900.Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear:
                    _orientation = Model.EVision6900.Orientation.CeilingRear;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reports the model code for a group orientation, or -1 when it is not one of the four.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupOrientation parameter)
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
        /// Stores a position, not a gamma value. For example, G22 gives 3 and SCurve gives 6, and
        /// that integer is later sent as is in the Gamma packet.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    _gamma = 0;
                    break;
                case GroupGamma.G18:
                    _gamma = 1;
                    break;
                case GroupGamma.G20:
                    _gamma = 2;
                    break;
                case GroupGamma.G22:
                    _gamma = 3;
                    break;
                case GroupGamma.G235:
                    _gamma = 4;
                    break;
                case GroupGamma.G25:
                    _gamma = 5;
                    break;
                case GroupGamma.SCurve:
                    _gamma = 6;
                    break;
                // These gamma curves have no slot on this model, so they fall through and leave
                // _gamma untouched.
                case GroupGamma.G24:
                case GroupGamma.G26:
                case GroupGamma.G28:
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirrors the setter's table: G235 gives 4, and G24, G26, G28 or any unlisted curve gives
        /// -1.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return 0;
                case GroupGamma.G18:
                    return 1;
                case GroupGamma.G20:
                    return 2;
                case GroupGamma.G22:
                    return 3;
                case GroupGamma.G235:
                    return 4;
                case GroupGamma.G25:
                    return 5;
                case GroupGamma.SCurve:
                    return 6;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Five temperatures are supported. Native and the listed Kelvin values map by name.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    _colorTemp = Model.EVision6900.ColorTemp.Native;
                    break;
                case GroupColorTemp.C5400K:
                    _colorTemp = Model.EVision6900.ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    _colorTemp = Model.EVision6900.ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    _colorTemp = Model.EVision6900.ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    _colorTemp = Model.EVision6900.ColorTemp.C9300K;
                    break;
                // Temperatures this model lacks leave _colorTemp unchanged.
                case GroupColorTemp.C3200K:
                case GroupColorTemp.C5500K:
                case GroupColorTemp.C8000K:
                case GroupColorTemp.C9000K:
                default:
                    break;
            }
        }

        /// <summary>
        /// Gives the integer of the matching ColorTemp member, or -1 when the setter would ignore
        /// the value.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    return (int)ColorTemp.Native;
                case GroupColorTemp.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K:
                    return (int)ColorTemp.C9300K;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The gamut group is split across two fields. The Kelvin entries set _colorTemp and Native
        /// sets _colorGamut. For example, GroupGamut.C6500K sets _colorTemp to C6500K and leaves
        /// _colorGamut alone.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C5400K:
                    _colorTemp = Model.EVision6900.ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    _colorTemp = Model.EVision6900.ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    _colorTemp = Model.EVision6900.ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    _colorTemp = Model.EVision6900.ColorTemp.C9300K;
                    break;
                // Only Native reaches the colour gamut field.
                case GroupGamut.Native:
                    _colorGamut = Model.EVision6900.ColorGamut.Native;
                    break;
                case GroupGamut.C5500K:
                case GroupGamut.C8000K:
                case GroupGamut.C9000K:
                default:
                    break;
            }
        }

        /// <summary>
        /// The result comes from different enums depending on the case: ColorTemp codes for the
        /// Kelvin entries and the ColorGamut code for Native. It returns -1 for the rest.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K:
                    return (int)ColorTemp.C9300K;
                case GroupGamut.Native:
                    return (int)ColorGamut.Native;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// SideBySide and TopAndBottom map by name, and DualPipe is stored as FrameSequential.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    _3dFormat = Model.EVision6900.Format3D.Auto;
                    break;
                case GroupFormat3D.SideBySide:
                    _3dFormat = Model.EVision6900.Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    _3dFormat = Model.EVision6900.Format3D.TopAndBottom;
                    break;
                case GroupFormat3D.DualPipe:
                    _3dFormat = Model.EVision6900.Format3D.FrameSequential;
                    break;
                // Sequential and FramePack have no model value, so _3dFormat stays as it was.
                case GroupFormat3D.Sequential:
                case GroupFormat3D.FramePack:
                default:
                    break;
            }
        }

        /// <summary>
        /// DualPipe reports the FrameSequential code, matching the setter. Other unsupported
        /// formats give -1.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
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
                    return (int)Format3D.FrameSequential;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// This model ignores the group 3D frame rate, so the call changes nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // NA
        }

        /// <summary>
        /// A constant -1, the value the other getters use for unsupported settings.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// The group dark-time value is not applied, so _3dDarkTime is changed only by replies and
        /// its property.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // NA
        }

        /// <summary>
        /// Always -1, as for other settings this model does not take from the group.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// Left becomes Normal and Right becomes Reverse. The switch has no default branch, so any
        /// other value leaves _3dDominance unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Normal;
                    break;
                case GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Reverse;
                    break;
            }
        }

        /// <summary>
        /// Returns the literal 0 for Left and 1 for Right rather than values cast from Dominance3D,
        /// and -1 otherwise.
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return 0;
                case GroupDominance3D.Right:
                    return 1;
                default:
                    return -1;
            }
        }

        #endregion ========== Implement IGroupProjector ==========

        #region ========== Private Methods ==========

        /// <summary>
        /// Every reply passes through here. Only a data packet without an error updates a field,
        /// and base.OnCommandSent runs in every case afterwards, so whatever the base does with the
        /// reply happens after the local field has been updated.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && ! e.Response.IsError)
            {
                // Commands with no case here, for example Trigger2 or AdaptiveContrast replies
                // under other command names, are passed to the base without changing local state.
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        // Casting an int to an enum does not check the range, so a number outside
                        // Input's members is stored as that number.
                        _input = (Input)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LensLock:
                        _lensLock = e.Response.GetBoolValue();
                        break;
                     
                    case ProjectorCommand.LensType:
                        _lensType = (LensType)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorSpace:
                        _colorSpace = (ColorSpace)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorGamut:
                        _colorGamut = (ColorGamut)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.RedGain:
                        _redGain = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.RedLift:
                        _redLift = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGHueRed:
                        _hsgHueRed = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGHueGreen:
                        _hsgHueGreen = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGHueBlue:
                        _hsgHueBlue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGHueCyan:
                        _hsgHueCyan = e.Response.GetIntegerValue();
                        break;
                    
                    case ProjectorCommand.HSGHueMagenta:
                        _hsgHueMagenta = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGHueYellow:
                        _hsgHueYellow = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationRed:
                        _hsgSaturationRed = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationGreen:
                        _hsgSaturationGreen = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationBlue:
                        _hsgSaturationBlue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationCyan:
                        _hsgSaturationCyan = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationMagenta:
                        _hsgSaturationMagenta = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationYellow:
                        _hsgSaturationYellow = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainRed:
                        _hsgGainRed = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainGreen:
                        _hsgGainGreen = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainBlue:
                        _hsgGainBlue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainCyan:
                        _hsgGainCyan = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainMagenta:
                        _hsgGainMagenta = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainYellow:
                        _hsgGainYellow = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGWhiteBalanceRed:
                        _hsgWhiteBalanceRed = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGWhiteBalanceGreen:
                        _hsgWhiteBalanceGreen = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGWhiteBalanceBlue:
                        _hsgWhiteBalanceBlue = e.Response.GetIntegerValue();
                        break;

                    // PictureModeShort replies fill the same field that the PictureMode write
                    // packet and ResetDefaults use.
                    case ProjectorCommand.PictureModeShort:
                        _pictureMode = (PictureMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        _brightness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        _contrast = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Gamma:
                        _gamma = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Hue:
                        _hue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Saturation:
                        _saturation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DynamicBlack:
                        _dynamicBlack = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.AdaptiveContrast:
                        _adaptiveContrast = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LampMode:
                        _lampMode = (LampMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPowerMode:
                    // Both command IDs fill one field, so the one received last decides
                    // _powerMode.
                    case ProjectorCommand.PowerMode:
                        _powerMode = (LampPowerMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HighAltitude:
                        _highAltitude = e.Response.GetBoolValue();
                        break;

                    // Lamp hours are kept as the reply's text, not parsed into numbers.
                    case ProjectorCommand.Lamp1Hours:
                        _lamp1Hours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
                        _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGATracking:
                        _vgaTracking = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGASyncLevel:
                        _vgaSyncLevel = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Rotation:
                        _rotation = e.Response.GetIntegerValue();
                        break;

                    // Each corner field is a Point struct. Assigning .X or .Y changes the stored
                    // field in place, and the other coordinate keeps its earlier value until its
                    // own reply arrives.
                    case ProjectorCommand.Corner4ULX:
                        _4cornerUL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        _3dFormat = (Format3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _3dSyncOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DLPlink3D:
                        _dlpLink3D = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Mode24p3D:
                        _mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SyncRef3D:
                        _3dSyncRef = (SyncRef3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendStatus:
                        _edgeBlendStatus = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.EdgeBlendAlignPattern:
                        _edgeBlendAlignPattern = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        _edgeBlendL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendTop:
                        _edgeBlendT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendRight:
                        _edgeBlendR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBottom:
                        _edgeBlendB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLULeft:
                        _edgeBlendBluL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLURight:
                        _edgeBlendBluR = e.Response.GetIntegerValue();
                        break;

                    // Only the number after '=' in the first comma-separated piece is used. For
                    // example, a reply of X=12,3,4,5 gives the piece X=12, then 12 after the '=',
                    // so _edgeBlendBluAll becomes 12. A piece with no '=' makes IndexOf return -1,
                    // the Substring starts at 0 and the whole piece is parsed. A failed parse
                    // leaves the field unchanged.
                    case ProjectorCommand.EdgeBlendBLUAll:
                        // AaBbCcDd=0,0,0,0
                        String all = e.Response.GetStringValue();
                        if (all != string.Empty)
                        {
                            String[] allSplit = all.Split(',');
                            if (allSplit.Length != 0)
                            {
                                String strValue = allSplit[0].Substring(allSplit[0].IndexOf('=') + 1);
                                int value = 0;
                                if (int.TryParse(strValue, out value))
                                {
                                    _edgeBlendBluAll = value;
                                }
                            }
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLURed:
                        _edgeBlendBluRed = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUGreen:
                        _edgeBlendBluGreen = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBlue:
                        _edgeBlendBluBlue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.NoiseReduction:
                        _noiseReduction = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingTop:
                        _blankingT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingRight:
                        _blankingR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.RecallMemory:
                        _recallPreset = (MemoryPreset)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.StartupLogo:
                        _startupLogo = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlankScreen:
                        _blankScreen = (BlankScreen)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Trigger1:
                        _trigger1 = (Trigger)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Trigger2:
                        _trigger2 = (Trigger)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.AutoPowerOn:
                        _autoPowerOn = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.AutoPowerOff:
                        _autoPowerOff = e.Response.GetBoolValue();
                        break;

                    // The reply arrives as AutoSourceShort but lands in the field that the
                    // AutoSource write packet and ResetDefaults use.
                    case ProjectorCommand.AutoSourceShort:
                        _autoSource = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.IREnable:
                        _irEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LanStandby:
                        _lanStandby = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpCustomMode:
                        _warpCustomMode = (WarpCustomMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.WarpDB9Mode:
                        _warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.WarpChipSelect:
                        _warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.CoolingCondition:
                        _coolingCondition = (CoolingCondition)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ScreenFormat:
                        _screenFormat = (ScreenFormat)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDLanguage:
                        _osdLanguage = (OSDLanguage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDMenuPos:
                        _osdPosition = (OSDPosition)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDTimer:
                        _osdTimer = (OSDTimer)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDMessageBox:
                        _osdMessageBox = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LanIP:
                        _lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanGateway:
                        _lanGateway = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDNS:
                        _lanDNS = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LanMac:
                        _lanMac = e.Response.GetStringValue();
                        break;

                    // Shutter and PicMute replies end in the same state, because PictureMute reads
                    // and writes the inherited Shutter.
                    case ProjectorCommand.Shutter:
                        Shutter = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.PicMute:
                        PictureMute = e.Response.GetBoolValue();
                        break;

                    // Power is an inherited property. GetStatusSettings also sets it from status
                    // reports.
                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SoftwareVersion:
                        _swVersion1 = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.SoftwareVersion2:
                        _swVersion2 = e.Response.GetStringValue();
                        break;

                    // Fills the read-only ActiveSource value, which is separate from the selected
                    // _input.
                    case ProjectorCommand.ActiveSource:
                        _activeSource = (Input)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Signal:
                        _signal = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.HRefresh:
                        _hRefresh = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.VRefresh:
                        _vRefresh = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.PixelClock:
                        _pixelClock = e.Response.GetStringValue();
                        break;
                }
            }
            // Called for errors and non-data packets as well, so the base sees every reply
            // whatever happened above.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Loads the table default for each listed field. Each default is cast to the field's enum,
        /// used as an int directly, or turned into a bool by Convert.ToBoolean, where 0 gives false
        /// and any other number gives true. Fields not listed, such as blanking, edge blend,
        /// rotation, pincushion, Trigger2 and the VGA values, keep their current values, which are
        /// zero, false or the enum's zero value on a new instance.
        /// </summary>
        public void ResetDefaults()
        {
            // Lamp stages have no table entry here and are forced to Off until a status reply says
            // otherwise.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            // Clearing all four corners means GetWarpMode will not report Cornerstone unless a
            // later reply or setter gives a corner a non-zero coordinate.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _3dDominance = (Dominance3D)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
            _3dFormat = (Format3D)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
            _testPattern = (TestPattern)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            _colorTemp = (ColorTemp)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
            _aspectRatio = (AspectRatio)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            _orientation = (Orientation)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            _overScan = (Overscan)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            _input = (Input)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
            _lampMode = (LampMode)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;
            // The shared lamp/power mode field takes its default from the PowerMode entry, not
            // from LampPowerMode.
            _powerMode = (LampPowerMode)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.PowerMode].Default;
            _brightness = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _hue = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;

            _redLift = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
            _greenLift = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
            _blueLift = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
            _redGain = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
            _greenGain = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
            _blueGain = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
            _horzKeystone = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            _vertKeystone = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            _lampPower = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;

            // PictureMode is the entry used here, while replies come in under PictureModeShort.
            _pictureMode = (PictureMode)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
            // A non-zero table default becomes true. For example, a default of 1 gives
            // _dynamicBlack = true.
            _dynamicBlack = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            _noiseReduction = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
            _colorSpace = (ColorSpace)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;

            _dlpLink3D = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            _highAltitude = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
            _autoPowerOn = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            _autoPowerOff = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            _startupLogo = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            _blankScreen = (BlankScreen)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
            _trigger1 = (Trigger)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
            // Uses the AutoSource entry, the same command the write packet sends.
            _autoSource = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            _lanDHCP = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
            _activeSource = (Input)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;

            _lensLock = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            _lensType = (LensType)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
            _freeze = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);

            _horzPosition = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
            _vertPosition = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
            _3dSyncRef = (SyncRef3D)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
            _3dSyncOffset = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
            _coolingCondition = (CoolingCondition)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
            _screenFormat = (ScreenFormat)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.ScreenFormat].Default;
            _osdLanguage = (OSDLanguage)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
            _osdPosition = (OSDPosition)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            _osdTimer = (OSDTimer)DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            _osdMessageBox = Convert.ToBoolean(DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);

            _hsgHueRed = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
            _hsgHueGreen = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
            _hsgHueBlue = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
            _hsgHueCyan = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
            _hsgHueMagenta = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
            _hsgHueYellow = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
            _hsgSaturationRed = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
            _hsgSaturationGreen = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
            _hsgSaturationBlue = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
            _hsgSaturationCyan = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
            _hsgSaturationMagenta = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
            _hsgSaturationYellow = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
            _hsgGainRed = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
            _hsgGainGreen = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
            _hsgGainBlue = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
            _hsgGainCyan = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
            _hsgGainMagenta = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
            _hsgGainYellow = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
            _hsgWhiteBalanceRed = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
            _hsgWhiteBalanceGreen = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
            _hsgWhiteBalanceBlue = DRATEREX.Projector.Model.EVision6900.ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;

            // The strings are replaced only when null. The first call after construction gives
            // empty strings, and later calls keep text already read from the device, so a reset
            // does not clear versions, lamp hours or LAN details.
            if (_signal == null)
                _signal = String.Empty;
            if (_hRefresh == null)
                _hRefresh = String.Empty;
            if (_vRefresh == null)
                _vRefresh = String.Empty;
            if (_pixelClock == null)
                _pixelClock = String.Empty;

            if (_lanIP == null)
                _lanIP = String.Empty;
            if (_lanSubnet == null)
                _lanSubnet = String.Empty;
            if (_lanGateway == null)
                _lanGateway = String.Empty;
            if (_lanDNS == null)
                _lanDNS = String.Empty;
            if (_lanMac == null)
                _lanMac = String.Empty;

            if (_swVersion1 == null)
                _swVersion1 = String.Empty;
            if (_swVersion2 == null)
                _swVersion2 = String.Empty;
            if (_lamp1Hours == null)
                _lamp1Hours = String.Empty;
            if (_lamp2Hours == null)
                _lamp2Hours = String.Empty;
        }

        /// <summary>
        /// The SystemConfig category is fixed at Input and Format3D for this model. Each call
        /// builds a new two-item list. Every other category comes from the model's parameter table.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            if (category == CommandCategory.SystemConfig)
            {
                parameters = new List<ProjectorCommand>(new[] { ProjectorCommand.Input, ProjectorCommand.Format3D });
            }
            else
            {
                parameters = ProjectorParameters.GetParameters(category);
            }
            return (parameters);
        }

        /// <summary>
        /// Passes the flag filter straight to the model's parameter table.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return (ProjectorParameters.GetParameters(flags));
        }

        /// <summary>
        /// Builds one query per readable command, in the order given. Each packet uses the table
        /// entry's Command and the inherited MAC value, so the command sent can differ from the key
        /// used for the lookup.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // ignore all write only parameters
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
                // Write-only entries produce no query, so the result can be shorter than the input
                // array.
                if (!parameter.WriteOnly)
                    packets.Add(new DataPacket(parameter.Command, MAC));
            }
            return (packets.ToArray());
        }

        /// <summary>
        /// Builds packets from the current field values, so callers must set properties or group
        /// parameters first and build the packets afterwards. Read-only commands are skipped, and
        /// commands without a case below give no packet, so the output can be shorter than the
        /// input and keeps its order.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];

                // ignore all readonly parameters
                if (!parameter.ReadOnly)
                {
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input:
                            // Enum fields are sent as their underlying integer.
                            packet = new DataPacket(parameter.Command, (int)_input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(parameter.Command, (int)_testPattern, MAC);
                            break;

                        case ProjectorCommand.LensLock:
                            // Convert.ToInt32(bool) gives 1 for true and 0 for false, which is the
                            // numeric form every bool setting uses here.
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_lensLock), MAC);
                            break;

                        case ProjectorCommand.LensType:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_lensType), MAC);
                            break;

                        case ProjectorCommand.PictureMode:
                            packet = new DataPacket(parameter.Command, (int)_pictureMode, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(parameter.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(parameter.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(parameter.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(parameter.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            // Sends the stored gamma index, for example 3 after the group call for
                            // G22.
                            packet = new DataPacket(parameter.Command, _gamma, MAC);
                            break;
                        case ProjectorCommand.DynamicBlack:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_dynamicBlack), MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_freeze), MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(parameter.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.NoiseReduction:
                            packet = new DataPacket(parameter.Command, _noiseReduction, MAC);
                            break;

                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(parameter.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.VGATracking:
                            packet = new DataPacket(parameter.Command, _vgaTracking, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(parameter.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(parameter.Command, _vertPosition, MAC);
                            break;

                        case ProjectorCommand.ColorSpace:
                            packet = new DataPacket(parameter.Command, (int)_colorSpace, MAC);
                            break;
                        case ProjectorCommand.ColorGamut:
                            packet = new DataPacket(parameter.Command, (int)_colorGamut, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(parameter.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(parameter.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(parameter.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(parameter.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(parameter.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(parameter.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(parameter.Command, _blueGain, MAC);
                            break;

                        case ProjectorCommand.HSGHueRed:
                            packet = new DataPacket(parameter.Command, _hsgHueRed, MAC);
                            break;

                        case ProjectorCommand.HSGHueGreen:
                            packet = new DataPacket(parameter.Command, _hsgHueGreen, MAC);
                            break;

                        case ProjectorCommand.HSGHueBlue:
                            packet = new DataPacket(parameter.Command, _hsgHueBlue, MAC);
                            break;

                        case ProjectorCommand.HSGHueCyan:
                            packet = new DataPacket(parameter.Command, _hsgHueCyan, MAC);
                            break;

                        case ProjectorCommand.HSGHueMagenta:
                            packet = new DataPacket(parameter.Command, _hsgHueMagenta, MAC);
                            break;

                        case ProjectorCommand.HSGHueYellow:
                            packet = new DataPacket(parameter.Command, _hsgHueYellow, MAC);
                            break;

                        case ProjectorCommand.HSGSaturationRed:
                            packet = new DataPacket(parameter.Command, _hsgSaturationRed, MAC);
                            break;

                        case ProjectorCommand.HSGSaturationGreen:
                            packet = new DataPacket(parameter.Command, _hsgSaturationGreen, MAC);
                            break;

                        case ProjectorCommand.HSGSaturationBlue:
                            packet = new DataPacket(parameter.Command, _hsgSaturationBlue, MAC);
                            break;

                        case ProjectorCommand.HSGSaturationCyan:
                            packet = new DataPacket(parameter.Command, _hsgSaturationCyan, MAC);
                            break;

                        case ProjectorCommand.HSGSaturationMagenta:
                            packet = new DataPacket(parameter.Command, _hsgSaturationMagenta, MAC);
                            break;

                        case ProjectorCommand.HSGSaturationYellow:
                            packet = new DataPacket(parameter.Command, _hsgSaturationYellow, MAC);
                            break;

                        case ProjectorCommand.HSGGainRed:
                            packet = new DataPacket(parameter.Command, _hsgGainRed, MAC);
                            break;

                        case ProjectorCommand.HSGGainGreen:
                            packet = new DataPacket(parameter.Command, _hsgGainGreen, MAC);
                            break;

                        case ProjectorCommand.HSGGainBlue:
                            packet = new DataPacket(parameter.Command, _hsgGainBlue, MAC);
                            break;

                        case ProjectorCommand.HSGGainCyan:
                            packet = new DataPacket(parameter.Command, _hsgGainCyan, MAC);
                            break;

                        case ProjectorCommand.HSGGainMagenta:
                            packet = new DataPacket(parameter.Command, _hsgGainMagenta, MAC);
                            break;

                        case ProjectorCommand.HSGGainYellow:
                            packet = new DataPacket(parameter.Command, _hsgGainYellow, MAC);
                            break;

                        case ProjectorCommand.HSGWhiteBalanceRed:
                            packet = new DataPacket(parameter.Command, _hsgWhiteBalanceRed, MAC);
                            break;

                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            packet = new DataPacket(parameter.Command, _hsgWhiteBalanceGreen, MAC);
                            break;

                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            packet = new DataPacket(parameter.Command, _hsgWhiteBalanceBlue, MAC);
                            break;

                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(parameter.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(parameter.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(parameter.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(parameter.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            packet = new DataPacket(parameter.Command, (int)_3dFormat, MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            packet = new DataPacket(parameter.Command, (int)_3dDominance, MAC);
                            break;
                        case ProjectorCommand.DLPlink3D:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_dlpLink3D), MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            // The offset is already an Int32, so Convert.ToInt32 passes it through
                            // unchanged.
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_3dSyncOffset), MAC);
                            break;
                        case ProjectorCommand.SyncRef3D:
                            packet = new DataPacket(parameter.Command, (int)_3dSyncRef, MAC);
                            break;
                        case ProjectorCommand.LampMode:
                            packet = new DataPacket(parameter.Command, (int)_lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPowerMode:
                        // Either power-mode command sends the same shared _powerMode value.
                        case ProjectorCommand.PowerMode:
                            packet = new DataPacket(parameter.Command, (int)_powerMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(parameter.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.HighAltitude:
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(_highAltitude), MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // A Shutter request is built with the PicMute command and the Shutter
                            // state. Because PictureMute reads Shutter, Shutter and PicMute
                            // requests carry the same value.
                            packet = new DataPacket(ProjectorCommand.PicMute,
                                Convert.ToInt32(Shutter), MAC);
                            break;
                        case ProjectorCommand.PicMute:
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(PictureMute), MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(Power), MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            // Convert.ToInt32 on an enum returns its underlying integer, the same
                            // as the direct casts used elsewhere.
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(_orientation), MAC);
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(_autoPowerOn), MAC);
                            break;

                        case ProjectorCommand.AutoPowerOff:
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(_autoPowerOff), MAC);
                            break;

                        case ProjectorCommand.StartupLogo:
                            packet = new DataPacket(parameter.Command,
                                Convert.ToInt32(_startupLogo), MAC);
                            break;

                        case ProjectorCommand.BlankScreen:
                            packet = new DataPacket(parameter.Command, (int)_blankScreen, MAC);
                            break;

                        case ProjectorCommand.Trigger1:
                            packet = new DataPacket(parameter.Command, (int)_trigger1, MAC);
                            break;

                        case ProjectorCommand.AutoSource:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_autoSource), MAC);
                            break;

                        case ProjectorCommand.IREnable:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_irEnable), MAC);
                            break;

                        case ProjectorCommand.CoolingCondition:
                            // The enum settings from here down are converted with Convert.ToInt32,
                            // which gives the same numbers as a cast.
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_coolingCondition), MAC);
                            break;

                        case ProjectorCommand.ScreenFormat:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_screenFormat), MAC);
                            break;

                        case ProjectorCommand.OSDLanguage:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_osdLanguage), MAC);
                            break;

                        case ProjectorCommand.OSDMenuPos:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_osdPosition), MAC);
                            break;

                        case ProjectorCommand.OSDTimer:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_osdTimer), MAC);
                            break;

                        case ProjectorCommand.OSDMessageBox:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_osdMessageBox), MAC);
                            break;

                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_lanDHCP), MAC);
                            break;

                        case ProjectorCommand.LanIP:
                            // The LAN address settings use the string-payload constructor and send
                            // the stored text as it is.
                            packet = new DataPacket(parameter.Command, _lanIP, MAC);
                            break;

                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(parameter.Command, _lanSubnet, MAC);
                            break;

                        case ProjectorCommand.LanGateway:
                            packet = new DataPacket(parameter.Command, _lanGateway, MAC);
                            break;

                        case ProjectorCommand.LanDNS:
                            packet = new DataPacket(parameter.Command, _lanDNS, MAC);
                            break;

                        case ProjectorCommand.LanStandby:
                            packet = new DataPacket(parameter.Command, Convert.ToInt32(_lanStandby), MAC);
                            break;

                        case ProjectorCommand.LanMac:
                            packet = new DataPacket(parameter.Command, _lanMac, MAC);
                            break;

                        default:
                            break;
                    }
                    // A null packet means the command had no case above, and it is left out of the
                    // result.
                    if (packet != null)
                        packets.Add(packet);
                }
            }
            return (packets.ToArray());
        }

        /// <summary>
        /// A new backup file object is made for each call, and it reads the settings from this
        /// instance.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);
        }

        /// <summary>
        /// The backup file writes the restored values into this instance. Sending them to the
        /// device is a separate step through the write packets.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);
        }

        #endregion ========== Private Methods ==========

        #region ========== Hide Inherited properties/methods ==========

        /// <summary>
        /// Only Power and Shutter are taken from a status report. Every other field changes only
        /// through replies, setters or the group mappings.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion  ========== Hide Inherited properties/methods ==========

        #region ========== Implement IPicMuteProjector ==========

        /// <summary>
        /// Shares its state with the inherited Shutter, so setting PictureMute also changes Shutter
        /// and the other way round.
        /// </summary>
        public bool PictureMute
        {
            get { return Shutter; }
            set { Shutter = value; }
        }

        #endregion ========== Implement IPicMuteProjector ==========

        /// <summary>
        /// Reports a single mode, checked in a fixed order: keystone, then rotation, then
        /// pincushion, then corners. For example, with VertKeystone 5 and Rotation 10 it returns
        /// Keystone. With every other value zero and UR at (3,0) it returns Cornerstone, because
        /// that corner is not empty.
        /// </summary>
        public WarpMode GetWarpMode()
        {
            // Either keystone axis being non-zero is enough.
            if (_horzKeystone != 0 || _vertKeystone != 0)
                return WarpMode.Keystone;

            if (_rotation != 0)
                return WarpMode.Rotation;

            if (_pinBarrel != 0)
                return WarpMode.Pincushion;

            // A corner counts as set when either of its coordinates is non-zero.
            if (!_4cornerUL.IsEmpty || !_4cornerUR.IsEmpty || !_4cornerLL.IsEmpty || !_4cornerLR.IsEmpty)
                return WarpMode.Cornerstone;

            // Off only when every value checked above is zero.
            return WarpMode.Off;
        }

        /// <summary>
        /// Classifies the four edge widths by which ones are non-zero. None gives Off and all four
        /// give FourSide. One edge alone, or an opposite pair (top and bottom, or left and right),
        /// gives BlackLevel. Adjacent pairs and any three edges fall through to TwoSide. For
        /// example, T=40, B=0, L=40, R=0 matches no check and returns TwoSide.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // No blended edge at all.
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.Off;

            // Every edge blended.
            if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL != 0 && _edgeBlendR != 0)
                return EdgeBlendMode.FourSide;

            // The next four checks each match exactly one non-zero edge.
            if (_edgeBlendT != 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;

            if (_edgeBlendT == 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;

            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;

            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR != 0)
                return EdgeBlendMode.BlackLevel;

            // Only top and bottom are blended.
            if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;

            // Only left and right are blended. For example, L=40 and R=40 with T=B=0 gives
            // BlackLevel.
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR != 0)
                return EdgeBlendMode.BlackLevel;

            // Reached for adjacent pairs such as top and left, and for any three edges, for
            // example T, B and L non-zero with R=0.
            return EdgeBlendMode.TwoSide;
        }

        #region ========== Implement DRATEREX.Projector.Projector abstract properties ==========

        /// <summary>
        /// A fixed answer for this model rather than one read from the device.
        /// </summary>
        public override bool Is3DProjector { get { return true; } }

        /// <summary>
        /// A fixed true, so callers may offer the blanking settings this class stores.
        /// </summary>
        public override bool SupportsBlanking { get { return true; } }

        /// <summary>
        /// A fixed false for this model.
        /// </summary>
        public override bool SupportsLampCompensation { get { return false; } }

        public LampMode LampMode 
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Reads and writes the shared _powerMode, the same field behind both power-mode commands.
        /// </summary>
        public LampPowerMode LampPowerMode
        {
            get { return _powerMode; }
            set { _powerMode = value; }
        }

        /// <summary>
        /// Comes from the connection information's status, not from any field in this class.
        /// </summary>
        public override int LampCount { get { return (Information.Status.LampCount); } }

        /// <summary>
        /// The lamp stages are read-only and are set only by Lamp1Status and Lamp2Status replies or
        /// by ResetDefaults.
        /// </summary>
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }

        public LampStage Lamp2Stage { get { return _lamp2Stage; } }

        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// The lamp hours text is exactly what the last reply held, or empty before any reply.
        /// </summary>
        public String Lamp1Hours { get { return _lamp1Hours; } }

        public String Lamp2Hours { get { return _lamp2Hours; } }

        public int SyncOffset3D
        {
            get { return _3dSyncOffset; }
            set { _3dSyncOffset = value; }
        }

        public SyncRef3D SyncRef3D
        {
            get { return _3dSyncRef; }
            set { _3dSyncRef = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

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
        /// Setting a corner to non-zero makes GetWarpMode report Cornerstone, unless keystone,
        /// rotation or pincushion is set, since those are checked first.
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
        /// Holds the gamma index described on _gamma, not a curve value.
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

        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// A non-zero keystone on either axis makes GetWarpMode return Keystone ahead of every
        /// other warp.
        /// </summary>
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

        /// <summary>
        /// Checked after keystone and rotation in GetWarpMode.
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// The software version text is filled only by the SoftwareVersion and SoftwareVersion2
        /// replies.
        /// </summary>
        public String SoftwareVersion1 { get { return _swVersion1; } }

        public String SoftwareVersion2 { get { return _swVersion2; } }

        /// <summary>
        /// The four edge blend properties feed GetEdgeBlendMode, so changing them changes the
        /// reported mode at once.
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

        /// <summary>
        /// A reply updates this only when its first value parses, and the setter stores any
        /// integer.
        /// </summary>
        public int EdgeBlendBluAll
        {
            get { return _edgeBlendBluAll; }
            set { _edgeBlendBluAll = value; }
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

        public PictureMode PictureMode
        {
            get { return _pictureMode; }
            set { _pictureMode = value; }
        }

        /// <summary>
        /// Sent as 1 or 0 in the DynamicBlack packet.
        /// </summary>
        public Boolean DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        public Boolean AdaptiveContrast
        {
            get { return _adaptiveContrast; }
            set { _adaptiveContrast = value; }
        }

        public int NoiseReduction
        {
            get { return _noiseReduction; }
            set { _noiseReduction = value; }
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

        public ColorGamut ColorGamut
        {
            get { return _colorGamut; }
            set { _colorGamut = value; }
        }

        public ColorSpace ColorSpace
        {
            get { return _colorSpace; }
            set { _colorSpace = value; }
        }

        public Boolean EdgeBlendStatus
        {
            get { return _edgeBlendStatus; }
            set { _edgeBlendStatus = value; }
        }

        public Boolean EdgeBlendAlignPattern
        {
            get { return _edgeBlendAlignPattern; }
            set { _edgeBlendAlignPattern = value; }
        }

        public Boolean DLPLink3D
        {
            get { return _dlpLink3D; }
            set { _dlpLink3D = value; }
        }

        public Display24P3DMode Mode24p3D
        {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
        }

        public Boolean HighAltitude
        {
            get { return _highAltitude; }
            set { _highAltitude = value; }
        }

        public Boolean AutoPowerOn
        {
            get { return _autoPowerOn; }
            set { _autoPowerOn = value; }
        }

        public Boolean AutoPowerOff
        {
            get { return _autoPowerOff; }
            set { _autoPowerOff = value; }
        }

        public Boolean StartupLogo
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

        public Boolean AutoSource
        {
            get { return _autoSource; }
            set { _autoSource = value; }
        }

        public Boolean IREnable
        {
            get { return _irEnable; }
            set { _irEnable = value; }
        }

        public Boolean LanStandby
        {
            get { return _lanStandby; }
            set { _lanStandby = value; }
        }

        public WarpDB9Mode WarpDB9Mode
        {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
        }

        /// <summary>
        /// This override and the two below give the base class the LAN fields kept here.
        /// ResetDefaults sets DHCP from the table and the text fields to empty when null.
        /// </summary>
        public override Boolean LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        public override String LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public override String LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public String LanGateway
        {
            get { return _lanGateway; }
            set { _lanGateway = value; }
        }

        public String LanDNS
        {
            get { return _lanDNS; }
            set { _lanDNS = value; }
        }

        /// <summary>
        /// Read from LanMac replies as text.
        /// </summary>
        public String LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        /// <summary>
        /// Filled from RecallMemory replies.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        /// <summary>
        /// Set-only: the value goes into _savePreset, which has no getter.
        /// </summary>
        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }

        /// <summary>
        /// What the device reports as active, separate from the Input property that chooses an
        /// input.
        /// </summary>
        public Input ActiveSource { get { return _activeSource; } }

        /// <summary>
        /// The signal strings below are set only by their replies and start empty.
        /// </summary>
        public String Signal { get { return _signal; } }

        public String HRefresh { get { return _hRefresh; } }

        public String VRefresh { get { return _vRefresh; } }

        public String PixelClock { get { return _pixelClock; } }

        public bool LensLock
        {
            get { return _lensLock; }
            set { _lensLock = value; }
        }

        public LensType LensType
        {
            get { return _lensType; }
            set { _lensType = value; }
        }

        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        public CoolingCondition CoolingCondition
        {
            get { return _coolingCondition; }
            set { _coolingCondition = value; }
        }

        public ScreenFormat ScreenFormat
        {
            get { return _screenFormat; }
            set { _screenFormat = value; }
        }

        public OSDLanguage OSDLanguage
        {
            get { return _osdLanguage; }
            set { _osdLanguage = value; }
        }

        public OSDPosition OSDPosition
        {
            get { return _osdPosition; }
            set { _osdPosition = value; }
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

        #endregion ========== DRATEREX.Projector.Projector abstract properties ==========

        /// <summary>
        /// This model returns a fixed 0, and MaskSlotID below does the same.
        /// </summary>
        public override int WarpSlotID { get { return 0; } }

        public override int MaskSlotID { get { return 0; } }

        /// <summary>
        /// A fixed true for this model.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }
        /// <summary>
        /// A fixed false for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return false; }
        }
    }
}
