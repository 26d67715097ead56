/*
 * Keeps a local copy of every setting of one laser projector and moves it to and from the device
 * as command packets. Readings come in through OnCommandSent, which copies each successful
 * response into its field. Writes go out through CreateWritePackets, which turns the current field
 * values into packets addressed with the projector's MAC. The public properties, the
 * group-parameter methods and the backup file only change these fields, so a value set through
 * them reaches the projector only when write packets are built for its parameter. ResetDefaults
 * fills the fields from the shared parameter table and clears the gamut arrays, so both
 * constructors allocate those arrays before calling it.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Collections.Generic;
using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Custom.Controls;
using DRATEREX.PlugIn;

namespace DRATEREX.Projector.HighLiteLaser
{
    /// <summary>
    /// Class used to provide a projector object.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, 
        IGroupProjector, IGEOWarpProjector, IWarpProjector, IGamutData
    {
        #region Class Constants

        /// <summary>
        /// Converts between the projector's integer gamut coordinates and the floats kept in the
        /// tables. A response of 640 is stored as 640 / 1000 = 0.64, and a stored 0.64 is sent back
        /// as 0.64 × 1000 = 640.
        /// </summary>
        private const float P7_SCALE_FACTOR = 1000.0f;
        /// <summary>
        /// Length of the main gamut table. OnCommandSent and CreateWritePackets address its slots 0
        /// to 7 by fixed index, so changing this size means changing those indexes as well.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each target gamut table. The slots 0 to 13 of the first table are addressed by
        /// fixed index in OnCommandSent and CreateWritePackets, and the second table is allocated
        /// with the same length.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        private const int UDP_DISCOVERY_PORT = 30718;
        private const int UDP_RESPONSE_PORT = 30717;
        private const int UDP_SEND_TIMEOUT = 5000;
        /// <summary>
        /// Returned as the warp connection port by IWarpProjector.ConnectionPort and paired there
        /// with the projector's LAN address.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        #endregion

        #region Class Data

        /// <summary>
        /// Set only by the information constructor; the parameterless constructor leaves it at the
        /// enum's default value, and no response or setter changes it afterwards.
        /// </summary>
        private ModelType _modelType;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private ColorGamut _colorGamut;
        private AspectRatio _aspectRatio; 
        private Orientation _orientation; 
        private Overscan _overScan; 
        private ColorSpace _colorSpace; 
        private Display24P3DMode _mode24p3D;        
        private BlankScreen _blankScreen;
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;
        /// <summary>
        /// Filled only from ActiveSource responses and exposed read-only. It is kept apart from
        /// _input, which is also written back to the device through the InputSource parameter.
        /// </summary>
        private Input _activeSource;
        private Input _input;
        private LaserMode _laserMode;
        private WarpCustomMode _warpCustomMode; 
        private WarpDB9Mode _warpDB9Mode; 
        private WarpChipSelect _warpChipSelect; 
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        /// <summary>
        /// Identity and status strings are filled from responses. ResetDefaults turns any that are
        /// still null into empty strings but leaves strings that already hold a value untouched.
        /// </summary>
        private string _softVersion;
        private string _modelName;        
        private string _serialNo;
        private string _laserHours;
        private string _lanIP;
        private string _lanSubnet;        
        private string _lanGateway;
        private string _lanDNS;
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        /// <summary>
        /// Each corner point is filled one axis at a time, because X and Y arrive as separate
        /// command responses. A point whose X and Y are both zero counts as empty in GetWarpMode.
        /// </summary>
        private System.Drawing.Point _4cornerUL;
        private System.Drawing.Point _4cornerUR;
        private System.Drawing.Point _4cornerLL;
        private System.Drawing.Point _4cornerLR;
        /// <summary>
        /// Raw laser status number from LaserStatus responses. ResetDefaults sets it to zero, and
        /// the class offers no setter for it.
        /// </summary>
        private int _laserStatus;
        private int _3dSynchOffset;
        private int _brightness; 
        private int _contrast;        
        private int _hue;
        private int _saturation; 
        private int _sharpness; 
        private int _redLift;
        private int _greenLift;     
        private int _blueLift;
        private int _redGain;
        private int _greenGain; 
        private int _blueGain;
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;                   
        private int _vgaPhase;
        /// <summary>
        /// Holds an index from 0 to 6 when set through the group gamma mapping, and the raw EOTF
        /// response value when read back from the device. The same field is sent unchanged as the
        /// Gamma parameter.
        /// </summary>
        private int _gamma;
        private int _laserPower;
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        private int _edgeBlendBluT;
        private int _edgeBlendBluB;
        private int _edgeBlendBluL;
        private int _edgeBlendBluR;
        /// <summary>
        /// Filled from the first comma-separated item of the EdgeBlendBlu text response, while the
        /// other blend fields read plain integers.
        /// </summary>
        private int _edgeBlendBluAll;
        private int _edgeBlendBluRed;
        private int _edgeBlendBluGreen;
        private int _edgeBlendBluBlue;        
        private bool _edgeBlendStatus;
        private bool _edgeBlendAlignPattern;                        
        /// <summary>
        /// Power and picture mute are updated from three places: command responses, the status
        /// snapshot in GetStatusSettings, and the Power and Shutter setters. Whichever runs last
        /// decides the value.
        /// </summary>
        private bool _power;            
        private bool _pictureMute;
        private bool _adaptiveContrast;
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _lanDHCP;
        private bool _highAltitude;
        private bool _irEnable;
        private bool _lanStandby;
        private bool _osdMessageBox;
        private bool _warpEnabled;
        /// <summary>
        /// Addresses every read and write packet. It is set only by the information constructor, so
        /// the parameterless constructor leaves it null.
        /// </summary>
        private string _mac;
        private string _warpComPort;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _noiseReduction;
        private int _vgaTracking;
        private int _vgaSyncLevel;
        /// <summary>
        /// Main gamut table as floats. Slots hold red, green, blue and white as x, y pairs in that
        /// order. The values are already divided by P7_SCALE_FACTOR from the device integers.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// First target gamut table of 14 floats. OnCommandSent fills it slot by slot in the order
        /// the Tcgd1 commands map them.
        /// </summary>
        private float[] _tcgd1Data;
        /// <summary>
        /// Second target gamut table of the same length. ResetDefaults clears it and Tcgd2Data
        /// returns it, while TcgdCount reports a single table.
        /// </summary>
        private float[] _tcgd2Data;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a projector with no identity. The MAC stays null, and the serial number and
        /// model name start empty until responses fill them. The tables are allocated before
        /// ResetDefaults because that method clears them.
        /// </summary>
        public Projector()
        {
            // Allocate the table arrays
            _mcgdData = new float[MCGD_TABLE_SIZE];   
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Set the default settings
            ResetDefaults();
        }

        /// <summary>
        /// Takes identity from the discovery information before ResetDefaults runs. ResetDefaults
        /// only replaces null strings, so the serial number and model name set here survive the
        /// reset.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            _mac = information.MAC;          
            _serialNo = information.SerialNo;
            // The model name starts as the text of the ModelID enum value. It is replaced once a
            // ModelName response arrives.
            _modelName = information.ModelID.ToString();
            _modelType = information.ModelID;

            // Allocate the table arrays
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Set the default settings
            ResetDefaults();
        }

        #endregion

        #region IGroupProjector Methods

        /// <summary>
        /// Sets the 3D content enable state.
        /// </summary>
        /// <param name="enabled">Enable state value.</param>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // When disabling 3D reset the format to 2D
            _3dFormat = (enabled ? Format3D.Auto : Format3D.Off);
        }

        /// <summary>
        /// Sets the group test pattern parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Translates a group-wide test pattern into this model's own pattern. Burst becomes
            // the focus grid and Checker the ANSI checkerboard. A group value without a case
            // leaves the current pattern unchanged, because the switch has no default.
            switch(parameter)
            {
                case GroupTestPattern.Burst:
                    this._testPattern = TestPattern.FocusGrid;
                    break;

                case GroupTestPattern.Black:
                    this._testPattern = TestPattern.Black;
                    break;

                case GroupTestPattern.Checker:
                    this._testPattern = TestPattern.ANSICheckBoard;
                    break;

                case GroupTestPattern.ColorBar:
                    this._testPattern = TestPattern.ColorBar;
                    break;

                case GroupTestPattern.HBurst:
                    this._testPattern = TestPattern.HBurst;
                    break;

                case GroupTestPattern.VBurst:
                    this._testPattern = TestPattern.VBurst;
                    break;

                case GroupTestPattern.White:
                    this._testPattern = TestPattern.White;
                    break;
            }
        }

        /// <summary>
        /// Gets the group test pattern parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Does not read the current pattern. It returns this model's integer code for the
            // given group value, or -1 when the model has no equivalent, so the answer is the same
            // whatever pattern is active.
            switch(parameter)
            {
                case GroupTestPattern.Burst:
                    return ((int)TestPattern.FocusGrid);
                case GroupTestPattern.Black:
                    return ((int)TestPattern.Black);
                case GroupTestPattern.Checker:
                    return ((int)TestPattern.ANSICheckBoard);
                case GroupTestPattern.ColorBar:
                    return ((int)TestPattern.ColorBar);
                case GroupTestPattern.HBurst:
                    return ((int)TestPattern.HBurst);
                case GroupTestPattern.VBurst:
                    return ((int)TestPattern.VBurst);
                case GroupTestPattern.White:
                    return ((int)TestPattern.White);
                default:
                    return (-1);
            }
        } 

        /// <summary>
        /// Sets the group video input parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // Maps group inputs onto this model's inputs; RGB selects the VGA input. Unmatched
            // group values leave _input unchanged, and nothing is sent until an InputSource write
            // packet is built.
            switch(parameter)
            {
                case GroupInput.Component1:
                    _input = Input.Component1;
                    break;

                case GroupInput.Component2:
                    _input = Input.Component2;
                    break;

                case GroupInput.DVI:
                    _input = Input.DVI;
                    break;

                case GroupInput.HDMI1:
                    _input = Input.HDMI1;
                    break;

                case GroupInput.HDMI2:
                    _input = Input.HDMI2;
                    break;

                case GroupInput.HDBaseT:
                    _input = Input.HDBaseT;
                    break;
                
                case GroupInput.RGB:
                    _input = Input.VGA;
                    break;

            }
        }

        /// <summary>
        /// Gets the group video input parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Returns the model input code for a group input, independent of the current input.
            // RGB gives the VGA code, and anything unmatched gives -1.
            switch(parameter)
            {
                case GroupInput.Component1:
                    return ((int)Input.Component1);
                case GroupInput.Component2:
                    return ((int)Input.Component2);
                case GroupInput.DVI:
                    return ((int)Input.DVI);
                case GroupInput.HDMI1:
                    return ((int)Input.HDMI1);
                case GroupInput.HDMI2:
                    return ((int)Input.HDMI2);
                case GroupInput.HDBaseT:
                    return ((int)Input.HDBaseT);
                case GroupInput.RGB:
                    return ((int)Input.VGA);
                default:
                    return (-1);
            }
        }

        /// <summary>
        /// Sets the group projection orientation parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // The table-mounted group orientations map to the model's TableTop members. The
            // ceiling ones map by name, and any other group value keeps the current orientation.
            switch(parameter)
            {
                case GroupOrientation.FrontTable:
                    _orientation = Orientation.FrontTableTop;
                    break;

                case GroupOrientation.RearTable:
                    _orientation = Orientation.RearTableTop;
                    break;

                case GroupOrientation.FrontCeiling:
                    _orientation = Orientation.FrontCeiling;
                    break;

                case GroupOrientation.RearCeiling:
                    _orientation = Orientation.RearCeiling;
                    break;
            }
        }

        /// <summary>
        /// Gets the group projection orientation parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // Like the other group getters, this translates rather than reads. The result depends
            // only on the argument, with -1 for an unmatched value.
            switch (parameter)
            {
                case GroupOrientation.FrontTable:
                    return ((int)Orientation.FrontTableTop);
                case GroupOrientation.RearTable:
                    return ((int)Orientation.RearTableTop);
                case GroupOrientation.FrontCeiling:
                    return ((int)Orientation.FrontCeiling);
                case GroupOrientation.RearCeiling:
                    return ((int)Orientation.RearCeiling);
                default:
                    return (-1);
            }
        } 

        /// <summary>
        /// Sets the group gamma parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Stores gamma as a position index: 0 for PV10 through 5 for PV26, and 6 for User.
            // These are the same numbers the getter returns, and CreateWritePackets sends _gamma
            // unchanged. For example, PV22 stores 4 and later writes 4.
            switch (parameter)
            {
                case GroupGamma.PV10:
                    _gamma = 0;
                    break;
                case GroupGamma.PV12:
                    _gamma = 1;
                    break;
                case GroupGamma.PV18:
                    _gamma = 2;
                    break;
                case GroupGamma.PV20:
                    _gamma = 3;
                    break;
                case GroupGamma.PV22:
                    _gamma = 4;
                    break;
                case GroupGamma.PV26:
                    _gamma = 5;
                    break;
                case GroupGamma.User:
                    _gamma = 6;
                    break;
            }
        }

        /// <summary>
        /// Gets the group gamma parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // Returns the index the setter would store for the same group gamma, so PV22 gives 4
            // and an unmatched value gives -1.
            switch (parameter)
            {
                case GroupGamma.PV10:
                    return (0);
                case GroupGamma.PV12:
                    return (1);
                case GroupGamma.PV18:
                    return (2);
                case GroupGamma.PV20:
                    return (3);
                case GroupGamma.PV22:
                    return (4);
                case GroupGamma.PV26:
                    return (5);
                case GroupGamma.User:
                    return (6);
                default:
                    return (-1);
            }

        }

        /// <summary>
        /// Sets the group color temperature parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // User is matched but changes nothing, so the current colour temperature stays. The
            // other values map to the model's fixed temperatures or to Native.
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    this._colorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.t3200K:
                    this._colorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.t5500K:
                    this._colorTemp = ColorTemp.C5500K;
                    break;
                case GroupColorTemp.t6500K:
                    this._colorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.t7500K:
                    this._colorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.t9300K:
                    this._colorTemp = ColorTemp.C9300K;
                    break;
                case GroupColorTemp.User:
                    break;
            }
        }

        /// <summary>
        /// Gets the group color temperature parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // User has no case here. It falls to the default and returns -1, along with any other
            // unmatched value.
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    return ((int)ColorTemp.Native);
                case GroupColorTemp.t3200K:
                    return ((int)ColorTemp.C3200K);
                case GroupColorTemp.t5500K:
                    return ((int)ColorTemp.C5500K);
                case GroupColorTemp.t6500K:
                    return ((int)ColorTemp.C6500K);
                case GroupColorTemp.t7500K:
                    return ((int)ColorTemp.C7500K);
                case GroupColorTemp.t9300K:
                    return ((int)ColorTemp.C9300K);
                default:
                    return (-1);
            }
        }

        /// <summary>
        /// Sets the group color gamut parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // One group gamut enum drives two fields. The temperature members set _colorTemp and
            // leave the gamut alone. Auto, EBU, Rec709, SMPTE, User and Native set _colorGamut and
            // leave the temperature alone.
            switch (parameter)
            {
                case GroupGamut.t3200K:
                    this._colorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.t5500K:
                    this._colorTemp = ColorTemp.C5500K;
                    break;
                case GroupGamut.t6500K:
                    this._colorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.t7500K:
                    this._colorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.t9300K:
                    this._colorTemp = ColorTemp.C9300K;
                    break;
                case GroupGamut.Auto:
                    this._colorGamut = ColorGamut.Auto;
                    break;
                case GroupGamut.EBU:
                    this._colorGamut = ColorGamut.EBU;
                    break;
                case GroupGamut.Rec709:
                    this._colorGamut = ColorGamut.REC709;
                    break;
                case GroupGamut.SMPTE:
                    this._colorGamut = ColorGamut.SMPTE_C;
                    break;
                case GroupGamut.User:
                    this._colorGamut = ColorGamut.User;
                    break;
                case GroupGamut.Native:
                    this._colorGamut = ColorGamut.Native;
                    break;
            }
        }

        /// <summary>
        /// Gets the group color gamut parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Returns a ColorTemp code for the temperature members and a ColorGamut code for the
            // rest. The meaning of the number therefore depends on which member was asked for.
            switch (parameter)
            {
                case GroupGamut.t3200K:
                    return ((int)ColorTemp.C3200K);
                case GroupGamut.t5500K:
                     return ((int)ColorTemp.C5500K);
                case GroupGamut.t6500K:
                     return ((int)ColorTemp.C6500K);
                case GroupGamut.t7500K:
                    return ((int)ColorTemp.C7500K);
                case GroupGamut.t9300K:
                     return ((int)ColorTemp.C9300K);
                case GroupGamut.Auto:
                     return ((int)ColorGamut.Auto);
                case GroupGamut.EBU:
                     return ((int)ColorGamut.EBU);
                case GroupGamut.Rec709:
                     return ((int)ColorGamut.REC709);
                case GroupGamut.SMPTE:
                     return ((int)ColorGamut.SMPTE_C);
                case GroupGamut.User:
                    return ((int)ColorGamut.User);
                case GroupGamut.Native:
                    return ((int)ColorGamut.Native);
                default:
                    return (-1);
            }
        }

        /// <summary>
        /// Sets the 3D format parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // Frame2D and Packed3D are matched but change nothing, so the current 3D format stays.
            // PCFormat selects the dual-pipe format.
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
                case GroupFormat3D.Frame2D:
                case GroupFormat3D.Packed3D:
                    break;
                case GroupFormat3D.PCFormat:
                    _3dFormat = Format3D.DualPipe;
                    break;                             
            }
        }

        /// <summary>
        /// Gets the 3D format parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // Frame2D and Packed3D have no model code. They return -1 through the default, as do
            // unmatched values.
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return ((int)Format3D.Auto);
                case GroupFormat3D.SideBySide:
                    return ((int)Format3D.SideBySide);
                case GroupFormat3D.TopAndBottom:
                    return ((int)Format3D.TopAndBottom);
                case GroupFormat3D.PCFormat:
                    return ((int)Format3D.DualPipe);
                default:
                    return (-1);
            }
        }

        /// <summary>
        /// Sets the 3D format frame rate parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // Not supported
        }

        /// <summary>
        /// Gets the 3D format frame rate parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Not supported
            return (-1);
        }

        /// <summary>
        /// Sets the 3D dark time parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // The group 1250 microsecond value maps to the model's t1300us member; the other three
            // map to members with the same figure. Unmatched values keep the current dark time.
            switch (parameter)
            {
                case GroupDarkTime3D.t650usec:
                    _3dDarkTime = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1250usec:
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t1950usec:
                    _3dDarkTime = DarkTime3D.t1950us;
                    break;
                case GroupDarkTime3D.t2500usec:
                    _3dDarkTime = DarkTime3D.t2500us;
                    break;
            }
        }

        /// <summary>
        /// Gets the 3D dark time parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Mirrors the setter's mapping, including t1250usec to t1300us, and returns -1 for
            // anything else.
            switch (parameter)
            {
                case GroupDarkTime3D.t650usec:
                    return ((int)DarkTime3D.t650us);
                case GroupDarkTime3D.t1250usec:
                    return ((int)DarkTime3D.t1300us);
                case GroupDarkTime3D.t1950usec:
                    return ((int)DarkTime3D.t1950us);
                case GroupDarkTime3D.t2500usec:
                    return ((int)DarkTime3D.t2500us);
                default:
                    return (-1);
            }
        }

        /// <summary>
        /// Sets the 3D dominance parameter value.
        /// </summary>
        /// <param name="parameter">Value to set.</param>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Only Normal and Reverse are handled; any other value keeps the current dominance.
            switch (parameter)
            {
                case GroupDominance3D.Normal:
                    _3dDominance = Dominance3D.Normal;
                    break;
                case GroupDominance3D.Reverse:
                    _3dDominance = Dominance3D.Reverse;
                    break;
            }
        }

        /// <summary>
        /// Gets the 3D dominance parameter value.
        /// </summary>
        /// <param name="parameter">Parameter to get.</param>
        /// <returns>The value associated with the specified parameter.</returns>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // Returns the model code for the dominance value passed in, not the stored dominance.
            switch(parameter)
            {
                case GroupDominance3D.Normal:
                    return((int)Dominance3D.Normal);
                case GroupDominance3D.Reverse:
                    return ((int)Dominance3D.Reverse);
                default:
                    return (-1);
            }
        }

        #endregion

        #region IGamutData Members

        public int TcgdCount
        {
            // Always reports one target gamut table. Tcgd2Data still returns an allocated array of
            // the same length, which ResetDefaults clears.
            get { return (1); }
        }

        public float[] McgdData
        {
            // Returns the live array rather than a copy. A caller that edits its slots changes
            // what the next gamut write packets send, and the next matching response overwrites
            // the caller's edit.
            get { return (_mcgdData); }
        }

        public float[] Tcgd1Data
        {
            // The same live array that OnCommandSent fills and CreateWritePackets reads. Its
            // values are already divided by P7_SCALE_FACTOR, so 0.64 here means 640 on the wire.
            get { return (_tcgd1Data); }
        }

        public float[] Tcgd2Data
        {
            get { return (_tcgd2Data); }
        }

        #endregion

        #region IGEOWarpProjector Members

        /// <summary>
        /// Gets/sets whether the warp file should be loaded on connect
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            // Explicit interface members like this one can be reached only through an
            // IWarpProjector reference, not through a variable typed as this Projector.
            get { return (_warpEnabled); }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Gets the warp processor type.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            // Fixed answer for this model: it always reports an IP warp processor, together with
            // the Ethernet connection type below.
            get { return (WarpProcessor.IP); }
        }

        /// <summary>
        /// Gets the warp connection type.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return (WarpConnectionType.Ethernet); }
        }

        /// <summary>
        /// Indicates whether or not the projector supports overlays
        /// on the IP warp connection.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return (false); }
        }

        /// <summary>
        /// Gets the connection IP address.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            // Uses the LAN address last read from a NetworkAddress response or set through LanIP.
            // After ResetDefaults it is an empty string if nothing else has set it.
            get { return (_lanIP); }
        }

        /// <summary>
        /// Gets the connection port number.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            // Pairs the fixed WARP_IP_PORTNO with the LAN address above to form the warp endpoint.
            get { return (WARP_IP_PORTNO); }
        }

        /// <summary>
        /// Gets/sets the warp COM port.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return (_warpComPort); }
            set { _warpComPort = value; }
        }

        /// <summary>
        /// Indicates whether or not the 3D format is on.
        /// </summary>
        public bool Is3DWarp
        {
            get 
            { 
                // True for every 3D format other than Off, including Auto. The uint casts compare
                // the raw enum value of the Format3D property against the Off member.
                return((uint)Format3D != (uint)Format3D.Off); 
            } 
        }

        /// <summary>
        /// Gets/sets the warp chip select.
        /// </summary>
        public WarpChipSelect WarpChipSelect
        {
            get { return (_warpChipSelect); }
            set { _warpChipSelect = value; }
        }

        /// <summary>
        /// Gets/sets the warp custom mode.
        /// </summary>
        public WarpCustomMode WarpCustomMode
        {
            get { return (_warpCustomMode); }
            set { _warpCustomMode = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called when a command is sent and a response is received.
        /// </summary>   
        /// <param name="sender">The event sender.</param> 
        /// <param name="e">The event data.</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Check for valid response packet
            if ((e.Response.IsDataPacket) && (!e.Response.IsError))
            {
                // Save the command value
                switch (e.Response.Command)
                {
                    // Each case copies one response into its field. Enum fields are cast straight
                    // from the integer, so a device value with no matching member is still stored
                    // as that number.
                    case ProjectorCommand.InputSource:
                        _input = (Input)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorSpace:
                        _colorSpace = (ColorSpace)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemperature:
                        _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorGamut:
                        _colorGamut = (ColorGamut)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorGainRed:
                        _redGain = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorGainGreen:
                        _greenGain = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorGainBlue:
                        _blueGain = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorLiftRed:
                        _redLift = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorLiftGreen:
                        _greenLift = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorLiftBlue:
                        _blueLift = e.Response.GetIntegerValue();
                        break;

                    // ColorSM4X, SignalProcessing, DynamicSP, SPLayer and Invert3D responses are
                    // matched by their cases but stored nowhere.
                    case ProjectorCommand.ColorSM4X:
                        break;

                    case ProjectorCommand.ColorMcgdRedx:
                        // Gamut coordinates arrive scaled up. A device value of 312 becomes 312 /
                        // 1000 = 0.312 in slot 0, the red x of the main table; the next seven
                        // cases fill slots 1 to 7 the same way.
                        _mcgdData[0] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdRedy:
                        _mcgdData[1] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdGreenx:
                        _mcgdData[2] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdGreeny:
                        _mcgdData[3] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdBluex:
                        _mcgdData[4] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdBluey:
                        _mcgdData[5] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdWhitex:
                        _mcgdData[6] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorMcgdWhitey:
                        _mcgdData[7] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    // The first target table takes its 14 values in the order red, green, Redy,
                    // Greeny, yellow, blue and white, each as an x slot then a y slot. The command
                    // names are used as they stand, and CreateWritePackets uses the same slot
                    // order.
                    case ProjectorCommand.ColorTcgd1Redx:
                        _tcgd1Data[0] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Redy:
                        _tcgd1Data[1] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Greenx:
                        _tcgd1Data[2] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Greeny:
                        _tcgd1Data[3] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Redyx:
                        _tcgd1Data[4] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Redyy:
                        _tcgd1Data[5] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Greenyx:
                        _tcgd1Data[6] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Greenyy:
                        _tcgd1Data[7] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Yellowx:
                        _tcgd1Data[8] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Yellowy:
                        _tcgd1Data[9] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Bluex:
                        _tcgd1Data[10] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Bluey:
                        _tcgd1Data[11] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Whitex:
                        _tcgd1Data[12] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.ColorTcgd1Whitey:
                        _tcgd1Data[13] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.Brightness:
                        _brightness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        _contrast = e.Response.GetIntegerValue();
                        break;

                    // The device's EOTF value goes straight into _gamma, the same field that the
                    // Gamma parameter writes back.
                    case ProjectorCommand.EOTF:
                        _gamma = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TintHue:
                        _hue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Saturation:
                        _saturation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.AdaptiveContrast:
                        _adaptiveContrast = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LaserMode:
                        _laserMode = (LaserMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LaserPower:
                        _laserPower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HighAltitude:
                        _highAltitude = e.Response.GetBoolValue();
                        break;

                    // Laser hours are kept as the response text, not parsed into a number.
                    case ProjectorCommand.LaserHours:
                        _laserHours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LaserStatus:
                        _laserStatus = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Zoom:
                        // The Zoom response is stored as the overscan setting, and the
                        // AspectSelect response as the aspect ratio.
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.AspectSelect:
                        _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SignalProcessing:
                        break;

                    case ProjectorCommand.DynamicSP:
                        break;

                    case ProjectorCommand.SPLayer:
                        break;

                    case ProjectorCommand.TrackingVGA:
                        _vgaTracking = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SyncLevelVGA:
                        _vgaSyncLevel = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ClockPhaseVGA:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HorzPosition:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertPosition:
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

                    case ProjectorCommand.Corner4PointX0:
                        // Each corner coordinate is its own command. X0/Y0 fill the upper-left
                        // point, X1/Y1 upper-right, X2/Y2 lower-left and X3/Y3 lower-right. Point
                        // is a struct held in a field, so one axis is changed in place and the
                        // other is kept.
                        _4cornerUL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointY0:
                        _4cornerUL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointX1:
                        _4cornerUR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointY1:
                        _4cornerUR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointX2:
                        _4cornerLL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointY2:
                        _4cornerLL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointX3:
                        _4cornerLR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4PointY3:
                        _4cornerLR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ThreeDFormat:
                        _3dFormat = (Format3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Invert3D:
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sync3DOffset:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Mode24p3D:
                        _mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendStatus:
                        _edgeBlendStatus = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.EdgeBlendAlignmentPattern:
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

                    case ProjectorCommand.EdgeBlendBluTop:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluBottom:
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluLeft:
                        _edgeBlendBluL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluRight:
                        _edgeBlendBluR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBlu:
                        // The EdgeBlendBlu reply is text. Only the first comma-separated item is
                        // used, and only the part after its first '=', so a reply of "a=12,b=3"
                        // stores 12. Without an '=', IndexOf gives -1 and the whole item is
                        // parsed. If parsing fails, the field keeps its old value.
                        string value = e.Response.GetStringValue();
                        if (value != string.Empty)
                        { 
                            string[] values = value.Split(',');
                            if (values.Length > 0)
                            {
                                string s = values[0].Substring(values[0].IndexOf('=') + 1);
                                int n = 0;
                                if (int.TryParse(s, out n))
                                    _edgeBlendBluAll = n;
                            }
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBluRed:
                        _edgeBlendBluRed = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluGreen:
                        _edgeBlendBluGreen = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluBlue:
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

                    case ProjectorCommand.MemoryRecallPreset:
                        // Only the recall preset is read back. The save preset has no response
                        // case and is set only through the SavePreset setter.
                        _recallPreset = (MemoryPreset)e.Response.GetIntegerValue();
                        break;
                        
                   case ProjectorCommand.OSDMenuPosition:
                        _osdMenuPos = (OSDMenuPosition)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDTransparency:
                        _osdTransparency = (OSDTransparency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDTimer:
                        _osdTimer = (OSDTimer)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDMessage:
                        _osdMessageBox = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.StartUpLogo:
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

                    case ProjectorCommand.AutoSource:
                        _autoSource = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.EnableIR:
                        _irEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LANStandby:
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

                    case ProjectorCommand.NetworkAddress:
                        // Network values are stored as the strings the device returns, with no
                        // address parsing. A later write sends the same text back.
                        _lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.NetworkSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.NetworkGateway:
                        _lanGateway = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.NetworkDNS:
                        _lanDNS = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.NetworkDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.MuteState:
                        _pictureMute = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.PowerState:                        
                        // Power and mute read here can later be overwritten by GetStatusSettings
                        // when a status snapshot is taken.
                        _power = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FirmwareVersion:
                        _softVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.ModelName:
                        _modelName = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.SerialNo:
                        _serialNo = e.Response.GetStringValue();
                        break;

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

            // Runs for every response, including error and non-data packets, and only after any
            // matching field above has been updated.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets the projector defaults.
        /// </summary>
        public void ResetDefaults()
        {
            // These are the only fields here that do not come from the shared ProjectorParameters
            // table. The laser status is zeroed and the four corner points are emptied, so
            // GetWarpMode cannot report Cornerstone until a corner is read or set.
            _laserStatus = 0;
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            // Set to defaults
            _3dDominance = (Dominance3D)ProjectorParameters.Parameters
                [ProjectorParameter.Dominance3D].Default;
            // Gamma, the blanking edges, IR enable, LAN standby, the 24p 3D mode, the warp
            // settings and the save preset have no line in this method, so a reset keeps their
            // current values.
            _3dFormat = (Format3D)ProjectorParameters.Parameters
                [ProjectorParameter.Format3D].Default;
            _3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters
                [ProjectorParameter.DarkTime3D].Default;

            _testPattern = (TestPattern)ProjectorParameters.Parameters
                [ProjectorParameter.TestPattern].Default;
            _colorTemp = (ColorTemp)ProjectorParameters.Parameters
                [ProjectorParameter.ColorTemperature].Default;
            _colorGamut = (ColorGamut)ProjectorParameters.Parameters
                [ProjectorParameter.ColorGamut].Default;
            _aspectRatio = (AspectRatio)ProjectorParameters.Parameters
                [ProjectorParameter.AspectRatio].Default;
            _orientation = (Orientation)ProjectorParameters.Parameters
                [ProjectorParameter.Orientation].Default;
            _overScan = (Overscan)ProjectorParameters.Parameters
                [ProjectorParameter.Overscan].Default;

            // Enum fields are cast from the table's integer default. A default that has no
            // matching member is stored as that number.
            _input = (Input)ProjectorParameters.Parameters[ProjectorParameter.InputSource].Default;
            _laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorParameter.LaserMode].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorParameter.Sync3DOffset].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default; 
            _hue = ProjectorParameters.Parameters[ProjectorParameter.TintHue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorParameter.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorParameter.Sharpness].Default;
            _redLift = ProjectorParameters.Parameters[ProjectorParameter.ColorLiftRed].Default;
            _greenLift = ProjectorParameters.Parameters[ProjectorParameter.ColorLiftGreen].Default;
            _blueLift = ProjectorParameters.Parameters[ProjectorParameter.ColorLiftBlue].Default;
            _redGain = ProjectorParameters.Parameters[ProjectorParameter.ColorGainRed].Default;
            _greenGain = ProjectorParameters.Parameters[ProjectorParameter.ColorGainGreen].Default;
            _blueGain = ProjectorParameters.Parameters[ProjectorParameter.ColorGainBlue].Default;
            _horzPosition = ProjectorParameters.Parameters[ProjectorParameter.HorzPosition].Default;
            _vertPosition = ProjectorParameters.Parameters[ProjectorParameter.VertPosition].Default;
            _horzKeystone = ProjectorParameters.Parameters[ProjectorParameter.HKeyStone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorParameter.VKeyStone].Default;
            _pinBarrel = ProjectorParameters.Parameters[ProjectorParameter.PinBarrel].Default;
            _rotation = ProjectorParameters.Parameters[ProjectorParameter.Rotation].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorParameter.ClockPhaseVGA].Default;
            _laserPower = ProjectorParameters.Parameters[ProjectorParameter.LaserPower].Default;
            _edgeBlendT = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendTop].Default;
            _edgeBlendB = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBottom].Default;
            _edgeBlendL = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendLeft].Default;
            _edgeBlendR = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendRight].Default;
            _edgeBlendBluT = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluTop].Default;
            _edgeBlendBluL = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluLeft].Default;
            _edgeBlendBluR = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluRight].Default;
            _edgeBlendBluB = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluBottom].Default;
            // Boolean fields go through Convert.ToBoolean on the table default, so any non-zero
            // default means true and zero means false.
            _adaptiveContrast = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AdaptiveContrast].Default);
            _noiseReduction = ProjectorParameters.Parameters[ProjectorParameter.NoiseReduction].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorParameter.TrackingVGA].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorParameter.SyncLevelVGA].Default;
            _colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorParameter.ColorSpace].Default;
            _edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlend].Default);
            _edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendAlign].Default);
            _edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluAll].Default;
            _edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluRed].Default;
            _edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluGreen].Default;
            _edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluBlue].Default;
            _highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.HighAltitude].Default);
            _autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoPowerOn].Default); 
            _autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoPowerOff].Default); 
            _startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.StartUpLogo].Default); 
            _blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorParameter.BlankScreen].Default;
            _trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger1].Default;
            _trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger2].Default;
            _autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoSource].Default); 
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.NetworkDHCP].Default);
            _recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorParameter.MemoryRecallPreset].Default;
            _activeSource = (Input)ProjectorParameters.Parameters[ProjectorParameter.ActiveSource].Default;
            _osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorParameter.OSDMenuPosition].Default;
            _osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorParameter.OSDTransparency].Default;
            _osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorParameter.OSDTimer].Default;
            _osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.OSDMessage].Default);

            // Other defaults
            if (_signal == null) _signal = string.Empty;
            if (_hRefresh == null) _hRefresh = string.Empty;
            if (_vRefresh == null) _vRefresh = string.Empty;
            if (_pixelClock == null) _pixelClock = string.Empty;
            // Only null strings are replaced, so network and identity values already read stay in
            // place across a reset. Once this method has run, none of these string fields is null.
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;
            if (_lanGateway == null) _lanGateway = string.Empty;
            if (_lanDNS == null) _lanDNS = string.Empty;
            if (_softVersion == null) _softVersion = string.Empty;
            if (_modelName == null) _modelName = string.Empty;
            if (_serialNo == null) _serialNo = string.Empty;
            if (_laserHours == null) _laserHours = string.Empty;

            // Clear the table data
            Array.Clear(_mcgdData, 0, _mcgdData.Length);   
            // Array.Clear zeroes the tables but keeps their length, so they must already exist.
            // Both constructors allocate them before calling this method.
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets a specific category of projector parameters.
        /// </summary>
        /// <param name="category">The category to get.</param>
        /// <returns>The requested category of parameters.</returns>
        public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
        {
            List<ProjectorParameter> parameters = null;

            if (category == ProjectorParameterCategory.Identification)
            {
                // Identification is fixed here to three parameters for this model instead of the
                // shared table's own list for that category.
                parameters = new List<ProjectorParameter>()
                {
                    ProjectorParameter.InputSource, 
                    ProjectorParameter.EdgeBlend,
                    ProjectorParameter.Format3D
                };
            }
            else if (category == ProjectorParameterCategory.BasicSettings)
            {
                parameters = ProjectorParameters.GetParameters
                    (ProjectorParameterCategory.BasicSettings);
            }
            else if (category == ProjectorParameterCategory.ImageSettings)
            {
                // The image and installation views start from the basic list and append their own
                // category, so basic parameters appear in both. AddRange changes the list object
                // that GetParameters returned.
                parameters = ProjectorParameters.GetParameters
                    (ProjectorParameterCategory.BasicSettings); 
                parameters.AddRange(ProjectorParameters.GetParameters
                    (ProjectorParameterCategory.ImageSettings));
            }
            else if (category == ProjectorParameterCategory.InstallationSettings)
            {
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.BasicSettings);
                parameters.AddRange(ProjectorParameters.GetParameters(
                    ProjectorParameterCategory.InstallationSettings)); 
            }
            else if (category == ProjectorParameterCategory.AdvancedSettings)
            {
                // ActiveWarp is dropped from the advanced list; Remove does nothing if the list
                // does not contain it.
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.AdvancedSettings);
                parameters.Remove(ProjectorParameter.ActiveWarp);
            }  
            else
            {
                // Any other category passes straight through to the shared table.
                parameters = ProjectorParameters.GetParameters(category);
            }

            return (parameters);
        }

        /// <summary>
        /// Gets an array of projector parameters based on the specified flags.
        /// </summary>
        /// <param name="flags">Parameter flags to use for selection.</param>
        /// <returns>An array of projector parameters.</returns>
        public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            // Selection by flags is done entirely by the shared parameter table, with no
            // model-specific changes.
            return (ProjectorParameters.GetParameters(flags)); 
        }

        /// <summary>
        /// Creates read packets for the specified parameters.
        /// </summary>
        /// <param name="parameters">Array of parameters to create from.</param>
        /// <returns>An array of data packets.</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
        {
            // Builds one read request per readable parameter, in the order given. Write-only
            // parameters are skipped, so the result can be shorter than the input, and an empty
            // input gives an empty array.
            List<DataPacket> packets = new List<DataPacket>();

            // Loop to create packets
            for (int i = 0; i < parameters.Length; i++)
            {
                // The command for each parameter comes from its entry in the shared table. The
                // packet carries only that command and the MAC, with no value.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];

                // Check if readable
                if (!pi.WriteOnly)
                {
                    // Save the data packet using the projector MAC address
                    packets.Add(new DataPacket(pi.Command, this._mac));
                }
            }

            return (packets.ToArray());
        }

        /// <summary>
        /// Creates write packets for the specified parameters.
        /// </summary>
        /// <param name="parameters">Array of parameters to create packets for.</param>
        /// <returns>An array of data packets.</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
        {
            // Turns the current field values into one write packet per writable parameter.
            // Read-only parameters are skipped, and so is any writable parameter without a case
            // below, because dataPacket stays null. The values are whatever the fields hold now,
            // so setters must run before this is called.
            List<DataPacket> packets = new List<DataPacket>();

            // Loop to create packets
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];

                // Check if writable
                if (!pi.ReadOnly)
                {
                    DataPacket dataPacket = null;

                    // Save the packet
                    switch (parameters[i])
                    {
                        case ProjectorParameter.InputSource:
                            // Enum fields are sent as their integer value. Booleans go through
                            // Convert.ToInt32, which gives 1 for true and 0 for false.
                            dataPacket = new DataPacket(pi.Command, (int)_input, _mac);
                            break;

                        case ProjectorParameter.TestPattern:
                            dataPacket = new DataPacket(pi.Command, (int)_testPattern, _mac);
                            break;

                        case ProjectorParameter.Brightness:
                            dataPacket = new DataPacket(pi.Command, _brightness, _mac);
                            break;

                        case ProjectorParameter.Contrast:
                            dataPacket = new DataPacket(pi.Command, _contrast, _mac);
                            break;

                        case ProjectorParameter.Gamma:
                            dataPacket = new DataPacket(pi.Command, _gamma, _mac);
                            break;

                        case ProjectorParameter.TintHue:
                            dataPacket = new DataPacket(pi.Command, _hue, _mac);
                            break;

                        case ProjectorParameter.Saturation:
                            dataPacket = new DataPacket(pi.Command, _saturation, _mac);
                            break;

                        case ProjectorParameter.AdaptiveContrast:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_adaptiveContrast), _mac);
                            break;

                        case ProjectorParameter.ColorSpace:
                            dataPacket = new DataPacket(pi.Command, (int)_colorSpace, _mac);
                            break;

                        case ProjectorParameter.ColorTemperature:
                            dataPacket = new DataPacket(pi.Command, (int)_colorTemp, _mac);
                            break;

                        case ProjectorParameter.ColorGamut:
                            dataPacket = new DataPacket(pi.Command, (int)_colorGamut, _mac);
                            break;

                        case ProjectorParameter.ColorLiftRed:
                            dataPacket = new DataPacket(pi.Command, _redLift, _mac);
                            break;

                        case ProjectorParameter.ColorLiftGreen:
                            dataPacket = new DataPacket(pi.Command, _greenLift, _mac);
                            break;

                        case ProjectorParameter.ColorLiftBlue:
                            dataPacket = new DataPacket(pi.Command, _blueLift, _mac);
                            break;

                        case ProjectorParameter.ColorGainRed:
                            dataPacket = new DataPacket(pi.Command, _redGain, _mac);
                            break;

                        case ProjectorParameter.ColorGainGreen:
                            dataPacket = new DataPacket(pi.Command, _greenGain, _mac);
                            break;

                        case ProjectorParameter.ColorGainBlue:
                            dataPacket = new DataPacket(pi.Command, _blueGain, _mac);
                            break;

                        case ProjectorParameter.ColorMCGDRedX:
                            // Gamut slots are scaled back to device integers: 0.312 × 1000 = 312.
                            // Convert.ToInt32 rounds to the nearest integer rather than
                            // truncating, with exact halves going to the even neighbour.
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[0] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDRedY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[1] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDGreenX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[2] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDGreenY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[3] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDBlueX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[4] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDBlueY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[5] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDWhiteX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[6] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorMCGDWhiteY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_mcgdData[7] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1RedX:
                            // The slot order matches OnCommandSent exactly, so a value read for
                            // one target-table command is written back to the same command.
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[0] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1RedY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[1] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1GreenX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[2] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1GreenY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[3] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1RedYX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[4] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1RedYY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[5] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1GreenYX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[6] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1GreenYY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[7] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1YellowX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[8] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1YellowY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[9] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1BlueX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[10] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1BlueY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[11] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1WhiteX:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[12] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.ColorTCGD1WhiteY:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_tcgd1Data[13] * P7_SCALE_FACTOR), _mac);
                            break;

                        case ProjectorParameter.AspectRatio:
                            dataPacket = new DataPacket(pi.Command, (int)_aspectRatio, _mac);
                            break;

                        case ProjectorParameter.Overscan:
                            dataPacket = new DataPacket(pi.Command, (int)_overScan, _mac);
                            break;

                        case ProjectorParameter.HKeyStone:
                            dataPacket = new DataPacket(pi.Command, _horzKeystone, _mac);
                            break;

                        case ProjectorParameter.VKeyStone:
                            dataPacket = new DataPacket(pi.Command, _vertKeystone, _mac);
                            break;

                        case ProjectorParameter.PinBarrel:
                            dataPacket = new DataPacket(pi.Command, _pinBarrel, _mac);
                            break;

                        case ProjectorParameter.Corner4PointX0:
                            // Each corner axis is its own packet. Writing a whole corner point
                            // needs both its X and Y parameters in the list; otherwise only one
                            // axis is sent.
                            dataPacket = new DataPacket(pi.Command, _4cornerUL.X, _mac);
                            break; 

                        case ProjectorParameter.Corner4PointY0:
                            dataPacket = new DataPacket(pi.Command, _4cornerUL.Y, _mac);
                            break;

                        case ProjectorParameter.Corner4PointX1:
                            dataPacket = new DataPacket(pi.Command, _4cornerUR.X, _mac);
                            break;

                        case ProjectorParameter.Corner4PointY1:
                            dataPacket = new DataPacket(pi.Command, _4cornerUR.Y, _mac);
                            break;

                        case ProjectorParameter.Corner4PointX2:
                            dataPacket = new DataPacket(pi.Command, _4cornerLL.X, _mac);
                            break;

                        case ProjectorParameter.Corner4PointY2:
                            dataPacket = new DataPacket(pi.Command, _4cornerLL.Y, _mac);
                            break;

                        case ProjectorParameter.Corner4PointX3:
                            dataPacket = new DataPacket(pi.Command, _4cornerLR.X, _mac);
                            break;

                        case ProjectorParameter.Corner4PointY3:
                            dataPacket = new DataPacket(pi.Command, _4cornerLR.Y, _mac);
                            break;

                        case ProjectorParameter.Rotation:
                            dataPacket = new DataPacket(pi.Command, _rotation, _mac);
                            break;

                        case ProjectorParameter.Sharpness:
                            dataPacket = new DataPacket(pi.Command, _sharpness, _mac);
                            break;

                        case ProjectorParameter.NoiseReduction:
                            dataPacket = new DataPacket(pi.Command, _noiseReduction, _mac);
                            break;

                        case ProjectorParameter.HorzPosition:
                            dataPacket = new DataPacket(pi.Command, _horzPosition, _mac);
                            break;

                        case ProjectorParameter.VertPosition:
                            dataPacket = new DataPacket(pi.Command, _vertPosition, _mac);
                            break;

                        case ProjectorParameter.Format3D:
                            dataPacket = new DataPacket(pi.Command, (int)_3dFormat, _mac);
                            break;

                        case ProjectorParameter.DarkTime3D:
                            dataPacket = new DataPacket(pi.Command, (int)_3dDarkTime, _mac);
                            break;

                        case ProjectorParameter.Sync3DOffset:
                            dataPacket = new DataPacket(pi.Command, _3dSynchOffset, _mac);
                            break;

                        case ProjectorParameter.Dominance3D:
                            dataPacket = new DataPacket(pi.Command, (int)_3dDominance, _mac);
                            break;

                        case ProjectorParameter.Mode24P3D:
                            dataPacket = new DataPacket(pi.Command, (int)_mode24p3D, _mac);
                            break;

                        case ProjectorParameter.LaserMode:
                            dataPacket = new DataPacket(pi.Command, (int)_laserMode, _mac);
                            break;

                        case ProjectorParameter.LaserPower:
                            dataPacket = new DataPacket(pi.Command, _laserPower, _mac);
                            break;

                        case ProjectorParameter.HighAltitude:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_highAltitude), _mac);
                            break;

                        case ProjectorParameter.EdgeBlend:
                            // EdgeBlend sends the on/off status field as 1 or 0. The four blend
                            // widths go in their own packets below.
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_edgeBlendStatus), _mac);
                            break;

                        case ProjectorParameter.EdgeBlendAlign:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac);
                            break;

                        case ProjectorParameter.EdgeBlendLeft:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendL, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendTop:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendT, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendRight:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendR, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBottom:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendB, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluTop:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluT, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluBottom:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluB, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluLeft:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluL, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluRight:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluR, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluAll:
                            // EdgeBlendBluAll is written as a plain integer, although its reading
                            // is parsed from text in OnCommandSent.
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluAll, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluRed:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluRed, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluGreen:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluGreen, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluBlue:
                            dataPacket = new DataPacket(pi.Command, _edgeBlendBluBlue, _mac);
                            break;

                        case ProjectorParameter.DelayPictureMute:
                            // The DelayPictureMute parameter writes the picture mute state, which
                            // is the same field the Shutter property reads and sets.
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_pictureMute), _mac);
                            break;

                        case ProjectorParameter.Power:
                            // The power packet carries whatever Power was last set to, read as, or
                            // taken from a status snapshot.
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_power), _mac);
                            break;

                        case ProjectorParameter.TrackingVGA:
                            dataPacket = new DataPacket(pi.Command, _vgaTracking, _mac);
                            break;

                        case ProjectorParameter.SyncLevelVGA:
                            dataPacket = new DataPacket(pi.Command, _vgaSyncLevel, _mac);
                            break;

                        case ProjectorParameter.ClockPhaseVGA:
                            dataPacket = new DataPacket(pi.Command, _vgaPhase, _mac);
                            break;

                        case ProjectorParameter.BlankingTop:
                            dataPacket = new DataPacket(pi.Command, _blankingT, _mac);
                            break;

                        case ProjectorParameter.BlankingBottom:
                            dataPacket = new DataPacket(pi.Command, _blankingB, _mac);
                            break;

                        case ProjectorParameter.BlankingLeft:
                            dataPacket = new DataPacket(pi.Command, _blankingL, _mac);
                            break;

                        case ProjectorParameter.BlankingRight:
                            dataPacket = new DataPacket(pi.Command, _blankingR, _mac);
                            break;

                        case ProjectorParameter.Orientation:
                            dataPacket = new DataPacket(pi.Command, (int)_orientation, _mac);
                            break;

                        case ProjectorParameter.AutoPowerOn: 
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_autoPowerOn), _mac);
                            break;

                        case ProjectorParameter.AutoPowerOff:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_autoPowerOff), _mac);
                            break;

                        case ProjectorParameter.StartUpLogo:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_startupLogo), _mac);
                            break;

                        case ProjectorParameter.BlankScreen:
                            dataPacket = new DataPacket(pi.Command, (int)_blankScreen, _mac);
                            break;

                        case ProjectorParameter.Trigger1:
                            dataPacket = new DataPacket(pi.Command, (int)_trigger1, _mac);
                            break;

                        case ProjectorParameter.Trigger2:
                            dataPacket = new DataPacket(pi.Command, (int)_trigger2, _mac);
                            break;

                        case ProjectorParameter.AutoSource:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_autoSource), _mac);
                            break;

                        case ProjectorParameter.EnableIR:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_irEnable), _mac);
                            break;

                        case ProjectorParameter.LANStandby:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_lanStandby), _mac);
                            break;

                        case ProjectorParameter.WarpCustomMode: 
                            dataPacket = new DataPacket(pi.Command, (int)_warpCustomMode, _mac);
                            break;

                        case ProjectorParameter.WarpDB9Mode: 
                            dataPacket = new DataPacket(pi.Command, (int)_warpDB9Mode, _mac);
                            break;

                        case ProjectorParameter.WarpChipSelect:
                            dataPacket = new DataPacket(pi.Command, (int)_warpChipSelect, _mac);
                            break;

                        case ProjectorParameter.MemoryRecallPreset:
                            dataPacket = new DataPacket(pi.Command, (int)_recallPreset, _mac);
                            break;

                        case ProjectorParameter.MemorySavePreset:
                            // The save preset can only be written. Its value comes from the
                            // write-only SavePreset property and is not filled from any response.
                            dataPacket = new DataPacket(pi.Command, (int)_savePreset, _mac);
                            break;

                        case ProjectorParameter.OSDMenuPosition:
                            dataPacket = new DataPacket(pi.Command, (int)_osdMenuPos, _mac);
                            break;

                        case ProjectorParameter.OSDTransparency:
                            dataPacket = new DataPacket(pi.Command, (int)_osdTransparency, _mac);
                            break;

                        case ProjectorParameter.OSDTimer:
                            dataPacket = new DataPacket(pi.Command, (int)_osdTimer, _mac);
                            break;

                        case ProjectorParameter.OSDMessage:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_osdMessageBox), _mac);
                            break;

                        case ProjectorParameter.NetworkDHCP:
                            dataPacket = new DataPacket(pi.Command, Convert.ToInt32(_lanDHCP), _mac);
                            break;

                        case ProjectorParameter.NetworkAddress:
                            // Network settings are sent as strings, so the text held in LanIP and
                            // the other network fields goes out as it is, without checking its
                            // form.
                            dataPacket = new DataPacket(pi.Command, _lanIP, _mac);
                            break;

                        case ProjectorParameter.NetworkSubnet:
                            dataPacket = new DataPacket(pi.Command, _lanSubnet, _mac);
                            break;

                        case ProjectorParameter.NetworkGateway:
                            dataPacket = new DataPacket(pi.Command, _lanGateway, _mac);
                            break;

                        case ProjectorParameter.NetworkDNS:
                            dataPacket = new DataPacket(pi.Command, _lanDNS, _mac);
                            break;
                    }

                    // Check if packet was created
                    if (dataPacket != null)
                        packets.Add(dataPacket);
                }
            }

            return (packets.ToArray());
        }

        #endregion

        #region IProjector Members

        /// <summary>
        /// Saves the projector settings to the specified file.
        /// </summary>
        /// <param name="fileName">The name of the backup file.</param>
        public override void SaveSettings(string fileName)
        {
            // A new ProjectorBackupFile is created for each call and handed this projector to save
            // from.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Restores the projector settings from the specified file.
        /// </summary>
        /// <param name="fileName">The name of the backup file.</param>
        public override void RestoreSettings(string fileName)
        {
            // Restoring mirrors saving: a fresh backup file object for the given path, with this
            // projector passed in as the target.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Takes the power and shutter state from the projector status.
        /// </summary>
        /// <param name="status">The projector status.</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Copies only power and shutter from a status snapshot; all other fields keep their
            // last values.
            _power = status.Power; 
            _pictureMute = status.Shutter; 
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the current warp mode.
        /// </summary>
        /// <returns>The current warp mode.</returns>
        public WarpMode GetWarpMode()
        {
            // Checks warp settings in a fixed order and reports the first one in use: keystone,
            // then rotation, then pin/barrel, then the four corners. With a horizontal keystone of
            // 3 and a rotation of 10, the result is Keystone. Cornerstone is reported only when
            // every earlier value is zero.
            if ((_horzKeystone != 0) || (_vertKeystone != 0))
                return (WarpMode.Keystone);
            if (_rotation != 0)
                return (WarpMode.Rotation);
            if (_pinBarrel != 0)
                return (WarpMode.Pincushion);
            // Point.IsEmpty is true only when X and Y are both zero, so a single corner at X = 5,
            // Y = 0 is enough for Cornerstone.
            if ((!_4cornerUL.IsEmpty) || (!_4cornerUR.IsEmpty) || (!_4cornerLL.IsEmpty) || (!_4cornerLR.IsEmpty))
                return (WarpMode.Cornerstone);

            return (WarpMode.Off);
        }

        /// <summary>
        /// Gets the current edge blend mode.
        /// </summary>
        /// <returns>The current edge blend mode.</returns>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // Classifies the blend by which of the four widths are non-zero. None gives Off, and
            // all four give FourSide.
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
                return (EdgeBlendMode.Off);
            if ((_edgeBlendT != 0) && (_edgeBlendB != 0) && (_edgeBlendL != 0) && (_edgeBlendR != 0))
                return (EdgeBlendMode.FourSide);
            // A single non-zero side, or an opposite pair (top with bottom, or left with right),
            // gives BlackLevel. For example, top 20 with the rest zero is BlackLevel.
            if ((_edgeBlendT != 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
                return (EdgeBlendMode.BlackLevel);
            if ((_edgeBlendT == 0) && (_edgeBlendB != 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
                return (EdgeBlendMode.BlackLevel);
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL != 0) && (_edgeBlendR == 0))
                return (EdgeBlendMode.BlackLevel);
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR != 0))
                return (EdgeBlendMode.BlackLevel);
            if ((_edgeBlendT != 0) && (_edgeBlendB != 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
                return (EdgeBlendMode.BlackLevel);
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL != 0) && (_edgeBlendR != 0))
                return (EdgeBlendMode.BlackLevel);

            // Whatever is left gives TwoSide. That covers an adjacent pair, such as top 20 and
            // left 20 with the rest zero, and any three non-zero sides.
            return (EdgeBlendMode.TwoSide);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the MAC address.
        /// </summary>
        public override string MAC
        {
            // Read-only; the MAC cannot change after construction, so every packet this object
            // builds uses the same address.
            get { return (_mac); }    
        }

        /// <summary>
        /// Gets/sets the power state.
        /// </summary>
        public override bool Power
        {
            get { return (_power); }
            set { _power = value; }
        }

        /// <summary>
        /// Gets/sets the shutter state.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                // Shutter and picture mute share one field, so setting Shutter also changes what
                // the mute write packet sends.
                return (_pictureMute); 
            }
            set
            {
                _pictureMute = value;
            }
        }

        /// <summary>
        /// Gets whether the projector is a 3D model.
        /// </summary>
        public override bool Is3DProjector
        {
            // A fixed answer for this model, not read from the device; the blanking and
            // lamp-compensation answers below are fixed the same way.
            get { return(true); }
        }

        /// <summary>
        /// Gets whether the projector supports
        /// independent blanking around the image.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return(true); }
        }

        /// <summary>
        /// Gets whether the projector supports lamp compensation.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get { return (false); }
        }

        /// <summary>
        /// Gets or sets the laser mode.
        /// </summary>
        public LaserMode LaserMode
        {
            get
            {
                return (_laserMode);
            }
            set
            {
                _laserMode = value;
            }
        }

        /// <summary>
        /// Returns the lamp count.
        /// </summary>
        public override int LampCount
        {
            // Taken from the base class's status information, not from any field here.
            get { return (base.Information.Status.LampCount); }
        }


        /// <summary>
        /// Gets the laser status.
        /// </summary>
        public int LaserStatus
        {
            get
            {
                return (_laserStatus);
            }
        }

        /// <summary>
        /// Gets/sets the laser power.
        /// </summary>
        public int LaserPower
        {
            get { return(_laserPower); }
            set { _laserPower = value;}
        }

        /// <summary>
        /// Gets the laser hours.
        /// </summary>
        public string LaserHours
        {
            get
            {
                return (_laserHours);
            }
        }

        /// <summary>
        /// Gets/sets the 3D synch offset.
        /// </summary>
        public int SynchOffset3D
        {
            get { return(_3dSynchOffset); }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the projector 3D dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get
            {
                return (_3dDominance);
            }
            set
            {
                _3dDominance = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector 3D format.
        /// </summary>
        public Format3D Format3D
        {
            get
            {
                return (_3dFormat);
            }
            set
            {
                // Setting Format3D also changes Is3DWarp, which is worked out from this property.
                _3dFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector 3D dark time.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get
            {
                return (_3dDarkTime);
            }
            set
            {
                _3dDarkTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector input source.
        /// </summary>
        public Input Input
        {
            get
            {
                return (_input);
            }
            set
            {
                // Changes only the requested input. ActiveSource keeps reporting what the device
                // last said was active until a new ActiveSource response arrives.
                _input = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get
            {
                return (_testPattern);
            }
            set
            {
                _testPattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector color temperature.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get
            {
                return (_colorTemp);
            }
            set
            {
                // The group colour temperature and group gamut setters can also change this field.
                _colorTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector color gamut.
        /// </summary>
        public ColorGamut ColorGamut
        {
            get
            {
                return (_colorGamut);
            }
            set
            {
                _colorGamut = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get
            {
                return (_aspectRatio);
            }
            set
            {
                _aspectRatio = value;
            }
        }

        /// <summary>
        /// Gets the projector model name.
        /// </summary>
        public override string ModelName
        {
            get
            {
                // Starts as the ModelID text from the information constructor, or empty, and
                // becomes the device's reply once a ModelName response arrives.
                return (_modelName);
            }
        }

        /// <summary>
        /// Gets the projector model.
        /// </summary>
        public override ModelType ModelType
        {
            get { return (_modelType); }
        }

        /// <summary>
        /// Gets or sets the projector orientation.
        /// </summary>
        public Orientation Orientation
        {
            get
            {
                return (_orientation);
            }
            set
            {
                _orientation = value;
            }
        }

        /// <summary>
        /// Gets the projector serial number.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                return (_serialNo);
            }
        }

        /// <summary>
        /// Gets/sets the point 4-corner UL warp adjustment.
        /// </summary>
        public Point Corner4UL
        {
            get { return (_4cornerUL); }
            // Assigning a corner point replaces both axes at once. A non-empty point makes
            // GetWarpMode report Cornerstone when no keystone, rotation or pin/barrel value is
            // set.
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets/sets the point 4-corner UR warp adjustment.
        /// </summary>
        public Point Corner4UR
        {
            get { return (_4cornerUR); }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets/sets the 4-corner LL warp adjustment.
        /// </summary>
        public Point Corner4LL
        {
            get { return (_4cornerLL); }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets/sets the 4-corner LR warp adjustment.
        /// </summary>
        public Point Corner4LR
        {
            get { return (_4cornerLR); }
            set { _4cornerLR = value; }
        }

        /// <summary>
        ///  Gets/sets the brightness adjustment.
        /// </summary>
        public int Brightness
        {
            get { return (_brightness); }
            set { _brightness = value; }
        }

        /// <summary>
        ///  Gets/sets the contrast adjustment.
        /// </summary>
        public int Contrast
        {
            get { return (_contrast); }
            set { _contrast = value; }
        }

        /// <summary>
        ///  Gets/sets the gamma adjustment.
        /// </summary>
        public int Gamma
        {
            // The value is sent unchanged as the Gamma parameter. The group gamma setter stores a
            // 0 to 6 index, and reads store the raw EOTF response.
            get { return (_gamma); }
            set { _gamma = value; }
        }

        /// <summary>
        ///  Gets/sets the hue adjustment.
        /// </summary>
        public int Hue
        {
            get { return (_hue); }
            set { _hue = value; }
        }

        /// <summary>
        ///  Gets/sets the saturation adjustment.
        /// </summary>
        public int Saturation
        {
            get { return (_saturation); }
            set { _saturation = value; }
        }

        /// <summary>
        ///  Gets/sets the sharpness adjustment.
        /// </summary>
        public int Sharpness
        {
            get { return (_sharpness); }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the projector color lift red.
        /// </summary>
        public int RedLift
        {
            get { return (_redLift); }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the projector color lift green.
        /// </summary>
        public int GreenLift
        {
            get { return (_greenLift); }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the projector color lift blue.
        /// </summary>
        public int BlueLift
        {
            get { return (_blueLift); }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the projector color gain red.
        /// </summary>
        public int RedGain
        {
            get { return (_redGain); }
            set { _redGain = value; }
        }

        /// <summary>
        ///  Gets/sets the green gain adjustment.
        /// </summary>
        public int GreenGain
        {
            get { return (_greenGain); }
            set { _greenGain = value; }
        }

        /// <summary>
        ///  Gets/sets the blue gain adjustment.
        /// </summary>
        public int BlueGain
        {
            get { return (_blueGain); }
            set { _blueGain = value; }
        }

        /// <summary>
        ///  Gets/sets the horizontal position adjustment.
        /// </summary>
        public int HorzPosition
        {
            get { return (_horzPosition); }
            set { _horzPosition = value; }
        }

        /// <summary>
        ///  Gets/sets the vertical position adjustment.
        /// </summary>
        public int VertPosition
        {
            get { return (_vertPosition); }
            set { _vertPosition = value; }
        }

        /// <summary>
        ///  Gets/sets the horizontal keystone adjustment.
        /// </summary>
        public int HorzKeystone
        {
            get { return (_horzKeystone); }
            // Any non-zero keystone makes GetWarpMode report Keystone, ahead of every other warp
            // setting.
            set { _horzKeystone = value; }
        }

        /// <summary>
        ///  Gets/sets the vertical keystone adjustment.
        /// </summary>
        public int VertKeystone
        {
            get { return (_vertKeystone); }
            set { _vertKeystone = value; }
        }

        /// <summary>
        ///  Gets/sets the pin barrel warp adjustment.
        /// </summary>
        public int PinBarrel
        {
            get { return (_pinBarrel); }
            set { _pinBarrel = value; }
        }

        /// <summary>
        ///  Gets/sets the image rotation warp adjustment.
        /// </summary>
        public int Rotation
        {
            get { return (_rotation); }
            // Rotation ranks second in GetWarpMode, after keystone and ahead of pin/barrel and the
            // corners.
            set { _rotation = value; }
        }

        /// <summary>
        ///  Gets the software version number.
        /// </summary>
        public string SoftVersion
        {
            // Filled only by FirmwareVersion responses; after a reset with no reply it is an empty
            // string.
            get { return (_softVersion); }
        }

        /// <summary>
        /// Gets or sets the top edge blend value.
        /// </summary>
        public int EdgeBlendTop
        {
            get { return (_edgeBlendT); }
            // The four blend widths together decide GetEdgeBlendMode. Changing one can move the
            // result between Off, BlackLevel, TwoSide and FourSide.
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Gets or sets the bottom edge blend value.
        /// </summary>
        public int EdgeBlendBottom
        {
            get { return (_edgeBlendB); }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Gets or sets the left edge blend value.
        /// </summary>
        public int EdgeBlendLeft
        {
            get { return (_edgeBlendL); }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Gets or sets the right edge blend value.
        /// </summary>
        public int EdgeBlendRight
        {
            get { return (_edgeBlendR); }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Gets or sets the top edge blue value.
        /// </summary>
        public int EdgeBlendBluTop
        {
            get { return (_edgeBlendBluT); }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Gets or sets the bottom edge blue value.
        /// </summary>
        public int EdgeBlendBluBottom
        {
            get { return (_edgeBlendBluB); }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Gets or sets the left edge blue value.
        /// </summary>
        public int EdgeBlendBluLeft
        {
            get { return (_edgeBlendBluL); }
            set { _edgeBlendBluL = value; }
        }

        /// <summary>
        /// Gets or sets the right edge blue value.
        /// </summary>
        public int EdgeBlendBluRight
        {
            get { return (_edgeBlendBluR); }
            set { _edgeBlendBluR = value; }
        }

        /// <summary>
        /// Gets or sets the edge blue all value.
        /// </summary>
        public int EdgeBlendBluAll
        {
            get { return (_edgeBlendBluAll); }
            // Read from the first item of a text reply but written as an integer.
            set { _edgeBlendBluAll = value; }
        }

        /// <summary>
        /// Gets or sets the edge blue red value.
        /// </summary>
        public int EdgeBlendBluRed
        {
            get { return (_edgeBlendBluRed); }
            set { _edgeBlendBluRed = value; }
        }

        /// <summary>
        /// Gets or sets the edge blue blue value.
        /// </summary>
        public int EdgeBlendBluBlue
        {
            get { return (_edgeBlendBluBlue); }
            set { _edgeBlendBluBlue = value; }
        }
 
        /// <summary>
        /// Gets or sets the edge blue green value.
        /// </summary>
        public int EdgeBlendBluGreen
        {
            get { return (_edgeBlendBluGreen); }
            set { _edgeBlendBluGreen = value; }
        }

        /// <summary>
        /// Gets/sets the overscan setting.
        /// </summary>
        public Overscan OverScan
        {
            get { return (_overScan); }
            set { _overScan = value; }
        }

        /// <summary>
        /// Gets/sets the VGA clock phase.
        /// </summary> 
        public int VGAPhase
        {
            get { return (_vgaPhase); }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets/sets the blanking top setting.
        /// </summary> 
        public int BlankingTop
        {
            // Filled by Blanking responses and written as its own packet. ResetDefaults leaves the
            // four blanking values alone.
            get { return (_blankingT); }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Gets/sets the blanking bottom setting.
        /// </summary> 
        public int BlankingBottom
        {
            get { return (_blankingB); }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Gets/sets the blanking left setting.
        /// </summary> 
        public int BlankingLeft
        {
            get { return (_blankingL); }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Gets/sets the blanking right setting.
        /// </summary> 
        public int BlankingRight
        {
            get { return (_blankingR); }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets/sets the adaptive contrast setting.
        /// </summary> 
        public bool AdaptiveContrast
        {
            get { return (_adaptiveContrast); }
            set { _adaptiveContrast = value; }
        }

        /// <summary>
        /// Gets/sets the noise reduction setting.
        /// </summary> 
        public int NoiseReduction
        {
            get { return (_noiseReduction); }
            set { _noiseReduction = value; }
        }

        /// <summary>
        /// Gets/sets the VGA tracking setting.
        /// </summary> 
        public int VGATracking
        {
            get { return (_vgaTracking); }
            set { _vgaTracking = value; }
        }

        /// <summary>
        /// Gets/sets the VGA sync. level setting.
        /// </summary> 
        public int VGASyncLevel
        {
            get { return (_vgaSyncLevel); }
            set { _vgaSyncLevel = value; }
        }

        /// <summary>
        /// Gets/sets the system color space setting.
        /// </summary> 
        public ColorSpace ColorSpace
        {
            get { return (_colorSpace); }
            set { _colorSpace = value; }
        }

        /// <summary>
        /// Gets/sets the edge blend status setting.
        /// </summary>
        public bool EdgeBlendStatus
        {
            get { return (_edgeBlendStatus); }
            set { _edgeBlendStatus = value; }
        }

        /// <summary>
        /// Gets/sets the edge blend alignment pattern setting.
        /// </summary>
        public bool EdgeBlendAlignPattern
        {
            get { return (_edgeBlendAlignPattern); }
            set { _edgeBlendAlignPattern = value; }
        }

        /// <summary>
        /// Gets/sets the standard to 3D mode setting.
        /// </summary>
        public Display24P3DMode Mode24p3D
        { 
            // Filled by Mode24p3D responses and written as its own packet. ResetDefaults does not
            // change it.
            get { return (_mode24p3D); }
            set { _mode24p3D = value; }
        }

        /// <summary>
        /// Gets/sets the high altitude mode setting.
        /// </summary> 
        public bool HighAltitude
        {
            get { return (_highAltitude); }
            set { _highAltitude = value; }
        }

        /// <summary>
        /// Gets/sets the auto power on setting.
        /// </summary> 
        public bool AutoPowerOn
        {
            get { return (_autoPowerOn); }
            set { _autoPowerOn = value; }
        }

        /// <summary>
        /// Gets/sets the auto power off setting.
        /// </summary> 
        public bool AutoPowerOff
        {
            get { return (_autoPowerOff); }
            set { _autoPowerOff = value; }
        }

        /// <summary>
        /// Gets/sets the splash screen setting.
        /// </summary> 
        public bool StartupLogo
        {
            get { return (_startupLogo); }
            set { _startupLogo = value; }
        }

        /// <summary>
        /// Gets/sets the blank screen type setting.
        /// </summary> 
        public BlankScreen BlankScreen
        {
            get { return (_blankScreen); }
            set { _blankScreen = value; }
        }

        /// <summary>
        /// Gets/sets the trigger 1 setting.
        /// </summary> 
        public Trigger Trigger1
        {
            get { return (_trigger1); }
            set { _trigger1 = value; }
        }

        /// <summary>
        /// Gets/sets the trigger 2 setting.
        /// </summary> 
        public Trigger Trigger2
        {
            get { return (_trigger2); }
            set { _trigger2 = value; }
        }

        /// <summary>
        /// Gets/sets the auto source setting.
        /// </summary> 
        public bool AutoSource
        {
            get { return (_autoSource); }
            set { _autoSource = value; }
        }

        /// <summary>
        /// Gets/sets the IR enable setting.
        /// </summary> 
        public bool IREnable
        {
            get { return (_irEnable); }
            set { _irEnable = value; }
        }

        /// <summary>
        /// Gets/sets the LAN standby setting.
        /// </summary> 
        public bool LanStandby
        {
            get { return (_lanStandby); }
            set { _lanStandby = value; }
        }

        /// <summary>
        /// Gets/sets the WARP EIA-232 port number setting.
        /// </summary> 
        public WarpDB9Mode WarpDB9Mode
        {
            get { return (_warpDB9Mode); }
            set { _warpDB9Mode = value; }
        }

        /// <summary>
        /// Gets/sets the OSD menu position setting.
        /// </summary> 
        public OSDMenuPosition OSDMenuPos
        {
            get { return (_osdMenuPos); }
            set { _osdMenuPos = value; }
        }

        /// <summary>
        /// Gets/sets the OSD transparency setting.
        /// </summary> 
        public OSDTransparency OSDTransparency
        {
            get { return (_osdTransparency); }
            set { _osdTransparency = value; }
        }

        /// <summary>
        /// Gets/sets the OSD timer setting.
        /// </summary> 
        public OSDTimer OSDTimer
        {
            get { return (_osdTimer); }
            set { _osdTimer = value; }
        }

        /// <summary>
        /// Gets/sets the OSD message setting.
        /// </summary> 
        public bool OSDMessageBox
        {
            get { return (_osdMessageBox); }
            set { _osdMessageBox = value; }
        }

        /// <summary>
        /// Gets or sets whether or not the address is dynamic (DHCP).
        /// </summary>
        public override bool LanDHCP
        {
            // The LAN properties only store values. CreateWritePackets sends them through the
            // NetworkDHCP and network address parameters.
            get { return (_lanDHCP); }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Gets or sets the LAN server address.
        /// </summary>
        public override string LanIP
        {
            get { return (_lanIP); }
            // The same field feeds IWarpProjector.ConnectionIP, so changing it also moves the warp
            // endpoint.
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets the LAN subnet.
        /// </summary>
        public override string LanSubnet
        {
            get { return (_lanSubnet); }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the LAN gateway.
        /// </summary>
        public string LanGateway
        {
            get { return (_lanGateway); }
            set { _lanGateway = value; }
        }

        /// <summary>
        /// Gets or sets the LAN DNS.
        /// </summary>
        public string LanDNS
        {
            get { return (_lanDNS); }
            set { _lanDNS = value; }
        }
 
        /// <summary>
        /// Gets/sets the memory recall preset.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get { return (_recallPreset); }
            set { _recallPreset = value; }
        }

        /// <summary>
        /// Sets the memory save preset.
        /// </summary>
        public MemoryPreset SavePreset
        {
            // Write-only: the value is used only by the MemorySavePreset write packet.
            set { _savePreset = value; }
        }

        /// <summary>
        /// Gets the active input source.
        /// </summary>
        public Input ActiveSource
        {
            // Read-only and filled only by ActiveSource responses; setting Input does not change
            // it.
            get { return (_activeSource); }
        }
 
        /// <summary>
        /// Gets the signal type.
        /// </summary>
        public string Signal
        {
            // The signal and timing strings come only from responses and start empty after
            // ResetDefaults if nothing has filled them.
            get { return (_signal); }
        }

        /// <summary>
        /// Gets the horizontal refresh.
        /// </summary>
        public string HRefresh
        {
            get { return (_hRefresh); }
        }

        /// <summary>
        /// Gets the vertical refresh.
        /// </summary>
        public string VRefresh
        {
            get { return (_vRefresh); }
        }
        /// <summary>
        /// Gets the pixel clock.
        /// </summary>
        public string PixelClock
        {
            get { return (_pixelClock); }
        }

        #endregion
    }
}
