using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;


namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    /// <summary>
    /// 
    /// Comprehensive data model for the projector head. The data model
    /// supports get/set of model settings using the DataPacket
    /// object.   This class is intended to hold and manage the model
    /// specific data and shouldn't be used directly to communicate
    /// with the hardware.  The Hardware class provides this
    /// functionality.
    /// 
    /// </summary>
    /// <remarks>
    /// Description of mapping between object properties and parameters:
    /// 
    /// Each property of this class represent an actual hardware property.
    /// To link the property to the hardware a command (parameter) is assigned
    /// to it in SetCommandValue() and GetCommandValue().  This property is used
    /// to read and set the property value.
    /// 
    /// 
    /// </remarks>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        #region Constants



        //---------------------------------------------------------------------------------
        // Define size of arrays
        //------------------------------------------------------------------------------------------------
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;
        /// <summary>
        /// Always 1, even though two TCGD tables, Tcgd1Data and Tcgd2Data, are held.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }
        #endregion

        #region Events

        public delegate void VideoBoardIdChangedEventHandler();
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        public delegate void VideoSoftwareVersionChangedEventHandler();
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        //--------------------------------------- ----------------------------------------------
        #endregion

        #region Public Properties
        //------------------------------------------------------------------------------------------------
        // Change

        public string ColorSensorType
        { get; set; }

        //-------------------------------------------------------------------
        public bool Power
        {
            get
            {
                return base.Power;
            }
            set
            {
                // The base value is stored first, so UpdateStatus already sees the new state.
                base.Power = value;
                UpdateStatus(null);
            }
        }
        //--------------------------------------------------------------------
        /// <summary>
        // Indicates if brightness control is enabled
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get
            {
                // True only when all three lifts are equal. For example, 5, 5, 5 gives true and 5,
                // 5, 6 gives false.
                return (RedLift == GreenLift) && (RedLift == BlueLift);
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        // Indicates if contrast control is evaluated
        /// </summary>
        public bool IsContrastEnabled
        {
            get
            {
                // True only when the three gains are equal. For example, 0, 0, 0 gives true and 0,
                // 1, 0 gives false.
                return (RedGain == GreenGain) && (RedGain == BlueGain);
            }
        }
        #endregion

        public int LaserPower { get; set; }

        //#############################################################################################################


        public Projector()
        {
            // Both constructors set the same model type, so the model does not depend on the
            // ProjectorInformation passed in.
            InitModel(ModelType.SatelliteInsightHead4K3D360v2);

        }

        public Projector(ProjectorInformation information) : base(information)
        {
            InitModel(ModelType.SatelliteInsightHead4K3D360v2);
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Initializes the data model for a virtual projector.
        /// </summary>
        public override void InitVirtualProjector()
        {
            #region Initialize properties


            SoftwareVer = "Version 49.43 sp6";
            FirmwareVer = "D";
            FactoryROM = "3";
            RouterVer = "RV1";
            VideoBoardId = "ICP60 Rev D (2B)";
            VideoSoftwareVersion = "DEV30.00(1)+";
            BoardID = "20";
            LensVer = "MR_NXP_E09";
            SeqsVer = "0.01(5120)";
            StandbyHours = "199";
            InterlockStatus = "1 opened";
            PowerCycles = "100";
            InletTemp = "28deg";
            ExhaustTemp = "42deg";
            DmdTemp = "43deg";
            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";



            //----------------------------------
            #endregion
        }

        void IGroupProjector.SetGroup3DEnable(bool b)
        {
            Enable3D = b;
        }

        #region Settings Groups

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // No test pattern options are mapped, so this call never changes the model.
            switch (parameter)
            {

            }
        }
        /// <summary>
        /// Every GetGroupParameter overload returns the device value for the requested option, not
        /// the current setting. Options with no match give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {

            }
            return -1;
        }


        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {

            }
        }
        /// <summary>
        /// No input options are mapped, so this always returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {

            }
            return -1;
        }


        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {

                case GroupOrientation.DesktopFront:
                    Orientation = Orientation1.FrontTableTop;
                    break;
                case GroupOrientation.DesktopRear:
                    Orientation = Orientation1.RearTableTop;
                    break;
                case GroupOrientation.CeilingFront:
                    Orientation = Orientation1.FrontCeiling;
                    break;
                case GroupOrientation.CeilingRear:
                    Orientation = Orientation1.RearCeiling;
                    break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {

                case GroupOrientation.DesktopFront:
                    return (int)(Orientation1.FrontTableTop);
                case GroupOrientation.DesktopRear:
                    return (int)(Orientation1.RearTableTop);
                case GroupOrientation.CeilingFront:
                    return (int)(Orientation1.FrontCeiling);
                case GroupOrientation.CeilingRear:
                    return (int)(Orientation1.RearCeiling);

            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {


                // Each gamma option becomes a whole number ten times the curve value, for example
                // G22 gives 22. The Gamma property is initialised to 10, which is the G10 value.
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
            }
            return -1;
        }


        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {                         // GamutMLS4k

                // The colour temperature options reuse the gamut table entries of the same name.
                // Setting one replaces any gamut chosen through GroupGamut.
                case GroupColorTemp.C3200K:
                    GamutTable = GamutMLS4k.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    GamutTable = GamutMLS4k.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    GamutTable = GamutMLS4k.C6500K;
                    break;
                case GroupColorTemp.C8000K:
                    GamutTable = GamutMLS4k.C8000K;
                    break;
                case GroupColorTemp.C9000K:
                    GamutTable = GamutMLS4k.C9000K;
                    break;

            }
        }
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {

                case GroupColorTemp.C3200K:
                    return (int)(GamutMLS4k.C3200K);
                case GroupColorTemp.C5400K:
                    return (int)(GamutMLS4k.C5400K);
                case GroupColorTemp.C6500K:
                    return (int)(GamutMLS4k.C6500K);
                case GroupColorTemp.C8000K:
                    return (int)(GamutMLS4k.C8000K);
                case GroupColorTemp.C9000K:
                    return (int)(GamutMLS4k.C9000K);
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {

                case GroupGamut.Peak:
                    GamutTable = GamutMLS4k.Peak;
                    break;
                case GroupGamut.C3200K:
                    GamutTable = GamutMLS4k.C3200K;
                    break;
                case GroupGamut.C5400K:
                    GamutTable = GamutMLS4k.C5400K;
                    break;
                case GroupGamut.C6500K:
                    GamutTable = GamutMLS4k.C6500K;
                    break;
                case GroupGamut.C8000K:
                    GamutTable = GamutMLS4k.C8000K;
                    break;
                case GroupGamut.C9000K:
                    GamutTable = GamutMLS4k.C9000K;
                    break;
                case GroupGamut.REC709:
                    GamutTable = GamutMLS4k.Rec709;
                    break;
                case GroupGamut.REC601:
                    GamutTable = GamutMLS4k.Rec601;
                    break;
                // These options are accepted without changing GamutTable, so the previous table
                // stays in effect.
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
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {

                case GroupGamut.Peak:
                    return (int)(GamutMLS4k.Peak);
                case GroupGamut.C3200K:
                    return (int)(GamutMLS4k.C3200K);
                case GroupGamut.C5400K:
                    return (int)(GamutMLS4k.C5400K);
                case GroupGamut.C6500K:
                    return (int)(GamutMLS4k.C6500K);
                case GroupGamut.C8000K:
                    return (int)(GamutMLS4k.C8000K);
                case GroupGamut.C9000K:
                    return (int)(GamutMLS4k.C9000K);
                case GroupGamut.REC709:
                    return (int)(GamutMLS4k.Rec709);
                case GroupGamut.REC601:
                    return (int)(GamutMLS4k.Rec601);





                // These options have no table in this model and fall through to -1.
                case GroupGamut.C5500K:
                case GroupGamut.C7500K:
                case GroupGamut.C9300K:
                case GroupGamut.User1:
                case GroupGamut.User2:
                    break;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {

                case GroupFormat3D.Auto:
                    Format3D = Format3DMLS.auto;
                    break;
                case GroupFormat3D.FramePack:
                    Format3D = Format3DMLS.fpack;
                    break;
                case GroupFormat3D.Sequential:
                    Format3D = Format3DMLS.seq;
                    break;
                case GroupFormat3D.SideBySide:
                    Format3D = Format3DMLS.sbs;
                    break;
                case GroupFormat3D.TopAndBottom:
                    Format3D = Format3DMLS.tab;
                    break;



            }
        }
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {

                case GroupFormat3D.Auto:
                    return (int)(Format3DMLS.auto);
                case GroupFormat3D.FramePack:
                    return (int)(Format3DMLS.fpack);
                case GroupFormat3D.Sequential:
                    return (int)(Format3DMLS.seq);
                case GroupFormat3D.SideBySide:
                    return (int)(Format3DMLS.sbs);
                case GroupFormat3D.TopAndBottom:
                    return (int)(Format3DMLS.tab);
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {

                case GroupFrameRate3D.X1:
                    FrameMultiplier3D = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2:
                    FrameMultiplier3D = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3:
                    FrameMultiplier3D = FrameMultiplier3D.X3;
                    break;

            }
        }
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {

                case GroupFrameRate3D.X1:
                    return (int)(FrameMultiplier3D.X1);
                case GroupFrameRate3D.X2:
                    return (int)(FrameMultiplier3D.X2);
                case GroupFrameRate3D.X3:
                    return (int)(FrameMultiplier3D.X3);
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {

                case GroupDarkTime3D.t0µs:
                    DarkTime3D = DarkTime3DMLS.t0ms;
                    break;
                case GroupDarkTime3D.t1000µs:
                    DarkTime3D = DarkTime3DMLS.t1000ms;
                    break;
                case GroupDarkTime3D.t1500µs:
                    DarkTime3D = DarkTime3DMLS.t1500ms;
                    break;

            }
        }
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {

                case GroupDarkTime3D.t0µs:
                    return (int)(DarkTime3DMLS.t0ms);
                case GroupDarkTime3D.t1000µs:
                    return (int)(DarkTime3DMLS.t1000ms);
                case GroupDarkTime3D.t1500µs:
                    return (int)(DarkTime3DMLS.t1500ms);
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {

                case GroupDominance3D.Left:
                    Dominance3D = Dominance3DMLS.left;
                    break;
                case GroupDominance3D.Right:
                    Dominance3D = Dominance3DMLS.right;
                    break;

            }
        }
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {

                case GroupDominance3D.Left:
                    return (int)(Dominance3DMLS.left);
                case GroupDominance3D.Right:
                    return (int)(Dominance3DMLS.right);

            }
            return -1;
        }
        #endregion



        #region Backup Properties
        //########################################################
        // Model specific



        //---------------------------------------------------------------------------------
        // Source


        public InputMLS360 Input { get; set; } = InputMLS360.HDMIA;

        //---------------------------------------------------------------
        // Image tab: Image



        //---------------------------------------------------------------------------------
        // Service tab: Test Pattern
        public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Off;

        public int NumberOfMLS { get; set; } = 1;

		//--------------------------------------------
		// Image tab: Install
		public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;

        //----------------------------
        // Image tab: brightness
        public int Brightness { get; set; } = 0;

        //----------------------------
        // Image tab: Contrast
        public int Contrast { get; set; } = 0;

        //----------------------------
        // Image tab: Gamma

        public int Gamma { get; set; } = 10;

        //----------------------------
        // Image tab: Hue
        public int Hue { get; set; } = 0;

        //----------------------------
        // Image tab: Saturation
        public int Saturation { get; set; } = 0;
        //----------------------------
        // Image tab: Color Gamut Data
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public GamutMLS4k GamutTable { get; set; } = GamutMLS4k.Peak;


        public ColorSamplingFormat SamplingFormat { get; set; } = ColorSamplingFormat._auto;
        public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.Off;
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];

        //----------------------------
        // Image tab: Color Balance
        public int[] ColorTarget0 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget1 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget2 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget3 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget4 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];



        //-------------------------------
        //Instdsplay
        public bool Identify { get; set; } = false;
        public bool Freeze { get; set; } = false;


        //#############################################################################################################
        //--------------------------------
        // 3D control
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1;

        //--------------------------------
        public int SynchOffset3D { get; set; } = 0;

        //--------------------------------
        public bool SyncOutEnable3D { get; set; } = false;
        public bool SyncInEnable3D { get; set; } = false;

        //--------------------------------
        public SyncPolarity3D SyncOutPolarity3D { get; set; } = SyncPolarity3D.pos;
        public SyncPolarity3D SyncInPolarity3D { get; set; } = SyncPolarity3D.pos;

        //--------------------------------
        public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.left;

        //--------------------------------
        public Format3DMLS Format3D { get; set; } = Format3DMLS.auto;




        //---------------------
        // 3D control off
        public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0ms;


        #endregion

        public bool FactoryProtect { get; set; } = true;

        //###########################################
        // Model Specific
        public int RedLift { get; set; } = 0;
        public int GreenLift { get; set; } = 0;
        public int BlueLift { get; set; } = 0;
        public int RedGain { get; set; } = 0;
        public int GreenGain { get; set; } = 0;
        public int BlueGain { get; set; } = 0;


        //###########################
        // 3D

        public bool Enable3D { get; set; } = false;


        #region Installation Settings
        public string SoftwareVer { get; private set; } = string.Empty;
        public string FirmwareVer { get; private set; } = string.Empty;
        public string FactoryROM { get; private set; } = string.Empty;
        public string RouterVer { get; private set; } = string.Empty;
        public string BoardID { get; private set; } = string.Empty;
        public string LensVer { get; private set; } = string.Empty;
        public string SeqsVer { get; private set; } = string.Empty;
        public string StandbyHours { get; set; } = string.Empty;
        public string InterlockStatus { get; set; } = string.Empty;
        public string PowerCycles { get; set; } = string.Empty;
        public string InletTemp { get; set; } = string.Empty;
        public string ExhaustTemp { get; set; } = string.Empty;
        public string DmdTemp { get; set; } = string.Empty;
        public bool Segmentation { get; set; } = false;
        public int ArrayHeight { get; set; } = 1;
        public int ArrayWidth { get; set; } = 1;
        public int ArrayHSet { get; set; } = 0;
        public int ArrayVSet { get; set; } = 0;


        public int ScurvePower { get; set; } = 0;
        //------------------------------

        //-----------------------------
        public bool EnableBlanking { get; set; } = false;
        public int BlankingT { get; set; } = 0; // Top
        public int BlankingB { get; set; } = 0; // Bottom
        public int BlankingL { get; set; } = 0; // Left
        public int BlankingR { get; set; } = 0; // Right
        public bool HighAltitude { get; set; } = false;

        public bool IREnable { get; set; } = false;

        public int IRAddress { get; set; } = 0;

        public int Compensation { get; set; } = 0;

        public bool Conditioning { get; set; } = false;

        public string BlankingCoord { get; set; } = string.Empty;
        public bool ScalerEnabled { get; set; } = false;
        public string ScalerCoord { get; set; } = string.Empty;

        public OSDMenuPositionMLS OSDMenuPosition { get; set; } = OSDMenuPositionMLS.MiddleLeft;

		public string VideoSoftwareVersion { get; set; } = string.Empty;
        public string VideoBoardId { get; set; } = string.Empty;

        public bool PicMute { get; set; } = false;

        #endregion

        #region Public Methods
		//--------------------------------------------------------------
		/// <summary>
		/// Sets the model property using the hardware command and value.
		/// </summary>
		/// <param name="dat">Datapacket</param>
		/// <returns></returns>
		public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
            {
                return false;
            }

            // Clears any parse error left from an earlier read, so the getters below report only
            // errors from this packet.
            dat.ResetParseError();
            bool success = true;

            //----------------------------
            switch (dat.Command)
            {
                //##########################################################
                // Source
                case ProjectorCommand.Input:
                    Input = (InputMLS360)dat.GetEnum(typeof(InputMLS360));
                    break;
                //----------------------------
                case ProjectorCommand.TestPattern:
                    TestPattern = (FormatterPatternMLS)dat.GetEnum(typeof(FormatterPatternMLS));
                    break;
                //----------------------------
                case ProjectorCommand.NumberOfMLS:
                    // The value is stored as received. No range check is made against the array
                    // size.
                    NumberOfMLS = dat.GetIntegerValue();
                    break;
                //##########################################################
                // Image
                //----------------------------
                case ProjectorCommand.Brightness:
                    Brightness = dat.GetIntegerValue();
                   
                    break;
                //----------------------------
                case ProjectorCommand.Contrast:
                    Contrast = dat.GetIntegerValue();
                   
                    break;

                //-----------------------------------
                case ProjectorCommand.ColorTarget0:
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
             
                //----------------------------
                case ProjectorCommand.Gamma:
                    Gamma = dat.GetIntegerValue();
             
                    break;
                //----------------------------
                case ProjectorCommand.Hue:
                    Hue = dat.GetIntegerValue();

                    break;
                //----------------------------
                case ProjectorCommand.Saturation:
                    Saturation = dat.GetIntegerValue();
                 
                    break;
                //----------------------------
             
          

                case ProjectorCommand.RedLift:
                    RedLift = dat.GetIntegerValue();
                

                    break;

                //----------------------------
                case ProjectorCommand.GreenLift:
                    GreenLift = dat.GetIntegerValue();
                 

                    break;
                //----------------------------
                case ProjectorCommand.BlueLift:
                    BlueLift = dat.GetIntegerValue();

                    break;
                //----------------------------
                case ProjectorCommand.RedGain:
                    RedGain = dat.GetIntegerValue();


                    break;

                //----------------------------
                case ProjectorCommand.GreenGain:
                    GreenGain = dat.GetIntegerValue();

                    break;
                //----------------------------
                case ProjectorCommand.BlueGain:
                    BlueGain = dat.GetIntegerValue();

                    break;

                //-----------------------------------
                case ProjectorCommand.ScalerEnabled:
                    ScalerEnabled = dat.GetBoolValue();
					break;
				//-----------------------------------
				case ProjectorCommand.ScalerCoordinates:
                    ScalerCoord = dat.GetStringValue();
                    break;

                //-----------------------------------
                case ProjectorCommand.BlankingCoordinates:
                    BlankingCoord = dat.GetStringValue();
                    break;
           
            //-----------------------------------
            // Image tab: 3D control
            case ProjectorCommand.Enable3D:
                    Enable3D = dat.GetBoolValue();
                    break;
                //---------------------
                case ProjectorCommand.Format3D: 
                    // Format3D, the sync polarities and Dominance3D are read with GetEnumValue and
                    // sent with ToString. Most other enums are read with GetEnum and sent as
                    // integers. Both directions of a command must change together.
                    Format3D = (Format3DMLS)dat.GetEnumValue(typeof(Format3DMLS), false);
                    break;
                //---------------------
                case ProjectorCommand.FrameMultiplier3D:
                    FrameMultiplier3D = (FrameMultiplier3D)dat.GetEnum(typeof(FrameMultiplier3D));
                    break;
                //---------------------
                case ProjectorCommand.DarkTime3D:
                    DarkTime3D = (DarkTime3DMLS)dat.GetEnum(typeof(DarkTime3DMLS));
                    break;
                //---------------------
                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
                    break;
                //---------------------
                case ProjectorCommand.SyncOutEnabled3D:
                    SyncOutEnable3D = dat.GetBoolValue();
                    break;
                //---------------------
                case ProjectorCommand.SyncInEnabled3D:
                    SyncInEnable3D = dat.GetBoolValue();
                    break;
                //--------------------- 
                case ProjectorCommand.SyncOutPolarity3D:
                    SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
                    break;
                //--------------------
                case ProjectorCommand.SyncInPolarity3D:
                    SyncInPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
                    break;
                //-------------------- 
                case ProjectorCommand.Dominance3D:
                    Dominance3D = (Dominance3DMLS)dat.GetEnumValue(typeof(Dominance3DMLS), false);
                    break;
             

                //######################################
                // Image Install tab
                case ProjectorCommand.Rotation:
				    Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
                    break;
                //----------------------------
           

                //######################################
                // Maintenance state



                //----------------------
                case ProjectorCommand.LaserPower:
                    LaserPower = dat.GetIntegerValue();
                    break;
                //----------------------

                case ProjectorCommand.HighAltitude:
                    HighAltitude = dat.GetBoolValue();
                    break;
                //----------------------

                case ProjectorCommand.IRFunction:
                    IREnable = dat.GetBoolValue();
                    break;
                //----------------------
                case ProjectorCommand.IRAddress:
                    IRAddress = dat.GetIntegerValue();
                    break;
                    //######################################
                    // Standby tab
                    //----------------------------
                case ProjectorCommand.PictureMute:
                    PicMute = dat.GetBoolValue();
                    break;
                //----------------------------
                case ProjectorCommand.Power:
                    // Goes through this class's Power setter, so UpdateStatus runs for every power
                    // reply as well.
                    Power = dat.GetBoolValue();
                    break;

                //----------------
                case ProjectorCommand.FactoryProtect:
					
					FactoryProtect = dat.GetBoolValue();
					break;

                //######################################
                // About Screen
                //----------------------------
                case ProjectorCommand.SoftwareVersion:
                    SoftwareVer = dat.GetStringValue();
                    break;
                    //----------------------------  
         
                //-------------------- --
                case ProjectorCommand.BoardID:
                    BoardID = dat.GetStringValue();
                    break;
                //----------------------------
                case ProjectorCommand.FirmwareVersion:
                    FirmwareVer = dat.GetStringValue();
                    break;
                //----------------------------
                case ProjectorCommand.FactoryROMVersion:
                    FactoryROM = dat.GetStringValue();
                    break;
                //----------------------------
                case ProjectorCommand.RouterVersion:
                    RouterVer = dat.GetStringValue();
                    break;
                //----------------------------
                case ProjectorCommand.LensVersion:
                    LensVer = dat.GetStringValue();
                    break;
                //----------------------------

                case ProjectorCommand.SequenceVersion:
                    SeqsVer = dat.GetStringValue();
                    break;
                //-----------------------------

                case ProjectorCommand.StandbyHours:
                    StandbyHours = dat.GetStringValue();
                    break;
                //-----------------------------

                case ProjectorCommand.InterlockStatus:
                    InterlockStatus = dat.GetStringValue();
                    break;
                //-----------------------------
                // Installation tab
                case ProjectorCommand.PowerCycles:
                    PowerCycles = dat.GetStringValue();
                    break;
                //-----------------------------

                case ProjectorCommand.InLetTemp:
                    InletTemp = dat.GetStringValue();
                    break;
                //-----------------------------
                case ProjectorCommand.ExhaustTemp:
                    ExhaustTemp = dat.GetStringValue();
                    break;
                //-----------------------------
                case ProjectorCommand.DMDTemp:
                    DmdTemp = dat.GetStringValue();
                    break;

                //-------------------
                case ProjectorCommand.ProjectorName:
					 ProjectorName = dat.GetStringValue();
					break;
                //----------------------------
                case ProjectorCommand.MCGDData:
                    float[] fl = dat.GetFloatValues(',');
                    // Copies at most MCGD_TABLE_SIZE values. A short reply leaves the remaining
                    // entries unchanged.
                    Array.Copy(fl, McgdData, Math.Min(fl.Length, MCGD_TABLE_SIZE));
                    break;
                //----------------------------
                case ProjectorCommand.TCGD1Data:
                    //{R,G,B,C,M,Y,U,V,W,P,Q,Rw, Gw, Bw}
                    float[] td = dat.GetFloatValues(',');
                    // The exchange is done only when exactly TCGD_TABLE_SIZE values arrive. The
                    // values at 6 and 7 trade places with those at 12 and 13, so the stored order
                    // differs from the received order. A shorter or longer reply is copied as it
                    // stands, without the exchange.
                    if (td.Length == TCGD_TABLE_SIZE)
                    {
                        float sat = td[6];
                        float hue = td[7];
                        td[6] = td[12];
                        td[7] = td[13];
                        td[12] = sat;
                        td[13] = hue;
                    }
                    // Copies at most TCGD_TABLE_SIZE values. If the reply is shorter, the rest of
                    // Tcgd1Data keeps its earlier values rather than being cleared.
                    Array.Copy(td, Tcgd1Data, Math.Min(td.Length, TCGD_TABLE_SIZE));
                    break;
                //----------------------------
                case ProjectorCommand.TCGD2Data:
                    //{R,G,B,C,M,Y,U,V,W,P,Q,Rw, Gw, Bw}
                    float[] te = dat.GetFloatValues(',');
                    // This is the same exchange as for TCGD_index1. It is done only for a full
                    // reply of TCGD_TABLE_SIZE values: positions 6 and 7 trade places with 12 and
                    // 13.
                    if (te.Length == TCGD_TABLE_SIZE)
                    {
                        float sat = te[6];
                        float hue = te[7];
                        te[6] = te[12];
                        te[7] = te[13];
                        te[12] = sat;
                        te[13] = hue;
                    }
                    // Copies at most TCGD_TABLE_SIZE values. Entries past a short reply keep their
                    // earlier values.
                    Array.Copy(te, Tcgd2Data, Math.Min(te.Length, TCGD_TABLE_SIZE));
                    break;

                //----------------------------
                case ProjectorCommand.Gamut:
                    GamutTable = (GamutMLS4k)dat.GetEnum(typeof(GamutMLS4k));
                    break;

                //-----------------
                case ProjectorCommand.ColorSamplingFormat:
                    SamplingFormat = (ColorSamplingFormat)dat.GetEnumValue(typeof(ColorSamplingFormat), true);
                    break;
           
                //-----------
                case ProjectorCommand.ColorspacePresets:
                    CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false);
                    break;
                //-----------
                case ProjectorCommand.CSCMatrix:
                    float[] fx = dat.GetFloatValues(',');
                    // Copies at most CSC_TABLE_SIZE values. Entries past a short reply keep their
                    // previous values, so the matrix can mix old and new numbers.
                    Array.Copy(fx, CSCMatrix, Math.Min(fx.Length, CSC_TABLE_SIZE));
                    break;
                case ProjectorCommand.Indentify:
                    Identify = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();

                    break;

                //BeginMLS
                case ProjectorCommand.Segmentation:
                    Segmentation = dat.GetBoolValue();

                    break;
                case ProjectorCommand.ArrayHeight:
                    ArrayHeight = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.ArrayWidth:
                    ArrayWidth = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.ArrayHSet:
                    ArrayHSet = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.ArrayVSet:
                    ArrayVSet = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.SCurvePower:
                    ScurvePower = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlankingEnable:
                    EnableBlanking = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankingT:
                    BlankingT = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.BlankingB:
                    BlankingB = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.BlankingL:
                    BlankingL = dat.GetIntegerValue();

                    break;
                case ProjectorCommand.BlankingR:
                    BlankingR = dat.GetIntegerValue();

                    break;

                case ProjectorCommand.OSDMenuPos:
                    OSDMenuPosition = (OSDMenuPositionMLS)dat.GetEnum(typeof(OSDMenuPositionMLS));

                    break;

                case ProjectorCommand.Compensation:
                    Compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    Conditioning = dat.GetBoolValue();
                    break;
                //EndMLS

                //----------------------------
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                //----------------------------
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                //----------------------------
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;

                //----------------------------
                case ProjectorCommand.VideoSoftwareVersion:
					VideoSoftwareVersion = dat.GetStringValue();
					// The event is raised after the new value is stored, so handlers read the
					// updated string. It fires on every reply, even if the value did not change.
					VideoSoftwareVersionChanged?.Invoke();
					break;

				//----------------------------
				case ProjectorCommand.VideoBoardId:
                    VideoBoardId = dat.GetStringValue();
					// Raised after storing and on every reply, whether or not the id changed.
					VideoBoardIdChanged?.Invoke();
					break;

				//----------------------------
				//------- Sat types which are ignored
				// Mighty torch mhl
#if false
				case ProjectorCommand.ColorGain: // F9  
#endif
                // These commands belong to other models. They are accepted and dropped without
                // changing the model. Because success stays true, they are not reported as
                // unsupported the way the default branch is.
#if false
                case ProjectorCommand.ColorBias:// FA
                case ProjectorCommand.BrilliantColor: // F67
#endif
                case ProjectorCommand.ColorTemp: //F56
                case ProjectorCommand.ColorGamut: // F54 color gamut 
#if false
                case ProjectorCommand.TempError: // F4B temp error
                case ProjectorCommand.GeneralPurpose_S: // F6F General purpose 
                case ProjectorCommand.HumidityTemperature: // F071
#endif
                case ProjectorCommand.ACVoltage: // F7C    
#if false
                case ProjectorCommand.InputT:  // F4E 
                case ProjectorCommand.Panel1Model: // FCF
#endif
                case ProjectorCommand.MacAddress: // F80
#if false
                case ProjectorCommand.SplashMemoryR: // F84
#endif
                case ProjectorCommand.DHCP: // F80
#if false
                case ProjectorCommand.DNS1: // F80
                case ProjectorCommand.DNS2: // F80
                case ProjectorCommand.DNS3: // F80
                case ProjectorCommand.PPTPassword:// F84
                case ProjectorCommand.Upper: // FD1
                case ProjectorCommand.Border: // FD2
                case ProjectorCommand.Green: // FD3
                case ProjectorCommand.Magenta: // FD4
                case ProjectorCommand.LampTime: // 85D
                case ProjectorCommand.ImageTurbo: // FD6
                case ProjectorCommand.ImageTurboSetting: // FD7
                case ProjectorCommand.ImageTurboSpeed: // FD8
                case ProjectorCommand.ImageTurboOverlap: // FD9
                case ProjectorCommand.IpWrite: // FA8
                case ProjectorCommand.FilterForcedReplacement: // F200
                case ProjectorCommand.FilterAlarmSet: // F20D
                case ProjectorCommand.LampOverworkAlarm: // F204
                case ProjectorCommand.LampReplacementWarning: // F202
                case ProjectorCommand.LampReplacementTwoLamps: // F203
                case  ProjectorCommand.LampRuntime: // 261
                case ProjectorCommand.LampRuntimeShow: // 262
                case ProjectorCommand.ImageSettings1L0ff: // F10
                case ProjectorCommand.ImageSettings1X1Off: // F11
                case ProjectorCommand.ImageSettings1X2On: // F12
                case ProjectorCommand.ImageSettings1X2SideOff: // F13
                case ProjectorCommand.ImageSettings1X3Off: // F14
                case ProjectorCommand.ImageSettings1X3SideOff: // F15
                case ProjectorCommand.FactoryModeOf: // F94
                case ProjectorCommand.AuthenticationCodeA: // F74
                case ProjectorCommand.ImagePanel1: // F49       
#endif



                // Mighty Torch 4K 6P
#if false
                case ProjectorCommand.Tiling: // F1b
                case ProjectorCommand.HalfOn: // F1B0
                case ProjectorCommand.TilingBright: // F1C1, F1D1
                case ProjectorCommand.TilingContrast: // F1C2, F1D2
                case ProjectorCommand.GreenCorrect: // F1C30, F1D30
                case ProjectorCommand.MagentaCorrect: // F1C40, F1D40
                case ProjectorCommand.TilingEdge: // F1C5, F1D5
                case ProjectorCommand.ShadowTop: // F1C50, F1D50
                case ProjectorCommand.ShadowBottom: // F1C51, F1D51
                case ProjectorCommand.ShadowRight: // F1C52, F1D52
                case ProjectorCommand.ShadowLeft: // F1C53, F1D53
                case ProjectorCommand.HoriOn: // F1E
                case ProjectorCommand.HoriDir0: // F1E0 (also vert)
                case ProjectorCommand.HoriKind0: // F1E10, F1F10
                case ProjectorCommand.CameraVisualCorrect: // FF1
                case ProjectorCommand.CameraSoleCorrect: // F1E2, F1F2
                case ProjectorCommand.ShowTestImage: // F1E3, F1F3
                case ProjectorCommand.EdgeBrightCorrect: // F1E4, F1F4
                case ProjectorCommand.VertOn: // F1F
                case ProjectorCommand.VertDir0: // F1F0 (also horitz)
                case ProjectorCommand.VertKind0: // F1F10, F1E10
                case ProjectorCommand.HoriSoleCorrect: // F1F2, F1E2
                case ProjectorCommand.VertCorrectKind0: // F1F3, F1E3
                case ProjectorCommand.VertBrightCorrect : // F1F4, F1E4
                case ProjectorCommand.Bright0Red: // F1E50, F1F50
                case ProjectorCommand.ColorCoordGreen: // F1E51, F1F51
                case ProjectorCommand.Bright0CMY: // F1E52, F1F52
                case ProjectorCommand.ColorBalance: // F1E6
                case ProjectorCommand.ColorBalanceDefault:   // F59
                case ProjectorCommand.TccDefault: // F95 & F171
                case ProjectorCommand.LaserAPC: // F336
#endif
          


#if false
                case ProjectorCommand.SpacingMode:
                case ProjectorCommand.SpcingOfCorrectionData:
#endif
                
#if false
                case ProjectorCommand.LabelMode:
                case ProjectorCommand.LabelName1:
                case ProjectorCommand.LabelName2:
                case ProjectorCommand.LabelName3:
                case ProjectorCommand.LabelName4:
                case ProjectorCommand.LabelName5:
                case ProjectorCommand.LabelName6:
                case ProjectorCommand.LabelName7:
                case ProjectorCommand.LabelName8:
                case ProjectorCommand.LabelDisplay:
                case ProjectorCommand.LabelMessage:
#endif

                case ProjectorCommand.PictureMode: // F77
#if false
                case ProjectorCommand.ContrastMode: // F66
                case ProjectorCommand.BlackBalance: // F6C
                case ProjectorCommand.Dynamic: // F24
                case ProjectorCommand.ImageQuality: // F265
                case ProjectorCommand.IntermediateGrayLevel: // F20
#endif

                case ProjectorCommand.LensRight: // F0
                case ProjectorCommand.LensLeft: // F1
                case ProjectorCommand.LensUp: // F2
                case ProjectorCommand.LensDown: // F3

#if false
                case ProjectorCommand.ProjectorGammaSelect: // F6   
                case ProjectorCommand.ProjectorGamma: // F7
               case ProjectorCommand.SoftkeyLock: // F239
                case ProjectorCommand.MheadTemp:
                case ProjectorCommand.PowerStatus: 
#endif
                


                    break;
                //----------------------------
                default:
                    // An unmapped command only sets the return value to false. The packet itself
                    // is not changed.
                    success = false;
          

                    break;
            }

            return success;
        }

        //---------------------------------------------------------
        // Reverse mapping: SetCommandValue
		//-------------------------------------------------------
		/// <summary>
		/// Handles the response for query commands.
		/// </summary>
		/// <param name="packet">Response datapacket</param>
		/// <returns></returns>
		public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
            {
                return false;
            }

            // Clears any parse error on the packet before values are written into it.
            packet.ResetParseError();
            bool success = true;

            switch (packet.Command)
            {
                //##########################################################
                // Source
                case ProjectorCommand.Input:
                    packet.SetValue((int)Input);
                    break;
                //----------------------------
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)TestPattern);
                    break;
                //----------------------------
                case ProjectorCommand.NumberOfMLS:
                    packet.SetValue(NumberOfMLS);
                    break;
                //##########################################################
                // Image
                //----------------------------
                case ProjectorCommand.Brightness:
                    packet.SetValue(Brightness);
                    break;
                //----------------------------
                case ProjectorCommand.Contrast:
                    packet.SetValue(Contrast);
                    break;
                //----------------------------
                case ProjectorCommand.Gamma:
                    packet.SetValue(Gamma);
                    break;
                //----------------------------
                case ProjectorCommand.Hue:
                    packet.SetValue(Hue);
                    break;
                //----------------------------
                case ProjectorCommand.Saturation:
                    packet.SetValue(Saturation);
                    break;
                //######################################
                // Installation
                //----------------------------
                case ProjectorCommand.RedLift:
                    packet.SetValue(RedLift);


                    break;

                //----------------------------
                case ProjectorCommand.GreenLift:
                    packet.SetValue(GreenLift);


                    break;
                //----------------------------
                case ProjectorCommand.BlueLift:
                    packet.SetValue(BlueLift);

                    break;
                //----------------------------
                case ProjectorCommand.RedGain:
                    packet.SetValue(RedGain);


                    break;

                //----------------------------
                case ProjectorCommand.GreenGain:
                    packet.SetValue(GreenGain);

                    break;
                //----------------------------
                case ProjectorCommand.BlueGain:
                    packet.SetValue(BlueGain);

                    break;
                //----------------------------
                   

                   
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

             
                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(ScalerEnabled);
                    break;
                //-----------------------------------
                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(ScalerCoord);
                    break;
                //-----------------------------------
                //-----------------------------------
                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(BlankingCoord);
                    break;
                //-----------------------------------

                //--------------------------------
                // Image tab: 3D Control
                case ProjectorCommand.Enable3D:
                    packet.SetValue(Enable3D);
                    break;
                //---------------------
                case ProjectorCommand.Format3D:
                    // Sent as the enum member name, not its number, to match how SetCommandValue
                    // reads Format3D back.
                    packet.SetValue(Format3D.ToString());
                    break;
                //---------------------
                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int)FrameMultiplier3D);  
                    break;
                //---------------------
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)DarkTime3D);
                    break;
                //---------------------
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;
                //---------------------
                case ProjectorCommand.SyncOutEnabled3D:
                    packet.SetValue(SyncOutEnable3D);
                    break;
                //---------------------
                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(SyncInEnable3D);
                    break;
                //--------------------- 
                case ProjectorCommand.SyncOutPolarity3D:
                    // Sent by member name. SetCommandValue reads it back with GetEnumValue.
                    packet.SetValue(SyncOutPolarity3D.ToString());
                    break;
                //--------------------
                case ProjectorCommand.SyncInPolarity3D:
                    packet.SetValue(SyncInPolarity3D.ToString());
                    break;
                //-------------------- 
                case ProjectorCommand.Dominance3D:
                    packet.SetValue(Dominance3D.ToString());
                    break;
                
                //######################################
                // Install tab
                case ProjectorCommand.Rotation:
                    packet.SetValue((int)Orientation);
                    break;
				//----------------------------
				//#############################################################
				case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
               

                //######################################
                // Standby tab


                case ProjectorCommand.HighAltitude:
                    packet.SetValue(HighAltitude);
                    break;
                //---------------------------

                case ProjectorCommand.IRFunction:
                    packet.SetValue(IREnable);
                    break;
                //----------------------
                case ProjectorCommand.IRAddress:
                    packet.SetValue(IRAddress);
                    break;
 
                //----------------------------
                case ProjectorCommand.PictureMute:
                    packet.SetValue(PicMute);
                    break;
                //----------------------------
                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;

                //----------------
                case ProjectorCommand.FactoryProtect:
				// FactoryProtect is the only flag here written with SetValueTF. Every other bool
				// uses SetValue.
				packet.SetValueTF(FactoryProtect);
                    break;
                //#############################################
                // About  
                //----------------------------
                //F54
                case ProjectorCommand.Gamut:
                    packet.SetValue((int)GamutTable);
                    break;

           
                //----------------------------

                case ProjectorCommand.ColorSamplingFormat:
                    packet.SetValue(SamplingFormat.ToString());
                    break;
                //----------------------------
                case ProjectorCommand.ColorspacePresets:
                    // Sent by name, matching the GetEnumValue read of CSCPreset.
                    packet.SetValue(CSCPreset.ToString());
                    break;
                //----------------------------
                case ProjectorCommand.CSCMatrix:
                    // The first nine entries go out with four decimals. The last three are rounded
                    // to whole numbers by Convert.ToInt32, which rounds halves to even: 2.5
                    // becomes 2, 3.5 becomes 4. CSCMatrix must therefore hold at least
                    // CSC_TABLE_SIZE entries, or indexing throws.
                    string cscmtx = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
               CSCMatrix[0], CSCMatrix[1], CSCMatrix[2], CSCMatrix[3], CSCMatrix[4], CSCMatrix[5], CSCMatrix[6], CSCMatrix[7],
               CSCMatrix[8], Convert.ToInt32(CSCMatrix[9]), Convert.ToInt32(CSCMatrix[10]), Convert.ToInt32(CSCMatrix[11]));
                    packet.SetValue(cscmtx);
                    break;
                //----------------------------          
                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(SoftwareVer);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    packet.SetValue(FirmwareVer);
                    break;
                //----------------------------
                case ProjectorCommand.FactoryROMVersion:
                    packet.SetValue(FactoryROM);
                    break;
                //----------------------------

                case ProjectorCommand.RouterVersion:
                    packet.SetValue(RouterVer);
                    break;
                //----------------------------

                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(VideoSoftwareVersion);
                    break;
                //----------------------------
                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(VideoBoardId);
                    break;
                //----------------------------
                case ProjectorCommand.BoardID:
                    packet.SetValue(BoardID);
                    break;
                //----------------------------
                case ProjectorCommand.LensVersion:
                    packet.SetValue(LensVer);
                    break;
                //----------------------------

                case ProjectorCommand.SequenceVersion:
                    packet.SetValue(SeqsVer);
                    break;
				//----------------------------		
				case ProjectorCommand.StandbyHours:
                    packet.SetValue(StandbyHours);
                    break;
                //-----------------------------

                case ProjectorCommand.InterlockStatus:
                    packet.SetValue(InterlockStatus);
                    break;
                //-----------------------------

                case ProjectorCommand.PowerCycles:
                    packet.SetValue(PowerCycles);
                    break;
                //-----------------------------

                case ProjectorCommand.InLetTemp:
                    packet.SetValue(InletTemp);
                    break;
                //-----------------------------
                case ProjectorCommand.ExhaustTemp:
                    packet.SetValue(ExhaustTemp);
                    break;
                //-----------------------------
                case ProjectorCommand.DMDTemp:
                    packet.SetValue(DmdTemp);
                    break;

                //#######################################
                //Image tab
                //------------------------------------
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName);
                    break;
                //------------------------------------
                case ProjectorCommand.ModelName:
                    packet.SetValue(ModelName);
                    break;
                    //----------------------------
                case ProjectorCommand.SerialNo:
                    packet.SetValue(SerialNo);
                    break;
                //----------------------------
                case ProjectorCommand.MCGDData:
                    // Writes all eight entries with three decimals, for example 0.5 becomes
                    // "0.500". McgdData must keep MCGD_TABLE_SIZE entries or indexing throws.
                    string mcgd = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        McgdData[0], McgdData[1], McgdData[2], McgdData[3], McgdData[4], McgdData[5], McgdData[6], McgdData[7]);
                    packet.SetValue(mcgd);
                    break;
                //----------------------------

                case ProjectorCommand.TCGD1Data:
                    //  {R,G,B,C,M,Y,U,V,W,P,Q,Rw, Gw, Bw}
                    string tcgd1 = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                       Tcgd1Data[0], Tcgd1Data[1], Tcgd1Data[2], Tcgd1Data[3], Tcgd1Data[4], Tcgd1Data[5], Tcgd1Data[6], Tcgd1Data[7]);
                    packet.SetValue(tcgd1);
                    break;
                //----------------------------
                case ProjectorCommand.TCGD2Data:
                    // {R,G,B,C,M,Y,U,V,W,P,Q,Rw, Gw, Bw}
                    string tcgd2 = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        Tcgd2Data[0], Tcgd2Data[1], Tcgd2Data[2], Tcgd2Data[3], Tcgd2Data[4], Tcgd2Data[5], Tcgd2Data[6], Tcgd2Data[7]);
                    packet.SetValue(tcgd2);
                    break;

                //---------------------------

               
                case ProjectorCommand.Freeze:
                    packet.SetValue(Freeze);

                    break;
                //Beginblendingmode
                case ProjectorCommand.Segmentation:
                    packet.SetValue(Segmentation);

                    break;
                case ProjectorCommand.ArrayWidth:
                    packet.SetValue(ArrayWidth);

                    break;
                case ProjectorCommand.ArrayHeight:
                    packet.SetValue(ArrayHeight);

                    break;
                case ProjectorCommand.ArrayHSet:
                    packet.SetValue(ArrayHSet);

                    break;
                case ProjectorCommand.ArrayVSet:
                    packet.SetValue(ArrayVSet);

                    break;
                case ProjectorCommand.SCurvePower:
                   packet.SetValue(ScurvePower);
                    break;

                case ProjectorCommand.BlankingEnable:
                    packet.SetValue(EnableBlanking);
                    break;
                case ProjectorCommand.BlankingT:
                    packet.SetValue(BlankingT);

                    break;
                case ProjectorCommand.BlankingB:
                    packet.SetValue(BlankingB);

                    break;
                case ProjectorCommand.BlankingL:
                    packet.SetValue(BlankingL);

                    break;
                case ProjectorCommand.BlankingR:
                    packet.SetValue(BlankingR);

                    break;

                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)OSDMenuPosition);

                    break;

                case ProjectorCommand.Compensation:
                    packet.SetValue(Compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(Conditioning);
                    break;
                //Endblendingmode
                //----------------------------
                case ProjectorCommand.LanDHCP:
                    packet.SetValue(LanDHCP);
                    break;
                //----------------------------
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;
                //----------------------------
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;


                //----------------------------
#if false
                case ProjectorCommand.ColorGain: // F9 
#endif
                // These commands are recognised but have no value in this model. The packet is
                // returned unchanged and success stays true. The command is not replaced by
                // NotSupported, so a write packet for one of them is still built.
#if false
                case ProjectorCommand.ColorBias: // FA
                case ProjectorCommand.BrilliantColor: // F67
#endif
                case ProjectorCommand.ColorTemp://F56
                case ProjectorCommand.ColorGamut: // F54 color gamut 
#if false
                case ProjectorCommand.TempError: // F4B temp   error
                case ProjectorCommand.GeneralPurpose_S: // F6F General purpose 
                case ProjectorCommand.HumidityTemperature: // F071
#endif
                case ProjectorCommand.ACVoltage: // F7C  
#if false
                case ProjectorCommand.InputT:  // F4E 
                case ProjectorCommand.Panel1Model: // FCF 
#endif
                case ProjectorCommand.MacAddress: // F80
#if false
                case ProjectorCommand.SplashMemoryR: // F84
#endif
                case ProjectorCommand.DHCP: // F80
#if false
                case ProjectorCommand.DNS1: // F80
                case ProjectorCommand.DNS2: // F80
                case ProjectorCommand.DNS3: // F80
                case ProjectorCommand.PPTPassword:// F84
                case ProjectorCommand.Upper: // FD1
                case ProjectorCommand.Border: // FD2
                case ProjectorCommand.Green: // FD3
                case ProjectorCommand.Magenta: // FD4
                case ProjectorCommand.LampTime: // 85D
                case ProjectorCommand.ImageTurbo: // FD6
                case ProjectorCommand.ImageTurboSetting: // FD7
                case ProjectorCommand.ImageTurboSpeed: // FD8
                case ProjectorCommand.ImageTurboOverlap: // FD9
                case ProjectorCommand.IpWrite: // FA8
                case ProjectorCommand.FilterForcedReplacement: // F200
                case ProjectorCommand.FilterAlarmSet: // F20D
                case ProjectorCommand.LampOverworkAlarm: // F204
                case ProjectorCommand.LampReplacementWarning: // F202
                case ProjectorCommand.LampReplacementTwoLamps: // F203
                case ProjectorCommand.LampRuntime: // 261
                case ProjectorCommand.LampRuntimeShow: // 262
                case ProjectorCommand.ImageSettings1L0ff: // F10
                case ProjectorCommand.ImageSettings1X1Off: // F11
                case ProjectorCommand.ImageSettings1X2On: // F12
                case ProjectorCommand.ImageSettings1X2SideOff: // F13
                case ProjectorCommand.ImageSettings1X3Off: // F14
                case ProjectorCommand.ImageSettings1X3SideOff: // F15
                case ProjectorCommand.FactoryModeOf: // F94
                case ProjectorCommand.AuthenticationCodeA: // F74
                case ProjectorCommand.ImagePanel1: // F49       
#endif


                //Start Mighty 6P
#if false
                case ProjectorCommand.Tiling: // F1b
                case ProjectorCommand.HalfOn: // F1B0
                case ProjectorCommand.TilingBright: // F1C1, F1D1
                case ProjectorCommand.TilingContrast: // F1C2, F1D2
                case ProjectorCommand.GreenCorrect: // F1C30, F1D30
                case ProjectorCommand.MagentaCorrect: // F1C40, F1D40
                case ProjectorCommand.TilingEdge: // F1C5, F1D5
                case ProjectorCommand.ShadowTop: // F1C50, F1D50
                case ProjectorCommand.ShadowBottom: // F1C51, F1D51
                case ProjectorCommand.ShadowRight: // F1C52, F1D52
                case ProjectorCommand.ShadowLeft: // F1C53, F1D53
                case ProjectorCommand.HoriOn: // F1E
                case ProjectorCommand.HoriDir0: // F1E0 (also vert)
                case ProjectorCommand.HoriKind0: // F1E10, F1F10
                case ProjectorCommand.CameraVisualCorrect: // FF1
                case ProjectorCommand.CameraSoleCorrect: // F1E2, F1F2
                case ProjectorCommand.ShowTestImage: // F1E3, F1F3
                case ProjectorCommand.EdgeBrightCorrect: // F1E4, F1F4
                case ProjectorCommand.VertOn: // F1F
                case ProjectorCommand.VertDir0: // F1F0 (also horitz)
                case ProjectorCommand.VertKind0: // F1F10, F1E10
                case ProjectorCommand.HoriSoleCorrect: // F1F2, F1E2
                case ProjectorCommand.VertCorrectKind0: // F1F3, F1E3
                case ProjectorCommand.VertBrightCorrect: // F1F4, F1E4
                case ProjectorCommand.Bright0Red: // F1E50, F1F50
                case ProjectorCommand.ColorCoordGreen: // F1E51, F1F51
                case ProjectorCommand.Bright0CMY: // F1E52, F1F52
                case ProjectorCommand.ColorBalance: // F1E6
                case ProjectorCommand.ColorBalanceDefault:   // F59
                case ProjectorCommand.TccDefault: // F95 & F171
                case ProjectorCommand.LaserAPC: // F336
#endif

#if false
                case ProjectorCommand.SpacingMode:
#endif
                //end Mighty 6P

#if false
                case ProjectorCommand.LabelMode:
                case ProjectorCommand.LabelName1:
                case ProjectorCommand.LabelName2:
                case ProjectorCommand.LabelName3:
                case ProjectorCommand.LabelName4:
                case ProjectorCommand.LabelName5:
                case ProjectorCommand.LabelName6:
                case ProjectorCommand.LabelName7:
                case ProjectorCommand.LabelName8:
                case ProjectorCommand.LabelDisplay:
                case ProjectorCommand.LabelMessage:
#endif
                case ProjectorCommand.PictureMode: // F77
#if false
                case ProjectorCommand.ContrastMode: // F66
                case ProjectorCommand.BlackBalance: // F6C
                case ProjectorCommand.Dynamic: // F24
                case ProjectorCommand.ImageQuality: // F265
                case ProjectorCommand.IntermediateGrayLevel: // F20
#endif
                case ProjectorCommand.LensRight: // F0
                case ProjectorCommand.LensLeft: // F1
                case ProjectorCommand.LensUp: // F2
                case ProjectorCommand.LensDown: // F3
#if false
                case ProjectorCommand.ProjectorGammaSelect: // F6   
                case ProjectorCommand.ProjectorGamma: // F7
                case ProjectorCommand.PowerStatus: 
                case ProjectorCommand.SpcingOfCorrectionData:  // FF3
                case ProjectorCommand.MheadTemp: // F26A
                case ProjectorCommand.SoftkeyLock: // F239
#endif

                    break;


                default:
                    // Only a real device has the command replaced by NotSupported.
                    // CreateWritePackets drops a packet only when it sees that marker. On a
                    // virtual projector the command stays as it is, and the packet is kept.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString() + "");
                        // CreateWritePackets uses this marker to leave the packet out of the write
                        // batch.
                        packet.Command = ProjectorCommand.Invalid;
                    }

                    success = false;

                    break;
            }

            return success;
        }

        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // The reply is applied to the model before the base handler runs, so anything the base
            // raises already sees the updated values. Error replies and non-data replies never
            // change the model.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        //----------------------------------------------------------
        // Override Virtual Functions

        //-------------------------------------------
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        //------------------------------------------
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parms = null;

            switch (category)
            {
				// The Install category is answered with only these two commands instead of the
				// shared parameter table.
				case CommandCategory.Install: 
					parms = new List<ProjectorCommand>() { ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId };
					break;
				default:
                    parms = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parms;
        }

        //-------------------------------------------
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        //---------------------------------------------------		
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int ix = 0; ix < parameters.Length; ++ix)
            {
                // The dictionary indexer throws KeyNotFoundException for a command that has no
                // entry in ProjectorParameters.Parameters.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[ix]];

                // Write-only parameters produce no read packet, so the result can hold fewer
                // packets than parameters requested.
                if (!info.WriteOnly)
                {
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            return packets.ToArray();
        }
        //----------------------------------------------
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int ix = 0; ix < parameters.Length; ++ix)
            {
                // Same lookup as for reading; a command with no entry throws KeyNotFoundException.
                ParameterInfo info =
                    ProjectorParameters.Parameters[parameters[ix]];

                // Read-only parameters are skipped, so the returned array can be shorter than the
                // input.
                if (info.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString() + "");
                    continue;
                }

                DataPacket packet = new DataPacket(info.Command, MAC);

                // Pull the settings values into the datapacket
                GetCommandValue(packet);

                // Drops packets whose command GetCommandValue could not map. Packets for commands
                // it listed as ignored keep their command, so they are still sent.
                if (packet.Command!= ProjectorCommand.Invalid)

                    packets.Add(packet);
            }

            return packets.ToArray();
        }


        /// <summary>
        /// The backup file object reads and writes the settings of this instance. No values are
        /// changed here directly.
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
      
        //----------------------------------------------
        //-------------------------------------
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only Power and Shutter are taken from the status. Power goes through the overriding
            // setter, so UpdateStatus runs again.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// The status character depends only on Power.
        /// </summary>
        public char GetStatus()
        {
            return ProjectorStatusMLS.GetHeadStatus(Power);
        }
        #endregion

        #region IMLSHead

        /// <summary>
        /// These fixed answers identify the head: it is an MLS head, it reports no lamps, and it
        /// reports a router.
        /// </summary>
        public override bool IsMLSHeadProjector => true;

        public override int LampCount => 0;

        public override bool HasRouterInstalled => true;

        #endregion

    }
}
