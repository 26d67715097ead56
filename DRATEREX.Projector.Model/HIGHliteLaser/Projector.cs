/*
 * Keeps an in-memory copy of one laser projector's settings and converts between those private
 * fields and the DataPacket commands exchanged through the base Projector class. Reads start in
 * CreateReadPackets, and the replies that come back through OnCommandSent are stored by
 * SetCommandValue, one field per command. Writes start in CreateWritePackets, which has
 * GetCommandValue load each packet from the current field value. The group, warp and edge-blend
 * interfaces translate their own enums and views onto the same fields, so a change made through
 * any path shows up in all the others. Both constructors run InitModel and then ResetDefaults,
 * which pulls defaults from ProjectorParameters.Parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Tools;
using System.Diagnostics;
using System.Drawing;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;


namespace DRATEREX.Projector.Model.HIGHliteLaser
{
    /// <summary>
    /// Class to communicate with a HIGHlite Laser projector. 
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGEOWarpProjector, IWarpProjector, IGamutData, IEdgeBlendData
    {
        /// <summary>
        /// Eight user MCGD values. The command switches address them by fixed index: 0 GX, 1 GY, 2
        /// RX, 3 RY, 4 BX, 5 BY, 6 WX, 7 WY. Each value goes through the packet's P7 helpers. The
        /// private setter keeps the array reference fixed, but callers can still change its
        /// elements in place.
        /// </summary>
        public float[] McgdData { get; private set; } = new float[MCGD_TABLE_SIZE];
        /// <summary>
        /// Fourteen TCGD values. The first eight slots follow the same order as McgdData, then 8
        /// MX, 9 MY, 10 YX, 11 YY, 12 CX and 13 CY. Only the UserTCGD commands fill or read these
        /// slots.
        /// </summary>
        public float[] Tcgd1Data { get; private set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; private set; } = new float[TCGD_TABLE_SIZE];  


        /// <summary>
        /// Lengths of the tables above. GetCommandValue and SetCommandValue index slots 0-7 and
        /// 0-13 directly, so any shorter length makes those cases throw IndexOutOfRangeException.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;

		//Private vars
		private Dominance3D    _3dDominance;			
		/// <summary>
		/// Besides the Format3D command, this field drives Is3DWarp: any value other than
		/// Format3D.Off reports a 3D warp.
		/// </summary>
		private Format3D       _3dFormat;
		private DarkTime3D    _3dDarkTime;	

        /// <summary>
        /// Enum-typed settings. Each is cast straight from the packet integer when a reply arrives
        /// and goes out as its int value in GetCommandValue. Most are reloaded from
        /// ProjectorParameters defaults by ResetDefaults.
        /// </summary>
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private ColorGamut _colorGamut; 
        private AspectRatio _aspectRatio;
        private Overscan _overScan;
        private ColorSpace _colorSpace;
		private Display24P3DMode _mode24p3D;
        private BlankScreen _blankScreen;
        private MemoryPreset _recallPreset;
		private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;
        private Input _activeSource;

        /// <summary>
        /// _input is the source selected and written to the projector, while _activeSource is
        /// filled from the ActiveSource status reply. Different commands set the two, so they can
        /// disagree.
        /// </summary>
        private Input _input;
        private LaserMode _laserMode;

        private WarpCustomMode _warpCustomMode;
        private WarpDB9Mode _warpDB9Mode;
        private WarpChipSelect _warpChipSelect;

        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        
        
        /// <summary>
        /// Status text filled only from replies in SetCommandValue. ResetDefaults turns them into
        /// empty strings only while they are still null, so text already received survives a reset.
        /// </summary>
        private string _softVersion;
        private string _laserHours;
		private string _signal;
		private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;

        /// <summary>
        /// Four-corner offsets. When all four equal Point.Empty (0,0), GetWarpMode reports no
        /// cornerstone adjustment. Each axis is read and written as its own command, so a point can
        /// hold a new X and an old Y between two replies.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

		/// <summary>
		/// Raw laser status number exactly as received. It has no ProjectorParameters default and
		/// is zeroed in ResetDefaults.
		/// </summary>
		private int _laserStatus;
        private int _3dSynchOffset;
        /// <summary>
        /// Integer settings copied to and from packets unchanged. No code in this class clamps
        /// them, so their range is whatever the packet carries.
        /// </summary>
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
        /// _edgeBlendBluAll is the only setting here that SetCommandValue parses out of a text
        /// reply instead of reading as an integer.
        /// </summary>
        private int _edgeBlendBluAll;
        private int _edgeBlendBluRed;
        private int _edgeBlendBluGreen; 
        private int _edgeBlendBluBlue;
        /// <summary>
        /// Boolean settings go out as 0 or 1 through Convert.ToInt32 (true gives 1) and come back
        /// through GetBoolValue.
        /// </summary>
        private bool _edgeBlendStatus;
        private bool _edgeBlendAlignPattern;
        private bool _adaptiveContrast;
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _highAltitude;
        private bool _irEnable;
        private bool _lanStandby;
        private bool _osdMessageBox;
        /// <summary>
        /// Backing field for IWarpProjector.WarpEnabled. No command in GetCommandValue or
        /// SetCommandValue reads or writes it.
        /// </summary>
        private bool _warpEnabled;
        /// <summary>
        /// Backing field for IWarpProjector.ComPort. It is kept as given even though ConnectionType
        /// reports an IP link.
        /// </summary>
        private string _warpComPort;


        /// <summary>
        /// Blanking edges, noise reduction and VGA timing values. Like the other integers, they are
        /// stored exactly as the packet supplies them.
        /// </summary>
        private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _noiseReduction;
		private int _vgaTracking;
		private int _vgaSyncLevel;
      
		
		//const
        const int WARP_IP_PORTNO = 8000;


        /// <summary>
        /// Tcgd1Qty: Find the number of TCGD available
        /// </summary>
        public int TcgdCount
        {
            get
            {
                // A fixed count of one, which matches the single Tcgd1Data table that the UserTCGD
                // commands address.
                return 1;
            }
        }


        /// <summary>
        /// Orientation : Desktop Front by default
        /// </summary>
        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;

        /// <summary>
        /// TotalHours: Gets total usage hours
        /// </summary>
        public int TotalHours { get; private set; } = 0;

        /// <summary>
        /// ErrorStatus: Gets current error status for error 4D 5y 22 00 00 (*)
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Standby;

        /// <summary>
        /// ErrorCode:  Additional 2-byte error code
        /// </summary>
        public int ErrorCode { get; set; } = 0x0000;

        /// <summary>
        /// Edge-blend start and gamma-adjust values are plain auto-properties that start at 0.
        /// ResetDefaults does not touch them. Their commands appear in
        /// EdgeBlendProjectorParameterInfoTable.
        /// </summary>
        public int EdgeBlendTopStart { get; set; } = 0;
        public int EdgeBlendBottomStart { get; set; } = 0;
        public int EdgeBlendLeftStart { get; set; } = 0;
        public int EdgeBlendRightStart { get; set; } = 0;
        public int EdgeBlendGammaAdjust { get; set; } = 0;
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        #region Public Constructors

        /// <summary>
        /// Creates a new projector class using the specified information.
        /// </summary>
        public Projector () : base () { Init(); }

        /// <summary>
        /// Creates a new projector class using the specified information.
        /// </summary>
        public Projector ( ProjectorInformation information ) : base ( information ) { Init(); }


        #endregion


        
		
		//Private Methods
        private void Init ()
        {
            // InitModel runs first. ResetDefaults then looks up each default in
            // ProjectorParameters.Parameters and replaces null status strings, so either
            // constructor leaves the status getters returning text rather than null.
            InitModel(ModelType.HIGHliteLaser);
            ResetDefaults();
        }

        /// <summary>
        /// Gives a virtual instance non-default values: a fixed hour count and ErrorStatus.Error.
        /// GetCommandValue then reports these through the LampHours and ErrorStatus commands.
        /// </summary>
        public override void InitVirtualProjector()
        {
            TotalHours = 12345;
            ErrorStatus = ErrorStatus.Error;
        }


        #region IGroupProjector Interface
            
            /// <summary>
            /// Enabling picks Format3D.Auto rather than a specific layout, and disabling picks Off.
            /// This is the only path from the group interface that can make Is3DWarp false.
            /// </summary>
            void IGroupProjector.SetGroup3DEnable(bool enabled)
            {            
                _3dFormat = (enabled) ? Format3D.Auto : Format3D.Off;
            }	
	

            /// <summary>
            /// Translates group-wide pattern names into this model's TestPattern values; for
            /// example, AlignmentGrid becomes FocusGrid and GreyHorizontal becomes HBurst. A group
            /// value with no case leaves _testPattern unchanged.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
            {
                switch (parameter)
                {
                    case GroupTestPattern.AlignmentGrid: _testPattern = TestPattern.FocusGrid; break;
                    case GroupTestPattern.Black: _testPattern = TestPattern.Black; break;
                    case GroupTestPattern.CheckerBoard: _testPattern = TestPattern.ANSICheckBoard; break;
                    case GroupTestPattern.ColourBar: _testPattern = TestPattern.ColorBar; break;
                    case GroupTestPattern.GreyHorizontal: _testPattern = TestPattern.HBurst; break;
                    case GroupTestPattern.GreyVertical: _testPattern = TestPattern.VBurst; break;
                    case GroupTestPattern.White: _testPattern = TestPattern.White; break;
                }
            }

            /// <summary>
            /// Returns the model value, as an int, that the given group value maps to, not the
            /// pattern currently stored. For example, CheckerBoard always yields
            /// (int)TestPattern.ANSICheckBoard whatever _testPattern holds. A value with no mapping
            /// yields -1.
            /// </summary>
            int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
            {
                switch (parameter)
                {                        
                    case GroupTestPattern.AlignmentGrid: return (int)TestPattern.FocusGrid;
                    case GroupTestPattern.Black: return (int)TestPattern.Black;
                    case GroupTestPattern.CheckerBoard: return (int)TestPattern.ANSICheckBoard;
                    case GroupTestPattern.ColourBar: return (int)TestPattern.ColorBar;
                    case GroupTestPattern.GreyHorizontal: return (int)TestPattern.HBurst;
                    case GroupTestPattern.GreyVertical: return (int)TestPattern.VBurst;
                    case GroupTestPattern.White: return (int)TestPattern.White;
                    default: return -1;
                }
            }


            /// <summary>
            /// Writes only _input, the source to select. _activeSource changes only when an
            /// ActiveSource reply arrives. Unmapped group inputs are ignored.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupInput parameter)
            {
                switch (parameter)
                {
                    case GroupInput.Component1: _input = Input.Component1; break;
                    case GroupInput.Component2: _input = Input.Component2; break;
                    case GroupInput.DVI: _input = Input.DVI; break;
                    case GroupInput.HDMI1: _input = Input.HDMI1; break;
                    case GroupInput.HDMI2: _input = Input.HDMI2; break;
                    case GroupInput.HDBaseT: _input = Input.HDBaseT; break;
                    case GroupInput.VGA: _input = Input.VGA; break;
                }
            }

            /// <summary>
            /// Like the other group getters, the result depends only on the argument; HDMI2, for
            /// example, always gives (int)Input.HDMI2. Anything unmapped gives -1.
            /// </summary>
            int IGroupProjector.GetGroupParameter(GroupInput parameter)
            {
                switch (parameter)
                {
                    case GroupInput.Component1: return (int) Input.Component1;
                    case GroupInput.Component2: return (int) Input.Component2;
                    case GroupInput.DVI: return (int) Input.DVI;
                    case GroupInput.HDMI1: return (int) Input.HDMI1;
                    case GroupInput.HDMI2: return (int) Input.HDMI2;
                    case GroupInput.HDBaseT: return (int) Input.HDBaseT;
                    case GroupInput.VGA: return (int) Input.VGA;
                    default: return -1;
                }
            }


            /// <summary>
            /// Goes through the public Orientation property, the same value that GetCommandValue
            /// sends for the Orientation command. Desktop maps to TableTop and Ceiling maps to
            /// Ceiling, with Front and Rear kept.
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
            /// _gamma is a plain int, so the Gamma1 member is stored as its number. SCurve and G25
            /// both store the Gamma1.G25 number, so GetCommandValue afterwards sends the same Gamma
            /// value for either.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupGamma parameter)
            {
                switch (parameter)
                {
                    case GroupGamma.G10: _gamma = (int) (Gamma1.G10); break;
                    case GroupGamma.G18: _gamma = (int) (Gamma1.G18); break;
                    case GroupGamma.G20: _gamma = (int) (Gamma1.G20); break;
                    case GroupGamma.G22: _gamma = (int) (Gamma1.G22); break;
                    case GroupGamma.G235: _gamma = (int) (Gamma1.G235); break;
                    case GroupGamma.G25: _gamma = (int) (Gamma1.G25); break;
                    case GroupGamma.SCurve: _gamma = (int) (Gamma1.G25); break;
                }
            }
        
            /// <summary>
            /// Depends only on the argument. SCurve and G25 both return (int)Gamma1.G25, and any
            /// other unlisted value returns -1.
            /// </summary>
            int IGroupProjector.GetGroupParameter(GroupGamma parameter)
            {
                switch (parameter)
                {
                    case GroupGamma.G10: return (int)Gamma1.G10;
                    case GroupGamma.G18: return (int)Gamma1.G18;
                    case GroupGamma.G20: return (int)Gamma1.G20;
                    case GroupGamma.G22: return (int)Gamma1.G22;
                    case GroupGamma.G235: return (int)Gamma1.G235;
                    case GroupGamma.G25: return (int)Gamma1.G25;
                    case GroupGamma.SCurve: return (int)Gamma1.G25;
                    default: return -1;
                }
            }
        
        
            /// <summary>
            /// Native and the five Kelvin presets map by name onto ColorTemp. Any other value
            /// leaves _colorTemp unchanged.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
            {
                switch (parameter)
                {
                    case GroupColorTemp.Native: _colorTemp = ColorTemp.Native; break;
                    case GroupColorTemp.C3200K: _colorTemp = ColorTemp.C3200K; break;
                    case GroupColorTemp.C5500K: _colorTemp = ColorTemp.C5500K; break;
                    case GroupColorTemp.C6500K: _colorTemp = ColorTemp.C6500K; break;
                    case GroupColorTemp.C7500K: _colorTemp = ColorTemp.C7500K; break;
                    case GroupColorTemp.C9300K: _colorTemp = ColorTemp.C9300K; break;
                }
            }
        
            int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
            {
                switch (parameter)
                {
                    case GroupColorTemp.Native: return (int) ColorTemp.Native;
                    case GroupColorTemp.C3200K: return (int) ColorTemp.C3200K;
                    case GroupColorTemp.C5500K: return (int) ColorTemp.C5500K;
                    case GroupColorTemp.C6500K: return (int) ColorTemp.C6500K;
                    case GroupColorTemp.C7500K: return (int) ColorTemp.C7500K;
                    case GroupColorTemp.C9300K: return (int) ColorTemp.C9300K;
                    default: return -1;
                }
            }
 

            /// <summary>
            /// One group enum covers two settings. The Kelvin members write _colorTemp and the rest
            /// write _colorGamut, so one call changes only one of the two fields. GroupGamut.Native
            /// selects ColorGamut.Native, not ColorTemp.Native, and User1 selects ColorGamut.User.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupGamut parameter)
            {
                switch (parameter)
                {
                    //ColorTemp			
                    case GroupGamut.C3200K: _colorTemp = ColorTemp.C3200K; break;
                    case GroupGamut.C5500K: _colorTemp = ColorTemp.C5500K; break;
                    case GroupGamut.C6500K: _colorTemp = ColorTemp.C6500K; break;
                    case GroupGamut.C7500K: _colorTemp = ColorTemp.C7500K; break;
                    case GroupGamut.C9300K: _colorTemp = ColorTemp.C9300K; break;
                    //ColorGamut		
                    case GroupGamut.Auto: _colorGamut = ColorGamut.Auto; break;
                    case GroupGamut.EBU: _colorGamut = ColorGamut.EBU; break;
                    case GroupGamut.REC709: _colorGamut = ColorGamut.REC709; break;
                    case GroupGamut.SMPTE_C: _colorGamut = ColorGamut.SMPTE_C; break;
                    case GroupGamut.User1: _colorGamut = ColorGamut.User; break;
                    case GroupGamut.Native: _colorGamut = ColorGamut.Native; break;
                }
            }

            /// <summary>
            /// The two halves return numbers from different enums, so equal results can stand for
            /// different settings. The caller has to know which half of GroupGamut it passed in
            /// order to read the result.
            /// </summary>
            int IGroupProjector.GetGroupParameter(GroupGamut parameter)
            {
                switch (parameter)
                {
                    //ColorTemp:
                    case GroupGamut.C3200K: return (int) ColorTemp.C3200K;
                    case GroupGamut.C5500K: return (int) ColorTemp.C5500K;
                    case GroupGamut.C6500K: return (int) ColorTemp.C6500K;
                    case GroupGamut.C7500K: return (int) ColorTemp.C7500K;
                    case GroupGamut.C9300K: return (int) ColorTemp.C9300K;
                    //ColorGamut
                    case GroupGamut.Auto: return (int) ColorGamut.Auto;
                    case GroupGamut.EBU: return (int) ColorGamut.EBU;
                    case GroupGamut.REC709: return (int) ColorGamut.REC709;
                    case GroupGamut.SMPTE_C: return (int) ColorGamut.SMPTE_C;
                    case GroupGamut.User1: return (int) ColorGamut.User;
                    case GroupGamut.Native: return (int) ColorGamut.Native;
                    default: return -1;
                }
            }


            /// <summary>
            /// Only the four layouts are handled here. Turning 3D off goes through
            /// SetGroup3DEnable, and any other value leaves _3dFormat unchanged.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
            {
                switch (parameter)
                {            
                    case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;			
                    case GroupFormat3D.SideBySide: _3dFormat = Format3D.SideBySide; break;			
                    case GroupFormat3D.TopAndBottom: _3dFormat = Format3D.TopAndBottom; break;			
                    case GroupFormat3D.DualPipe: _3dFormat = Format3D.DualPipe; break;										
                }
            }

            int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
            {
                switch (parameter)
                {            
                    case GroupFormat3D.Auto: return (int) Format3D.Auto;			
                    case GroupFormat3D.SideBySide: return (int) Format3D.SideBySide;			
                    case GroupFormat3D.TopAndBottom: return (int) Format3D.TopAndBottom;			
                    case GroupFormat3D.DualPipe: return (int) Format3D.DualPipe;           
                    default: return -1;
                }
            }
        
            void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
            {
            }
        
            int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
            {
                return -1;
            }
        

            /// <summary>
            /// Group members spell the unit with a micro sign and model members with "us". The four
            /// dark times map one to one, and unlisted values are ignored.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
            {
                switch (parameter)
                {
                    case GroupDarkTime3D.t650µs: _3dDarkTime = DarkTime3D.t650us; break;			
                    case GroupDarkTime3D.t1300µs: _3dDarkTime = DarkTime3D.t1300us; break;				               
                    case GroupDarkTime3D.t1950µs: _3dDarkTime = DarkTime3D.t1950us; break;				
                    case GroupDarkTime3D.t2500µs: _3dDarkTime = DarkTime3D.t2500us; break;				
                }
            }

            /// <summary>
            /// Returns the DarkTime3D number that pairs with the argument, or -1 for anything
            /// outside the four listed times.
            /// </summary>
            int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
            {
                switch (parameter)
                {
                    case GroupDarkTime3D.t650µs: return (int) DarkTime3D.t650us;			
                    case GroupDarkTime3D.t1300µs: return (int) DarkTime3D.t1300us;				               
                    case GroupDarkTime3D.t1950µs: return (int) DarkTime3D.t1950us;				

                    case GroupDarkTime3D.t2500µs:  return (int) DarkTime3D.t2500us;				
                    default : return -1;
                }
            }
        

            /// <summary>
            /// Left maps to Dominance3D.Normal and Right maps to Dominance3D.Reverse. Other values
            /// leave _3dDominance as it was.
            /// </summary>
            void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
            {
                switch (parameter)
                {
                    case GroupDominance3D.Left: _3dDominance = Dominance3D.Normal; break;										
                    case GroupDominance3D.Right: _3dDominance = Dominance3D.Reverse;break;										
                }
            }

            int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
            {
                switch (parameter)
                {
                    case GroupDominance3D.Left: return (int)Dominance3D.Normal;										
                    case GroupDominance3D.Right: return (int)Dominance3D.Reverse;
                }
                // Reached for any value other than Left or Right, since the switch has no default
                // branch.
                return -1;
            }


        #endregion



        #region IEDgeblendData Interface


        /// <summary>
        /// Parameter info table entries for command:
        /// EdgeBlendStatus // EdgeBlendAlignPat ern // EdgeBlendAll // EdgeBlendRed // EdgeBlendGreen // EdgeBlendBlue // EdgeBlendL
        /// EdgeBlendT //EdgeBlendR // EdgeBlendB // EdgeBlenduBluT // EdgeBlendBluB // EdgeBlendBluL // EdgeBlendBluR
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                // A new dictionary is built on every get, so callers receive a fresh snapshot.
                // Changing it has no effect on later reads or on the projector.
                Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo> ( );

                // Any exception raised while the parameters are gathered is swallowed, and the
                // entries added so far are returned. The result can therefore be partial or empty,
                // but it is never null.
                try
                {
                    // Only parameters in the Parameter category are examined. An edge-blend
                    // command listed only under another category never appears in the table.
                    ParameterInfo[ ] parameters = ProjectorParameters.GetParameterInfo ( CommandCategory.Parameter ); 
                    ProjectorCommand commandType = ProjectorCommand.None;
                    bool ok = false;

                    foreach ( ParameterInfo parameter in parameters )
                    {
                        // Each case just echoes parameter.Command, so the switch acts as an allow
                        // list of edge-blend commands, including the start and gamma-adjust
                        // entries.
                        switch (parameter.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus: commandType = ProjectorCommand.EdgeBlendStatus; ok = true; break;
                            case ProjectorCommand.EdgeBlendAlignPattern: commandType = ProjectorCommand.EdgeBlendAlignPattern; ok = true; break;
                            case ProjectorCommand.EdgeBlendLeft: commandType = ProjectorCommand.EdgeBlendLeft; ok = true; break;
                            case ProjectorCommand.EdgeBlendTop: commandType = ProjectorCommand.EdgeBlendTop; ok = true; break;
                            case ProjectorCommand.EdgeBlendRight: commandType = ProjectorCommand.EdgeBlendRight; ok = true; break;
                            case ProjectorCommand.EdgeBlendBottom: commandType = ProjectorCommand.EdgeBlendBottom; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLUTop: commandType = ProjectorCommand.EdgeBlendBLUTop; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLUBottom: commandType = ProjectorCommand.EdgeBlendBLUBottom; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLULeft: commandType = ProjectorCommand.EdgeBlendBLULeft; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLURight: commandType = ProjectorCommand.EdgeBlendBLURight; ok = true; break;         
                            case ProjectorCommand.EdgeBlendBLUAll: commandType = ProjectorCommand.EdgeBlendBLUAll; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLURed: commandType = ProjectorCommand.EdgeBlendBLURed; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLUGreen: commandType = ProjectorCommand.EdgeBlendBLUGreen; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLUBlue: commandType = ProjectorCommand.EdgeBlendBLUBlue; ok = true; break;          
                            case ProjectorCommand.EdgeBlendTopStart: commandType = ProjectorCommand.EdgeBlendTopStart; ok = true; break;
                            case ProjectorCommand.EdgeBlendBottomStart: commandType = ProjectorCommand.EdgeBlendBottomStart; ok = true; break;
                            case ProjectorCommand.EdgeBlendLeftStart: commandType = ProjectorCommand.EdgeBlendLeftStart; ok = true; break;
                            case ProjectorCommand.EdgeBlendRightStart: commandType = ProjectorCommand.EdgeBlendRightStart; ok = true; break;
                            case ProjectorCommand.EdgeBlendGammaAdjust: commandType = ProjectorCommand.EdgeBlendGammaAdjust; ok = true; break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust: commandType = ProjectorCommand.EdgeBlendBLUGammaAdjust; ok = true; break;
                            // Any other command clears ok, so the entry is skipped rather than
                            // stored under None.
                            default: commandType = ProjectorCommand.None; ok = false; break;
                        }
                        if ( ok )
                        {
                            // The indexer is used instead of Add. If the category lists the same
                            // command twice, the later ParameterInfo replaces the earlier one
                            // rather than throwing.
                            table[ commandType ] = parameter;
                        }
                    }
                }
                catch ( Exception )
                {
                }
                return table;
            } // Get
        } // EdgeBlendProjectorParameterInfoTable


        #endregion



		#region Public Warp interface (ICGOWarpProjector etc)


            #region IWarpProjector
      
            /// <summary>
            /// The warp flag lives only in this object. GetCommandValue and SetCommandValue never
            /// include it in a packet.
            /// </summary>
            bool IWarpProjector.WarpEnabled { get { return _warpEnabled; } set { _warpEnabled = value; } }  
            /// <summary>
            /// Fixed capability answers: the warp uses the Geo processor, has no overlay support
            /// and is reached over IP.
            /// </summary>
            WarpProcessor  IWarpProjector.Processor { get { return WarpProcessor.Geo; } }
            WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.IP; } }     
            bool IWarpProjector.SupportsOverlay { get { return false; } }
            /// <summary>
            /// The warp link reuses LanIP, so a LanIP reply stored by SetCommandValue also changes
            /// the address that warp tools connect to.
            /// </summary>
            string IWarpProjector.ConnectionIP { get { return LanIP; } }            
            /// <summary>
            /// Paired with LanIP as the warp endpoint. The port is the class constant
            /// WARP_IP_PORTNO, 8000.
            /// </summary>
            int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }        
            string IWarpProjector.ComPort { get { return _warpComPort; } set { _warpComPort = value; } }
            
            #endregion


            #region IGEOWarpProjector
            
            /// <summary>
            /// True for every 3D format except Off, including Auto. It becomes false only when
            /// _3dFormat is set back to Off by SetGroup3DEnable(false), a Format3D reply or the
            /// Format3D property.
            /// </summary>
            public bool Is3DWarp { get { return _3dFormat != Format3D.Off;  } }
            /// <summary>
            /// Shares its field with the WarpChipSelect command in both GetCommandValue and
            /// SetCommandValue.
            /// </summary>
            public WarpChipSelect WarpChipSelect {  get { return _warpChipSelect; } set { _warpChipSelect = value; } }
	        public WarpCustomMode WarpCustomMode { get { return _warpCustomMode; } set { _warpCustomMode = value; } }        

            #endregion


        #endregion


        #region Public overrides

        /// <summary>
        /// Gets the value for the specified projector command
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
        
            // A null packet reports unsupported and leaves the packet untouched. Otherwise, any
            // earlier parse error is cleared before the value is loaded.
            if (packet == null) return false;
            packet.ResetParseError();

            bool supported = true;
	      
            // Each case copies one field into the packet. Enums go out as their int values,
            // booleans go out as 0 or 1, and strings go out as text.
            switch (packet.Command)
            {
				case ProjectorCommand.Input: packet.SetValue((int) _input); break;
				case ProjectorCommand.TestPattern: packet.SetValue((int) _testPattern); break;
				case ProjectorCommand.Brightness: packet.SetValue(_brightness); break;
				case ProjectorCommand.Contrast: packet.SetValue(_contrast); break;
				case ProjectorCommand.Gamma: packet.SetValue(_gamma); break;
				case ProjectorCommand.Hue: packet.SetValue(_hue); break;
				case ProjectorCommand.Saturation: packet.SetValue(_saturation); break;
				case ProjectorCommand.AdaptiveContrast: packet.SetValue(Convert.ToInt32(_adaptiveContrast)); break;
		
				case ProjectorCommand.ColorSpace: packet.SetValue((int) _colorSpace); break;
				case ProjectorCommand.ColorTemp: packet.SetValue((int) _colorTemp); break;
				case ProjectorCommand.ColorGamut: packet.SetValue((int) _colorGamut); break;

				case ProjectorCommand.RedLift: packet.SetValue(_redLift); break;
				case ProjectorCommand.GreenLift: packet.SetValue(_greenLift); break;
				case ProjectorCommand.BlueLift: packet.SetValue(_blueLift); break;
				case ProjectorCommand.RedGain: packet.SetValue(_redGain); break;
				case ProjectorCommand.GreenGain: packet.SetValue(_greenGain); break;
				case ProjectorCommand.BlueGain: packet.SetValue(_blueGain); break;
                // Float table entries go through SetValueP7. The index for each command must match
                // the SetCommandValue case, or a value read back lands in a different slot from
                // the one written.
                case ProjectorCommand.UserMCGDGX: packet.SetValueP7 (McgdData[0]); break;
                case ProjectorCommand.UserMCGDGY: packet.SetValueP7 (McgdData[1]); break;
                case ProjectorCommand.UserMCGDRX: packet.SetValueP7 (McgdData[2]); break;
                case ProjectorCommand.UserMCGDRY: packet.SetValueP7 (McgdData[3]); break;
                case ProjectorCommand.UserMCGDBX: packet.SetValueP7 (McgdData[4]); break;
                case ProjectorCommand.UserMCGDBY: packet.SetValueP7 (McgdData[5]); break;
                case ProjectorCommand.UserMCGDWX: packet.SetValueP7 (McgdData[6]); break;
                case ProjectorCommand.UserMCGDWY: packet.SetValueP7 (McgdData[7]); break;
                // The TCGD commands read Tcgd1Data only, using the fourteen slots in the order
                // described at the array.
                case ProjectorCommand.UserTCGDGX: packet.SetValueP7 (Tcgd1Data[0]); break;
                case ProjectorCommand.UserTCGDGY: packet.SetValueP7 (Tcgd1Data[1]); break;
                case ProjectorCommand.UserTCGDRX: packet.SetValueP7 (Tcgd1Data[2]); break;
                case ProjectorCommand.UserTCGDRY: packet.SetValueP7 (Tcgd1Data[3]); break;
                case ProjectorCommand.UserTCGDBX: packet.SetValueP7 (Tcgd1Data[4]); break;
                case ProjectorCommand.UserTCGDBY: packet.SetValueP7 (Tcgd1Data[5]); break;
                case ProjectorCommand.UserTCGDWX: packet.SetValueP7 (Tcgd1Data[6]); break;
                case ProjectorCommand.UserTCGDWY: packet.SetValueP7 (Tcgd1Data[7]); break;
                case ProjectorCommand.UserTCGDMX: packet.SetValueP7 (Tcgd1Data[8]); break;
                case ProjectorCommand.UserTCGDMY: packet.SetValueP7 (Tcgd1Data[9]); break;
                case ProjectorCommand.UserTCGDYX: packet.SetValueP7 (Tcgd1Data[10]); break;
                case ProjectorCommand.UserTCGDYY: packet.SetValueP7 (Tcgd1Data[11]); break;
                case ProjectorCommand.UserTCGDCX: packet.SetValueP7 (Tcgd1Data[12]); break;
                case ProjectorCommand.UserTCGDCY: packet.SetValueP7 (Tcgd1Data[13]); break;

                case ProjectorCommand.AspectRatio: packet.SetValue((int) _aspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int) _overScan); break;
				case ProjectorCommand.HKeyStone: packet.SetValue(_horzKeystone); break;
				case ProjectorCommand.VKeyStone: packet.SetValue(_vertKeystone); break;
				case ProjectorCommand.PinBarrel: packet.SetValue(_pinBarrel); break;

				// Each corner point is split into separate X and Y commands, so sending one full
				// corner takes two packets.
				case ProjectorCommand.Corner4ULX: packet.SetValue(_4cornerUL.X); break;
				case ProjectorCommand.Corner4ULY: packet.SetValue(_4cornerUL.Y); break;
				case ProjectorCommand.Corner4URX: packet.SetValue(_4cornerUR.X); break;
				case ProjectorCommand.Corner4URY: packet.SetValue(_4cornerUR.Y); break;
				case ProjectorCommand.Corner4LLX: packet.SetValue(_4cornerLL.X); break;
				case ProjectorCommand.Corner4LLY: packet.SetValue(_4cornerLL.Y); break;
				case ProjectorCommand.Corner4LRX: packet.SetValue(_4cornerLR.X); break;
				case ProjectorCommand.Corner4LRY: packet.SetValue(_4cornerLR.Y); break;
        
				case ProjectorCommand.Rotation: packet.SetValue(_rotation); break;
				case ProjectorCommand.Sharpness: packet.SetValue(_sharpness); break;
                case ProjectorCommand.NoiseReduction: packet.SetValue(_noiseReduction); break;
				case ProjectorCommand.HPosition: packet.SetValue(_horzPosition); break;
				case ProjectorCommand.VPosition: packet.SetValue(_vertPosition); break;

                case ProjectorCommand.Format3D: packet.SetValue((int) _3dFormat); break;
				case ProjectorCommand.DarkTime3D: packet.SetValue((int) _3dDarkTime); break;
                case ProjectorCommand.SynchOffset3D: packet.SetValue(_3dSynchOffset); break;
				case ProjectorCommand.Dominance3D: packet.SetValue((int) _3dDominance); break;
				case ProjectorCommand.Mode24p3D: packet.SetValue((int) _mode24p3D); break;

				case ProjectorCommand.LaserMode: packet.SetValue((int) _laserMode); break;
				case ProjectorCommand.LaserPower: packet.SetValue(_laserPower); break;
				case ProjectorCommand.HighAltitude: packet.SetValue(Convert.ToInt32(_highAltitude)); break;
				
				case ProjectorCommand.EdgeBlendStatus: packet.SetValue(Convert.ToInt32(_edgeBlendStatus)); break;
				case ProjectorCommand.EdgeBlendAlignPattern: packet.SetValue(Convert.ToInt32(_edgeBlendAlignPattern)); break;
				case ProjectorCommand.EdgeBlendLeft: packet.SetValue(_edgeBlendL); break;
				case ProjectorCommand.EdgeBlendTop: packet.SetValue(_edgeBlendT); break;
				case ProjectorCommand.EdgeBlendRight: packet.SetValue(_edgeBlendR); break;
				case ProjectorCommand.EdgeBlendBottom: packet.SetValue(_edgeBlendB); break;
				case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(_edgeBlendBluT); break;
				case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(_edgeBlendBluB); break;
				case ProjectorCommand.EdgeBlendBLULeft: packet.SetValue(_edgeBlendBluL); break;
				case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(_edgeBlendBluR); break;
				case ProjectorCommand.EdgeBlendBLUAll: packet.SetValue(_edgeBlendBluAll); break;
				case ProjectorCommand.EdgeBlendBLURed: packet.SetValue(_edgeBlendBluRed); break;
				case ProjectorCommand.EdgeBlendBLUGreen: packet.SetValue(_edgeBlendBluGreen); break;
				case ProjectorCommand.EdgeBlendBLUBlue: packet.SetValue(_edgeBlendBluBlue); break;

				// Shutter and Power come from base-class properties, which both SetCommandValue
				// and GetStatusSettings update.
				case ProjectorCommand.Shutter: packet.SetValue(Convert.ToInt32(Shutter)); break;
				case ProjectorCommand.Power: packet.SetValue(Convert.ToInt32(Power)); break;
		
				case ProjectorCommand.VGATracking: packet.SetValue(_vgaTracking); break;
				case ProjectorCommand.VGASyncLevel: packet.SetValue(_vgaSyncLevel); break;
				case ProjectorCommand.VGAPhase: packet.SetValue(_vgaPhase); break;

                case ProjectorCommand.BlankingTop: packet.SetValue(_blankingT); break;
				case ProjectorCommand.BlankingBottom: packet.SetValue(_blankingB); break;
				case ProjectorCommand.BlankingLeft: packet.SetValue(_blankingL); break;
				case ProjectorCommand.BlankingRight: packet.SetValue(_blankingR); break;

                // Sent as a plain int here, but read back in SetCommandValue through GetEnum with
                // the Orientation1 type.
                case ProjectorCommand.Orientation: packet.SetValue((int) Orientation); break;

				case ProjectorCommand.AutoPowerOn: packet.SetValue(Convert.ToInt32(_autoPowerOn)); break;
				case ProjectorCommand.AutoPowerOff: packet.SetValue(Convert.ToInt32(_autoPowerOff)); break;
				case ProjectorCommand.StartupLogo: packet.SetValue(Convert.ToInt32(_startupLogo)); break;
				case ProjectorCommand.BlankScreen: packet.SetValue((int) _blankScreen); break;
				case ProjectorCommand.Trigger1: packet.SetValue((int) _trigger1); break;
				case ProjectorCommand.Trigger2: packet.SetValue((int) _trigger2); break;
				case ProjectorCommand.AutoSource: packet.SetValue(Convert.ToInt32(_autoSource)); break;
		
				case ProjectorCommand.IREnable: packet.SetValue(Convert.ToInt32(_irEnable)); break;
                case ProjectorCommand.LanStandby: packet.SetValue(Convert.ToInt32(_lanStandby)); break;

                case ProjectorCommand.WarpCustomMode: packet.SetValue ( (int)_warpCustomMode ); break;
                case ProjectorCommand.WarpDB9Mode: packet.SetValue ( (int)_warpDB9Mode ); break;
                case ProjectorCommand.WarpChipSelect: packet.SetValue ( (int)_warpChipSelect ); break;

                case ProjectorCommand.RecallMemory: packet.SetValue((int) _recallPreset); break;
				case ProjectorCommand.SavePreset: packet.SetValue((int) _savePreset); break;

				case ProjectorCommand.OSDMenuPos: packet.SetValue((int) _osdMenuPos); break;
				case ProjectorCommand.OSDTransparency: packet.SetValue((int) _osdTransparency); break;
				case ProjectorCommand.OSDTimer: packet.SetValue((int) _osdTimer); break;
				// This boolean and LanDHCP use the packet's SetValue01 helper instead of the
				// Convert.ToInt32 path used by the other switches.
				case ProjectorCommand.OSDMessageBox: packet.SetValue01(_osdMessageBox); break;
				
				// LAN settings are read from base-class properties. LanIP is also what
				// IWarpProjector.ConnectionIP returns.
				case ProjectorCommand.LanDHCP: packet.SetValue01(LanDHCP); break;
				case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
				case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
				case ProjectorCommand.LanGateway: packet.SetValue(LanGateway); break;
				case ProjectorCommand.LanDNS: packet.SetValue(LanDNS); break;

				case ProjectorCommand.ErrorStatus: packet.SetValue((int) ErrorStatus); break;
				case ProjectorCommand.ProjectorName: packet.SetValue(ProjectorName); break;
				case ProjectorCommand.SerialNumber: packet.SetValue(Information.SerialNo); break;
		        case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;

				//Status
				case ProjectorCommand.Signal: packet.SetValue(_signal); break;
				// Refresh rates and pixel clock are read through the public getters, which return
				// the strings SetCommandValue stored from earlier replies.
				case ProjectorCommand.HRefresh: packet.SetValue(HRefresh); break;
				case ProjectorCommand.VRefresh: packet.SetValue(VRefresh); break;
				case ProjectorCommand.PixelClock: packet.SetValue(PixelClock); break;
				// LampHours answers with the integer TotalHours, not the LaserHours string
				// received from the projector.
				case ProjectorCommand.LampHours: packet.SetValue(TotalHours); break;
				// FirmwareVersion answers with the string that a SoftVersion reply stored in
				// _softVersion.
				case ProjectorCommand.FirmwareVersion: packet.SetValue(SoftVersion); break;
				case ProjectorCommand.ActiveSource: packet.SetValue((int) _activeSource); break; //4C 55

				// Commands not listed above end up here.
				default:
					// Action commands carry no stored value. They count as supported and the
					// packet is left as it is.
					if (ProjectorCommands.IsAction(packet.Command))
					{
						break;
					}

					// On a real projector, an unknown command trips a debug assertion and is
					// cleared to None, which CreateWritePackets relies on to drop the packet. A
					// virtual projector keeps the command and only reports false.
					if (!IsVirtualProjector)
					{
						Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString()); 
						packet.Command = ProjectorCommand.None;
					}
					supported = false;

					break;
			}

			// False means this class holds no value for the command. The packet then keeps
			// whatever value it already had.
			return supported;
		}

        /// <summary>
        /// Sets a projector value from the supplied data.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
        
            // A null packet is rejected. Otherwise any earlier parse error is cleared before the
            // value is read out.
            if (dat == null) return false;        
            dat.ResetParseError();

            bool supported = true;
            // s and i serve only the EdgeBlendBLUAll case. TryParse overwrites i even when it
            // fails, but the field is assigned only on success.
            string s = string.Empty;
		    int i = 0;
			switch (dat.Command)
			{
				// Enum cases cast the integer directly. C# accepts any int in such a cast, so a
				// number the enum does not define is stored as is and later sent back unchanged by
				// GetCommandValue.
				case ProjectorCommand.Input: _input = (Input) dat.GetIntegerValue(); break;
				case ProjectorCommand.TestPattern: _testPattern = (TestPattern) dat.GetIntegerValue(); break;
				case ProjectorCommand.ColorSpace: _colorSpace = (ColorSpace) dat.GetIntegerValue();break;
				case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp) dat.GetIntegerValue(); break;
				case ProjectorCommand.ColorGamut: _colorGamut = (ColorGamut) dat.GetIntegerValue(); break;
				case ProjectorCommand.RedGain: _redGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenGain: _greenGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueGain: _blueGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.RedLift: _redLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenLift: _greenLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueLift : _blueLift  = dat.GetIntegerValue (); break;

                // GetValueP7 decodes the same float form that SetValueP7 writes. The slot order
                // must stay the same as in GetCommandValue.
                case ProjectorCommand.UserMCGDGX : McgdData[0] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDGY : McgdData[1] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDRX : McgdData[2] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDRY : McgdData[3] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDBX : McgdData[4] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDBY : McgdData[5] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDWX : McgdData[6] = dat.GetValueP7 (); break;
                case ProjectorCommand.UserMCGDWY : McgdData[7] = dat.GetValueP7 (); break;

    			// TCGD replies fill Tcgd1Data only, slots 0 to 13.
    			case ProjectorCommand.UserTCGDGX: Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDGY: Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRX: Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRY: Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBX: Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBY: Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWX: Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWY: Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMX: Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMY: Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYX: Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYY: Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCX: Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCY: Tcgd1Data[13] = dat.GetValueP7(); break;

				case ProjectorCommand.Brightness: _brightness = dat.GetIntegerValue(); break;
				case ProjectorCommand.Contrast: _contrast = dat.GetIntegerValue(); break;
				case ProjectorCommand.Gamma: _gamma = dat.GetIntegerValue(); break;
				case ProjectorCommand.Hue: _hue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Saturation: _saturation = dat.GetIntegerValue(); break;
				case ProjectorCommand.AdaptiveContrast: _adaptiveContrast = dat.GetBoolValue(); break;
				
				case ProjectorCommand.LaserMode: _laserMode = (LaserMode) dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserPower: _laserPower = dat.GetIntegerValue(); break;
				case ProjectorCommand.HighAltitude: _highAltitude = dat.GetBoolValue(); break;
				// Kept as the raw reply string. TotalHours is not derived from it.
				case ProjectorCommand.LaserHours: _laserHours = dat.GetStringValue(); break;
				
				// Apart from ResetDefaults, this is the only place that writes _laserStatus. The
				// LaserStatus property exposes it read-only.
				case ProjectorCommand.LaserStatus:  _laserStatus = dat.GetIntegerValue(); break;

				case ProjectorCommand.Overscan: _overScan = (Overscan) dat.GetIntegerValue(); break;
				case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio) dat.GetIntegerValue(); break;
                
                case ProjectorCommand.VGATracking: _vgaTracking = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGASyncLevel: _vgaSyncLevel = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGAPhase: _vgaPhase = dat.GetIntegerValue(); break;
 
                	
				case ProjectorCommand.HPosition: _horzPosition = dat.GetIntegerValue(); break;
				case ProjectorCommand.VPosition: _vertPosition = dat.GetIntegerValue(); break;
				case ProjectorCommand.HKeyStone: _horzKeystone = dat.GetIntegerValue(); break;
				case ProjectorCommand.VKeyStone: _vertKeystone = dat.GetIntegerValue(); break;
				case ProjectorCommand.PinBarrel: _pinBarrel = dat.GetIntegerValue(); break;
				case ProjectorCommand.Rotation: _rotation = dat.GetIntegerValue();break;
				
				// Each reply updates one axis. Assigning X or Y works because the Point field is
				// changed directly, not a copy. The other axis keeps its previous value, which
				// affects GetWarpMode.
				case ProjectorCommand.Corner4ULX: _4cornerUL.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4ULY: _4cornerUL.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4URX: _4cornerUR.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4URY: _4cornerUR.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LLX: _4cornerLL.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LLY: _4cornerLL.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LRX: _4cornerLR.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LRY: _4cornerLR.Y = dat.GetIntegerValue(); break;

				// Any format other than Off stored here also makes Is3DWarp true.
				case ProjectorCommand.Format3D: _3dFormat = (Format3D) dat.GetIntegerValue(); break;
				case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D) dat.GetIntegerValue(); break;
				case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D) dat.GetIntegerValue(); break;
				case ProjectorCommand.SynchOffset3D: _3dSynchOffset = dat.GetIntegerValue(); break;
				case ProjectorCommand.Mode24p3D: _mode24p3D = (Display24P3DMode) dat.GetIntegerValue(); break;

				case ProjectorCommand.EdgeBlendStatus: _edgeBlendStatus = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendAlignPattern: _edgeBlendAlignPattern = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendTop: _edgeBlendT = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendRight: _edgeBlendR = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLULeft: _edgeBlendBluL = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLURight: _edgeBlendBluR = dat.GetIntegerValue(); break;

				// This reply is read as text. For a string such as "All=12,Red=3", Split gives
				// "All=12" first, '=' is at index 3, Substring(4) yields "12" and the field
				// becomes 12. With no '=', IndexOf returns -1, so the whole first part is parsed.
				// If that text is not an integer, the field keeps its old value.
				case ProjectorCommand.EdgeBlendBLUAll:
                    s = dat.GetStringValue();
                    if (s != string.Empty)
                    {
                        string[ ] values = s.Split (',');
                        if (values.Length > 0)
                        {
                            string value = values[ 0 ].Substring ( values[ 0 ].IndexOf ( '=' ) + 1 );
                            if ( int.TryParse ( value, out i ) )
                            {
                                _edgeBlendBluAll = i;
                            }
                        }
                    }
                    break;

				case ProjectorCommand.EdgeBlendBLURed: _edgeBlendBluRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUGreen: _edgeBlendBluGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUBlue: _edgeBlendBluBlue = dat.GetIntegerValue(); break;
	
                case ProjectorCommand.Sharpness: _sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.NoiseReduction: _noiseReduction = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingTop: _blankingT = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingBottom: _blankingB = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingLeft: _blankingL = dat.GetIntegerValue(); break; ;
				case ProjectorCommand.BlankingRight: _blankingR = dat.GetIntegerValue(); break;

				case ProjectorCommand.RecallMemory: _recallPreset = (MemoryPreset) dat.GetIntegerValue(); break;

				case ProjectorCommand.OSDMenuPos: _osdMenuPos = (OSDMenuPosition) dat.GetIntegerValue(); break;
				case ProjectorCommand.OSDTransparency: _osdTransparency = (OSDTransparency) dat.GetIntegerValue(); break;
				case ProjectorCommand.OSDTimer: _osdTimer = (OSDTimer) dat.GetIntegerValue(); break;
				case ProjectorCommand.OSDMessageBox: _osdMessageBox = dat.GetBoolValue(); break;

				// Orientation is decoded through GetEnum with the Orientation1 type rather than an
				// integer cast, and it is stored through the public property.
				case ProjectorCommand.Orientation: Orientation = (Orientation1) dat.GetEnum(typeof(Orientation1)); break;
				case ProjectorCommand.StartupLogo: _startupLogo = dat.GetBoolValue(); break;
				case ProjectorCommand.BlankScreen: _blankScreen = (BlankScreen) dat.GetIntegerValue(); break;
				case ProjectorCommand.Trigger1: _trigger1 = (Trigger) dat.GetIntegerValue(); break;
				case ProjectorCommand.Trigger2: _trigger2 = (Trigger) dat.GetIntegerValue(); break;
				case ProjectorCommand.AutoPowerOn: _autoPowerOn = dat.GetBoolValue(); break;
				case ProjectorCommand.AutoPowerOff: _autoPowerOff = dat.GetBoolValue(); break;
				case ProjectorCommand.AutoSource: _autoSource = dat.GetBoolValue(); break;
		
				case ProjectorCommand.IREnable: _irEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.LanStandby: _lanStandby = dat.GetBoolValue(); break;

                case ProjectorCommand.WarpCustomMode: _warpCustomMode = (WarpCustomMode) dat.GetIntegerValue(); break;
                case ProjectorCommand.WarpDB9Mode: _warpDB9Mode = (WarpDB9Mode) dat.GetIntegerValue(); break;
                case ProjectorCommand.WarpChipSelect: _warpChipSelect = (WarpChipSelect) dat.GetIntegerValue(); break;

				// LAN values go to base-class properties. A new LanIP also becomes the warp
				// connection address.
				case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
				case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
				case ProjectorCommand.LanGateway: LanGateway = dat.GetStringValue(); break;
				case ProjectorCommand.LanDNS: LanDNS = dat.GetStringValue(); break;
				case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;

				// Shutter and Power are base-class properties, also refreshed by GetStatusSettings
				// from status polls.
				case ProjectorCommand.Shutter: Shutter = dat.GetBoolValue(); break;
				case ProjectorCommand.Power: Power = dat.GetBoolValue(); break;
		
				//status:
				case ProjectorCommand.SoftVersion: _softVersion = dat.GetStringValue(); break;
				// Status replies fill read-only fields exposed through getters such as
				// ActiveSource, Signal, HRefresh, VRefresh and PixelClock.
				case ProjectorCommand.ActiveSource: _activeSource = (Input) dat.GetIntegerValue(); break;
				case ProjectorCommand.Signal: _signal = dat.GetStringValue(); break;	
				case ProjectorCommand.HRefresh: _hRefresh = dat.GetStringValue(); break;	
				case ProjectorCommand.VRefresh: _vRefresh = dat.GetStringValue(); break;	
				case ProjectorCommand.PixelClock: _pixelClock = dat.GetStringValue(); break;

				// Unlike GetCommandValue, there is no assertion here and the command is not
				// cleared. An unknown command just returns false.
				default:
					if (ProjectorCommands.IsAction(dat.Command))
					{
						break;
					}

					supported = false;
					break;
			}

			return supported;
		}

        /// <summary>
        /// Executes a command to the projector that doesn't expect a response other than error check.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // A null packet is rejected. Every other packet is accepted and the method returns
            // true, whatever the command.
            if (( packet == null)) return false;            
            packet.ResetParseError();

            bool supported = true;
            // Only two commands change state. ErrorStatus forces the error state with a fixed
            // signal description, and ErrorCode returns to Standby and clears the signal. Other
            // commands leave every field unchanged.
            switch (packet.Command)
            {
                case ProjectorCommand.ErrorStatus: // 4D 31 01 22 
                    ErrorStatus = ErrorStatus.Error;
                    _signal = "1920x1200@60Hz RB";
                    break;
                case ProjectorCommand.ErrorCode: //4D 31 00 25
                    ErrorStatus = ErrorStatus.Standby;
                    _signal = string.Empty;
                    break;
            }
            
            // Every accepted packet is given an empty string value before returning.
            packet.SetValue(String.Empty);
            return supported;
        }

        #region Events


        /// <summary>
        /// OnCommandSent
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only data replies without an error are applied, so a failed or non-data reply never
            // overwrites the local fields.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The fields are updated before base.OnCommandSent runs, so they already hold the
                // reply value when the base handler executes.
                SetCommandValue(e.Response); // set in base also but here too for gui uptodate
            }
            base.OnCommandSent(sender, e);
        }

   
        #endregion


        #endregion




        #region Projector Enum support

        /// <summary>
        /// Resets parameters to their defaults.
        /// </summary>
        public void ResetDefaults()
		{
			//Reset values that do not have defaults
			_laserStatus = 0;
			// Corners go to Point.Empty, so GetWarpMode reports no cornerstone adjustment after a
			// reset unless keystone, rotation or pincushion is non-zero.
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			
			// Each default comes from ProjectorParameters.Parameters. Enum fields cast it, and
			// boolean fields use Convert.ToBoolean, where any non-zero default becomes true.
			_3dDominance = (Dominance3D) ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
			_3dDarkTime = (DarkTime3D) ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
			
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
			_colorGamut = (ColorGamut) ProjectorParameters.Parameters[ProjectorCommand.ColorGamut].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
			
			_input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
			_laserMode = (LaserMode) ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
			
			// Fields not assigned in this method keep their current values across a reset, among
			// them _gamma, _irEnable, _lanStandby, _mode24p3D, _savePreset, the warp mode fields,
			// the edge-blend start properties and the colour tables.
			_3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
			_horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
			_vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
			_pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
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
			// Boolean defaults are stored as numbers, so for example a default of 0 makes
			// _adaptiveContrast false and 1 makes it true.
			_adaptiveContrast = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AdaptiveContrast].Default);
            _noiseReduction = ProjectorParameters.Parameters [ProjectorCommand.NoiseReduction].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
       
            _colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
			_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
			_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
			_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
			_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
			_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
			_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
         		
			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
			
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
			_trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
			_autoSource =Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
			_recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
			_activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
			_osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
			_osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
			_osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
			_osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);        
            
            // Status strings are defaulted only when null, so a reset keeps the last status text
            // received instead of blanking it.
            if (_signal == null) _signal = string.Empty;
            if (_hRefresh == null) _hRefresh = string.Empty;
            if (_vRefresh == null) _vRefresh = string.Empty;
            if (_pixelClock == null) _pixelClock = string.Empty;            
            if (_softVersion == null) _softVersion = string.Empty;
            if (_laserHours == null) _laserHours = string.Empty;
        }


        /// <summary>
        /// Gets an array of parameter commands for the specified category.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
			// Each branch assigns the list. The final else passes any other category straight to
			// ProjectorParameters.
			List<ProjectorCommand> parameters = null;
        
             //3D
			if (category == CommandCategory.Parameter3D)
			{
				// The 3D view is a fixed list of three commands rather than a category lookup, so
				// new 3D parameters must be added here by hand.
				parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
					ProjectorCommand.Input,             //3D Src
					ProjectorCommand.EdgeBlendStatus,  //3D Warping
					ProjectorCommand.Format3D });			
			}
			//Full Picture
			else if (category == CommandCategory.PictureAdvanced)
			{
				// Advanced picture is passed straight through, and it also forms the first part of
				// the McgdColor and Parameter views below.
				parameters = ProjectorParameters.GetParameters(CommandCategory.PictureAdvanced);				
			}
			//MCGD
			else if (category == CommandCategory.McgdColor)
			{
				// The MCGD view is the advanced picture commands followed by the McgdColor
				// commands. AddRange keeps that order, so picture settings come first.
				parameters = ProjectorParameters.GetParameters(CommandCategory.PictureAdvanced);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.McgdColor));
			}
			else if (category == CommandCategory.Parameter)
			{
				// The Parameter view likewise puts the advanced picture commands before the
				// Parameter category's own commands.
				parameters = ProjectorParameters.GetParameters(CommandCategory.PictureAdvanced);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.Parameter));
			}
			else if (category == CommandCategory.Information)
			{
				// Information drops SoftVersion. Remove does nothing if that command is not in the
				// list.
				parameters = ProjectorParameters.GetParameters(CommandCategory.Information);
				parameters.Remove(ProjectorCommand.SoftVersion);
			}
			else parameters = ProjectorParameters.GetParameters(category);
        
            return parameters;
        }


        /// <summary>
        /// Gets an array of parameter commands for the specified flags.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // No model-specific filtering: the flags go straight to ProjectorParameters.
            return ProjectorParameters.GetParameters(flags);		
        }

        /// <summary>
        /// Creates the data packets that are read from the projector
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[ ] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The lookup needs an entry in ProjectorParameters.Parameters for every requested
                // command.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];                
                // Write-only parameters cannot be read back, so no packet is built for them. The
                // result can therefore be shorter than the input.
                if (!info.WriteOnly)
                {
                    // The packet carries only the command and MAC. The value arrives later in the
                    // reply and is stored through OnCommandSent.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();            
        }


        /// <summary>
        /// Creates the data packets that are written to the projector.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                DataPacket packet;

				// Read-only parameters trip a debug assertion and are skipped, so they never reach
				// the output.
				if (info.ReadOnly)
				{
					Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
				}	
				else
				{
					// Each writable command gets a fresh packet addressed with MAC.
					packet = new DataPacket ( info.Command, MAC );
					// GetCommandValue loads the current field value. Its return value is ignored,
					// and the Command check on the next line is what drops unknown commands.
					GetCommandValue ( packet );
					// GetCommandValue clears unknown commands to None only on a real projector. On
					// a virtual one, the packet keeps its command and is added.
					if ( packet.Command != ProjectorCommand.None ) packets.Add ( packet );
				}
			}
            return packets.ToArray();
		}

		/// <summary>
		/// Saving is handed to ProjectorBackupFile, which receives this instance and the file name.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile ( fileName );
			backupFile.SaveSettings(this);
		}

		/// <summary>
		/// Restoring also goes through ProjectorBackupFile with this instance, so whatever it
		/// applies lands in the same fields the commands use.
		/// </summary>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile ( fileName );
			backupFile.RestoreSettings(this);
		}

		/// <summary>
		/// Only Power and Shutter are taken from a status poll. Every other field changes through
		/// SetCommandValue or the property setters.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

       


        /// <summary>
        /// Gets the current warp mode.
        /// </summary>
        public WarpMode GetWarpMode()
        {
            // Modes are checked in a fixed priority, and only the first match is returned. For
            // example, with both keystones 0, rotation 5 and pincushion 3, the result is Rotation
            // even though pincushion is also set.
            if ( ( _horzKeystone != 0 ) || ( _vertKeystone != 0 ) ) return WarpMode.Keystone;
            if ( _rotation != 0 ) return WarpMode.Rotation;
            if ( _pinBarrel != 0 ) return WarpMode.Pincushion;
            // IsEmpty and Equals(Point.Empty) both test for (0,0), so any corner with a non-zero X
            // or Y selects Cornerstone.
            if ( !_4cornerUL.IsEmpty || !_4cornerUR.IsEmpty || !_4cornerLL.Equals ( Point.Empty ) || !_4cornerLR.Equals ( Point.Empty ) )
                return WarpMode.Cornerstone;
           
            // Returned only when keystone, rotation and pincushion are 0 and all four corners are
            // (0,0), which is the state right after ResetDefaults.
            return WarpMode.Off;
        }

		#endregion


		#region Projector properties


		/// <summary>
		/// Gets/Sets Laser illumination mode : Bright Cinema/Dim
		/// </summary>
		public LaserMode LaserMode { get { return _laserMode; } set { _laserMode = value; } }

		/// <summary>
		/// Gets the lamp count from the projector status.
		/// </summary>
		public override int LampCount { get { return Information.Status.LampCount; } }


		/// <summary>
		/// Gets laser status value: off/on/cooling/warming 
		/// </summary>
		public int LaserStatus { get { return _laserStatus; } }

		/// <summary>
		/// Gets/Sets int icon LIght Dim(0-10) 
		/// </summary>
		public int LaserPower { get { return _laserPower; } set { _laserPower = value; } }

		/// <summary>
		/// Gets string icon Total Laser Hours(0 - 400000)
		/// </summary>
		public string LaserHours { get { return _laserHours; } }


		/// <summary>
		/// Gets/Sets int icon 3D sync offset value(-50 - 50)
		/// </summary>
		public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }

		/// <summary>
		/// Gets/Sets dominance for actice 3d (left/right)
		/// </summary>
		public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }

		/// <summary>
		/// Gets/Sets 3D mode format
		/// </summary>
		public Format3D Format3D { get { return _3dFormat;} set { _3dFormat = value; } }

		/// <summary>
		/// Gets/Sets darktime for active 3d
		/// </summary>
		public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }


		/// <summary>
		/// Gets/Sets the input source.
		/// </summary>
		public Input Input { get { return _input; } set { _input = value; } }

		/// <summary>
		/// Gets/Sets the current test pattern.
		/// </summary>
		public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }

		/// <summary>
		/// Gets/Sets the gamut color temperature.
		/// </summary>
		public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }

		/// <summary>
		/// Gets/Sets the colour gamut.
		/// </summary>
		public ColorGamut ColorGamut { get { return _colorGamut; } set { _colorGamut = value; } }

		/// <summary>
		/// Gets/Sets the aspect ratio.
		/// </summary>
		public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }


		/// <summary>
		/// Gets/Sets int icon 4CornerAdj Upper Left Point. 
		/// </summary>		
		public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }

		/// <summary>
		/// Gets/Sets int icon 4CornerAdj Upper RIGHT Point. 
		/// </summary>
		public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }

		/// <summary>
		/// Gets/Sets int icon 4CornerAdj Lower LEFT Point. 
		/// </summary>
		public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }

		/// <summary>
		/// Gets/Sets int icon 4CornerAdj Lower Right Point. 
		/// </summary>
		public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }


		/// <summary>
		/// Gets/Sets the projector color brightness.
		/// </summary>
		public int Brightness { get { return _brightness; } set { _brightness = value; } }

		/// <summary>
		/// Gets/Sets the color contrast.
		/// </summary>
		public int Contrast { get { return _contrast; } set { _contrast = value; } }

		/// <summary>
		/// Gets/Sets the gamma value.
		/// </summary>
		public int Gamma { get { return _gamma; } set { _gamma = value; } }

		/// <summary>
		/// Gets/Sets the hue.
		/// </summary>
		public int Hue { get { return _hue; } set { _hue = value;} }

		/// <summary>
		/// Gets/Sets the color saturation.
		/// </summary>
		public int Saturation { get { return _saturation;} set { _saturation = value; } }

		/// <summary>
		/// Gets/Sets the sharpness.
		/// </summary>
		public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }


		/// <summary>
		/// Gets/Sets the RedLift
		/// </summary>
		public int RedLift { get { return _redLift; } set { _redLift = value; } }

		/// <summary>
		/// Gets/Sets the GreenLift
		/// </summary>
		public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }

		/// <summary>
		/// Gets/Sets the BlueLift
		/// </summary>
		public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }

		
		/// <summary>
		/// Gets/Sets the RedGain
		/// </summary>
		public int RedGain { get { return _redGain; } set { _redGain = value; } }

		/// <summary>
		/// Gets/Sets the GreenGain
		/// </summary>
		public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }

		/// <summary>
		/// Gets/Sets the BlueGain
		/// </summary>
		public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }


		/// <summary>
		/// Gets/Sets the Horizontal position.
		/// </summary>
		public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }

		/// <summary>
		/// Gets/Sets the Vertical position.
		/// </summary>
		public int VertPosition { get { return _vertPosition; } set { _vertPosition = value;} }

		/// <summary>
		/// Gets/Sets the Horizontal keystone correction.
		/// </summary>
		public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }

		/// <summary>
		/// Gets/Sets the Vertical keystone correction.
		/// </summary>
		public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }

		/// <summary>
		/// Gets/Sets the pincushion correction.
		/// </summary>
		public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }

		/// <summary>
		/// Gets/Sets the rotation angle.
		/// </summary>
		public int Rotation { get { return _rotation; } set { _rotation= value; } }

		/// <summary>
		/// Gets the soft version
		/// </summary>
		public string SoftVersion { get { return _softVersion; } }


		/// <summary>
		/// Gets/Sets edge blend top value.
		/// </summary>
		public int EdgeBlendTop { get { return _edgeBlendT; } set { _edgeBlendT = value; } }

		/// <summary>
		/// Gets/Sets edge blend bottom value.
		/// </summary>
		public int EdgeBlendBottom { get { return _edgeBlendB; } set { _edgeBlendB = value; } }

		/// <summary>
		/// Gets/Sets edge blend left value.
		/// </summary>
		public int EdgeBlendLeft { get { return _edgeBlendL; } set { _edgeBlendL = value; } }

		/// <summary>
		/// Gets/Sets edge blend right value.
		/// </summary>
		public int EdgeBlendRight { get { return _edgeBlendR; } set { _edgeBlendR = value; } }


		/// <summary>
		/// Gets/Sets edge blend black top value.
		/// </summary>
		public int EdgeBlendBluTop { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }

		/// <summary>
		/// Gets/Sets edge blend black bottom value.
		/// </summary>
		public int EdgeBlendBluBottom { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
		
		/// <summary>
		/// Gets/Sets edge blend black left value.
		/// </summary>
		public int EdgeBlendBluLeft { get { return _edgeBlendBluL; } set { _edgeBlendBluL = value; } }

		/// <summary>
		/// Gets/Sets edge blend black right value.
		/// </summary>
		public int EdgeBlendBluRight { get { return _edgeBlendBluR; } set { _edgeBlendBluR = value; } }


		/// <summary>
		/// Gets/Sets edge blend black All value.
		/// </summary>
		public int EdgeBlendBluAll { get { return _edgeBlendBluAll; } set { _edgeBlendBluAll = value; } }

		/// <summary>
		/// Gets/Sets edge blend black Red value.
		/// </summary>
		public int EdgeBlendBluRed { get { return _edgeBlendBluRed; } set { _edgeBlendBluRed = value; } }

		/// <summary>
		/// Gets/Sets edge blend black Blue value.
		/// </summary>
		public int EdgeBlendBluBlue { get { return _edgeBlendBluBlue; } set { _edgeBlendBluBlue = value;} }

		/// <summary>
		/// Gets/Sets edge blend black Green value.
		/// </summary>
		public int EdgeBlendBluGreen { get { return _edgeBlendBluGreen; } set { _edgeBlendBluGreen = value; } }


		/// <summary>
		/// Gets/Sets the border off value.
		/// </summary>
		public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
	
		/// <summary>
		/// Gets/Sets the int icon phase for VGA input
		/// </summary>
		public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

		
		/// <summary>
		/// Gets/Sets icon blanking level for top edge. 
		/// </summary>
		public int BlankingTop { get { return _blankingT; } set { _blankingT = value; } }

		/// <summary>
		/// Gets/Sets icon blanking level for bottom edge. 
		/// </summary>
		public int BlankingBottom { get { return _blankingB; } set { _blankingB = value; } }

		/// <summary>
		/// Gets/Sets icon blanking level for left edge. 
		/// </summary>
		public int BlankingLeft { get { return _blankingL; } set { _blankingL = value; } }

		/// <summary>
		/// Gets/Sets icon blanking level for right edge.
		/// </summary>
		public int BlankingRight { get { return _blankingR; } set { _blankingR = value; } }


		/// <summary>
		/// Gets/Sets enable adaptive constrast.
		/// </summary>
		public bool AdaptiveContrast { get { return _adaptiveContrast; } set { _adaptiveContrast = value; } }

        /// <summary>
        /// Gets/Sets the noise reduction level.
        /// </summary>
        public int NoiseReduction { get { return _noiseReduction; } set { _noiseReduction = value; } }

        /// <summary>
		/// Gets/Sets VGA tracking value.
		/// </summary>
		public int VGATracking { get { return _vgaTracking; } set { _vgaTracking = value; } }

		/// <summary>
		/// Gets/Sets the VGA sync level.
		/// </summary>
		public int VGASyncLevel { get { return _vgaSyncLevel; } set { _vgaSyncLevel = value; } }

		/// <summary>
		/// Gets/Sets the color space.
		/// </summary>
		public ColorSpace ColorSpace { get { return _colorSpace; } set { _colorSpace = value; } }

		/// <summary>
		/// Gets/Sets edge blend status. 
		/// </summary>
		public bool EdgeBlendStatus { get { return _edgeBlendStatus; } set { _edgeBlendStatus = value; } }

		/// <summary>
		/// Gets/Sets off/ whole / vertical / horizontal intersection / crosshatch
		/// </summary>
		public bool EdgeBlendAlignPattern { get { return _edgeBlendAlignPattern; } set { _edgeBlendAlignPattern = value; } }

		/// <summary>
		/// Gets/Sets activates frame rate conversion of 24fps. (24p patios, 24p same)
		/// </summary>
		public Display24P3DMode Mode24p3D { get { return _mode24p3D; } set { _mode24p3D = value; } }


		/// <summary>
		/// Gets/Sets highaltitude adjust off/on
		/// </summary>
		public bool HighAltitude { get { return _highAltitude; } set { _highAltitude = value; } }


		/// <summary>
		/// Gets/Sets autopower off/on
		/// </summary>
		public bool AutoPowerOn { get { return _autoPowerOn; } set { _autoPowerOn = value; } }

		/// <summary>
		/// Gets/Sets autopower off/on
		/// </summary>
		public bool AutoPowerOff { get { return _autoPowerOff; } set { _autoPowerOff = value; } }

		/// <summary>
		/// Gets/Sets to enable/disable the startup display.
		/// </summary>
		public bool StartupLogo { get { return _startupLogo; } set { _startupLogo = value; } }

		/// <summary>
		/// Gets/Sets the blank screen.
		/// </summary>
		public BlankScreen BlankScreen { get { return _blankScreen; } set { _blankScreen = value; } }


		/// <summary>
		/// Gets/Sets the trigger 1 status.
		/// </summary>
		public Trigger Trigger1 { get { return _trigger1; } set { _trigger1 = value; } }

		/// <summary>
		/// Gets/Sets the trigger 2 status.
		/// </summary>
		public Trigger Trigger2 { get { return _trigger2; } set { _trigger2 = value; } }

		/// <summary>
		/// Gets/Sets the auto source status.
		/// </summary>
		public bool AutoSource { get { return _autoSource; } set { _autoSource = value; } }

		/// <summary>
		/// Gets/Sets irenable off/on
		/// </summary>
		public bool IREnable { get { return _irEnable; } set { _irEnable = value; } }

		/// <summary>
		/// Gets/Sets standby off/on
		/// </summary>
		public bool LanStandby { get { return _lanStandby; } set { _lanStandby = value; } }

		/// <summary>
		/// Gets/Sets serial selection 1 or 2
		/// </summary>
		public WarpDB9Mode WarpDB9Mode { get { return _warpDB9Mode; } set { _warpDB9Mode = value; } }

        /// <summary>
		/// Gets/Sets the OSD menu position.
		/// </summary>
		public OSDMenuPosition OSDMenuPos { get { return _osdMenuPos; } set { _osdMenuPos = value; } }

		/// <summary>
		/// Gets/Sets the OSD transperency.
		/// </summary>
		public OSDTransparency OSDTransparency { get { return _osdTransparency; } set { _osdTransparency = value; } }

		/// <summary>
		/// Gets/Sets the OSD timer
		/// </summary>
		public OSDTimer OSDTimer { get { return _osdTimer; } set { _osdTimer =value; } }

		/// <summary>
		/// Gets/Sets whether to show the OSD messagebox (enabled by default)..
		/// </summary>
		public bool OSDMessageBox { get { return _osdMessageBox; } set { _osdMessageBox = value; } }

		
		/// <summary>
		/// Gets/Sets the recall preset.
		/// </summary>
		public MemoryPreset RecallPreset { get { return _recallPreset; } set { _recallPreset = value; } }

		/// <summary>
		/// Sets the save preset.
		/// </summary>
		public MemoryPreset SavePreset { set { _savePreset = value; } }


		/// <summary>
		/// Gets the current active source from the status command.
		/// </summary>
		public Input ActiveSource { get { return _activeSource; } }

		/// <summary>
		/// Gets the frequency.
		/// </summary>
		public string Signal { get { return _signal; } }

		/// <summary>
		/// Gets the horizontal refresh
		/// </summary>
		public string HRefresh {  get { return _hRefresh; } }

		/// <summary>
		/// Gets the vertical refresh.
		/// </summary>
		public string VRefresh { get { return _vRefresh; } }

		/// <summary>
		/// Gets the pixel clock.
		/// </summary>
		public string PixelClock { get { return _pixelClock; } }





        /// <summary>
        /// Gets a value indicating whether this ConnectionType has the ability to send ie 4D 72 ( SetIP ) to th eprojector.        
        /// </summary>
		public override bool CanSetIPByUDP { get { return true; } }


	

		#endregion






    } // Projector class
}
