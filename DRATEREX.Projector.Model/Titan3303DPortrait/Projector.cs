/*
 * Keeps one copy of every projector setting in private fields and moves values between that copy
 * and the device through command packets. Callers set properties first, then CreateWritePackets
 * builds one packet per requested command from the fields. CreateReadPackets builds requests that
 * carry no value. When a reply comes back, OnCommandSent decodes its value into the matching field
 * and then passes the event to the base class. The group and warp interfaces only read or change
 * the same fields, so nothing reaches the device until the matching command is written.
 * ResetDefaults sets the start values and is run by both constructors.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;

using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
   /// <summary>
   /// Sealed model class. Its properties are plain field accessors with no range checks and no
   /// device traffic. Only CreateWritePackets (fields to packets) and OnCommandSent (replies to
   /// fields) move values between this object and the projector.
   /// </summary>
   public sealed class Projector : DRATEREX.Projector.Projector , IGamutData , DRATEREX.Projector.Warp.IReonVXWarpProjector , DRATEREX.Projector.Groups.IGroupProjector
   {
		/// <summary>
		/// Enum settings are stored as enum values. CreateWritePackets casts most of them to int.
		/// Format3D, SynchPolarity3D, Dominance3D, FormatterPattern, SizePosScope, VerticalMode,
		/// WarpInput and CompensationMode are sent as the string at their integer index in the
		/// parameter table instead.
		/// </summary>
		CompensationMode _compensationMode;
		FrameMultiplier3D _3dFrameMultiplier;
		FormatterPattern _formatterPattern;
		BlackLevelOffset _blackLevelOffset;
		DigitalColorSpace _digitalColorSpace;
		DigitalRange _digitalRange;
		/// <summary>
		/// Backs the ComponentSyncType property and command in both directions; ResetDefaults sets
		/// it to ThreeWire.
		/// </summary>
		ComponentColorSpace _componentColorSpace;
		ComponentSyncType _componentMode;
      SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Backs the Latency property and the Latency command in both directions; ResetDefaults
		/// sets it to LowLatency.
		/// </summary>
		Latency _displayMode;
      EdgeBlendBlending _edgeBlendBlending;
      Dominance3D _3dDominance;
      Format3D _3dFormat;
      DarkTime3D _3dDarkTime;
      /// <summary>
      /// Sent as the enum's integer code and replaced by the integer in a GeometryEngine reply;
      /// starts at Off after a reset.
      /// </summary>
      DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
		TestPattern _testPattern;
      ColorTemp _colorTemp;
      AspectRatio _aspectRatio;
		Orientation _orientation;
		DviPort _dviPort;
		Overscan _overScan;
		PipInput _pipInput;
		PipMode _pipMode;
		PipSize _pipSize;
		PipPosition _pipPosition;
		SystemConfig _systemConfig;
		Stream3GSDI _3gsdiStream;
		/// <summary>
		/// Shared target of both the group colour-temperature setter and the group gamut setter, so
		/// the last call of either kind decides the value. Both setters send their C3200K to C9000K
		/// choices to the same Gamut members. Starts at Peak.
		/// </summary>
		Gamut _gamutTable;
      Gamma _gamma;

      /// <summary>
      /// The four picture-processing levels are stored as enums but travel as plain integer codes
      /// in both directions, and all start Off after a reset.
      /// </summary>
      LumaSharpness _ltiLevel;
      ChromaSharpness _ctiLevel;
      RecursiveNR _trnrLevel;
      MosquitoNR _mnrLevel;

      SizePosScope _sizePosScope;
      VerticalMode _verticalMode;

      /// <summary>
      /// _warpInput is reachable only through the explicit IReonVXWarpProjector property and is
      /// sent as a table string. _warpSlot has a public property and is sent as an integer;
      /// ResetDefaults sets it to Off but leaves _warpInput unchanged.
      /// </summary>
      DRATEREX.Projector.Warp.WarpInput _warpInput;
      DRATEREX.Projector.Warp.WarpSlot _warpSlot;
		
      /// <summary>
      /// Lamp stages have getters only and no write case, so the Lamp1Status to Lamp4Status replies
      /// are their only source after ResetDefaults sets them to Off.
      /// </summary>
      LampStage _lamp1Stage;
      LampStage _lamp2Stage;
      LampStage _lamp3Stage;
      LampStage _lamp4Stage;

      /// <summary>
      /// Identification strings are filled only from replies. ResetDefaults turns a null into an
      /// empty string but keeps a value already received, so a reset does not erase what the device
      /// reported.
      /// </summary>
      string _swVersion , _fwVersion , _fwVersion3d , _romVersion , _lensVersion , _boardID , _boardID3d , _seqVersion;
      string _lamp1SerialNo , _lamp2SerialNo , _lamp3SerialNo , _lamp4SerialNo;
      string _lamp1Hours , _lamp2Hours , _lamp3Hours , _lamp4Hours;
		/// <summary>
		/// Network settings are held as the raw reply text and written back unchanged, with no
		/// parsing or format check. _lanIP also serves as the address reported to warp clients.
		/// </summary>
		string _controlIP , _controlSubnet;
      string _lanIP , _lanSubnet;

      /// <summary>
      /// Each corner is a System.Drawing.Point whose X and Y are read and written by two separate
      /// commands, so one reply changes one coordinate and leaves the other as it was.
      /// </summary>
      Point _4cornerUL , _4cornerUR , _4cornerLL , _4cornerLR;
      /// <summary>
      /// The four reduced-area points of the BLU edge blend follow the same rule as the corners: X
      /// and Y each have their own command and reply.
      /// </summary>
      Point _edgeBlendBluReducedTLXY1 , _edgeBlendBluReducedTRXY2 , _edgeBlendBluReducedBLXY3 , _edgeBlendBluReducedBRXY4;

      /// <summary>
      /// _input holds an Input2D integer code whether it is written through Input2D or Input3D, and
      /// group input choices store that code directly. _lampMode is written by whichever of
      /// Lamp2Mode or Lamp4Mode is requested.
      /// </summary>
      int _input , _lampMode;
      int _3dSynchOffset;
      int _brightness , _contrast , _hue , _saturation , _sharpness;
      int _redLift , _greenLift , _blueLift;
      int _redGain , _greenGain , _blueGain;
      int _horzPosition , _vertPosition , _horzKeystone , _vertKeystone , _pinBarrel;
      int _rotation , _vgaSamples , _vgaPhase;
      int _pipHposition , _pipVposition;
      int _detail , _scurvePower;
      /// <summary>
      /// Both temperatures come from text replies that are trimmed and parsed in OnCommandSent; a
      /// parse failure leaves the old number in place.
      /// </summary>
      int _inletTemp , _dmdTemp;
		/// <summary>
		/// Lamp power starts at 100 after a reset, while lamp mode starts at 0.
		/// </summary>
		int _lampPower;
      int _lamp1Strikes , _lamp2Strikes , _lamp3Strikes , _lamp4Strikes;

      int _edgeBlendT , _edgeBlendB , _edgeBlendL , _edgeBlendR;
      int _edgeBlendBluT , _edgeBlendBluTL , _edgeBlendBluTR , _edgeBlendBluB , _edgeBlendBluBL , _edgeBlendBluBR , _edgeBlendBluUnblended , _edgeBlendBluML , _edgeBlendBluMR;
      /// <summary>
      /// The array size and set position are appended to every edge-blend category list.
      /// ResetDefaults makes the array 1 by 1 with both set positions at 0.
      /// </summary>
      int _arrayWidth , _arrayHeight , _arrayHSet , _arrayVSet;
 
      /// <summary>
      /// _identify can be set through the write-only Identify property and is refreshed by
      /// Indentify replies. The three DMD flags start true, and every other flag here starts false
      /// after a reset.
      /// </summary>
      bool _ccsEnabled , _dviBoostEq , _3dEnable , _redDMD , _greenDMD , _blueDMD , _identify , _freeze;
      bool _segmentation;
      bool _sizeposEnable , _sizePosAspectLock;
      bool _enableBlanking;
      bool _conditioning;
      bool _controlDHCP , _lanDHCP;

      /// <summary>
      /// _warpFreeze and _warpOverlay round-trip through their own commands. _warpEnabled is held
      /// only in memory through IWarpProjector.WarpEnabled. None of the three is touched by
      /// ResetDefaults.
      /// </summary>
      bool _warpFreeze;
      bool _warpOverlay;
      bool _warpEnabled;

      /// <summary>
      /// The colour-gamut tables are allocated once in Init and the fields are never reassigned.
      /// Replies copy into them and ResetDefaults zeroes them in place, so array references handed
      /// out by McgdData, Tcgd1Data and Tcgd2Data stay current.
      /// </summary>
      float[] _mcgdData , _tcgd1Data , _tcgd2Data;

      int _horzSize , _vertSize;
      /// <summary>
      /// The blanking margins, the blanking flag, _irAddress and _compensation are not assigned in
      /// ResetDefaults. They keep the last value set or read, or the language default of zero on a
      /// new instance.
      /// </summary>
      int _blankingT , _blankingB , _blankingL , _blankingR;
      int _irAddress , _compensation;

      /// <summary>
      /// These sizes fix the array lengths and cap how many reply values are copied. The TCGD reply
      /// swap in OnCommandSent runs only when a reply has exactly TCGD_TABLE_SIZE values.
      /// </summary>
      const int MCGD_TABLE_SIZE = 8;
      const int TCGD_TABLE_SIZE = 14;

      /// <summary>
      /// Fixed TCP port reported to warp clients through IWarpProjector.ConnectionPort; the host
      /// part comes from _lanIP.
      /// </summary>
      const int WARP_IP_PORTNO = 30000;

      /// <summary>
      /// Both constructors run Init after the base constructor, so the model type is set and the
      /// gamut tables exist before any packet is built or reply handled.
      /// </summary>
      public Projector ()
      {
         Init();
      }

      /// <summary>
      /// The information object goes to the base class first; GetCategoryParameters and LampCount
      /// later read lamp counts through Information.
      /// </summary>
      public Projector ( ProjectorInformation information ) : base( information )
      {
         Init();
      }

      /// <summary>
      /// Order matters here: ResetDefaults calls Array.Clear on the three tables, which throws
      /// ArgumentNullException on a null array, so the arrays must be allocated before the reset.
      /// </summary>
      private void Init ()
      {
         // Tells the base class which model this instance represents before any defaults are
         // applied.
         InitModel( ModelType.Titan3303DPortrait );

         _mcgdData = new float[MCGD_TABLE_SIZE];
         _tcgd1Data = new float[TCGD_TABLE_SIZE];
         _tcgd2Data = new float[TCGD_TABLE_SIZE];

         ResetDefaults();
      }

      #region IWarpProjector Members

      /// <summary>
      /// Held only in memory: no command case in this class reads or writes it, and ResetDefaults
      /// leaves it unchanged.
      /// </summary>
      bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
      {
         get
         {
            return _warpEnabled;
         }
         set
         {
            _warpEnabled = value;
         }
      }

      /// <summary>
      /// Fixed answers for warp tools: the ReonVX processor over TCP/IP and, further down, no
      /// overlay support. None of them depends on device state.
      /// </summary>
      DRATEREX.Projector.Warp.WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
      {
			get
			{
				return Warp.WarpProcessor.ReonVX;
			}
      }

      DRATEREX.Projector.Warp.WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
      {
         get
         {
            return Warp.WarpConnectionType.TcpIP;
         }
      }

      bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Returns whatever LAN address was last read or set. After construction with no reply yet
      /// this is an empty string, because ResetDefaults replaces the null.
      /// </summary>
      string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
      {
         get
         {
            return _lanIP;
         }
      }

      int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
      {
         get
         {
            return WARP_IP_PORTNO;
         }
      }

      /// <summary>
      /// No serial link is used for warping, so the getter reports an empty port and assignments
      /// are ignored.
      /// </summary>
      string DRATEREX.Projector.Warp.IWarpProjector.ComPort 
      {
         get
         {
            return string.Empty;
         }
         set
         {
            // do nothing 
         }
      }
      
      #endregion

      /// <summary>
      /// Specifies engine to use for geometric correction
      /// </summary>
      public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
      {
         // Changes only the stored engine; the device sees it when the GeometryEngine command is
         // next written.
         get
         {
            return _geometryEngine;
         }
         set
         {
            _geometryEngine = value;
         }
      }

      #region IReonVXWarpProjector Members

      /// <summary>
      /// Explicit interface member, so callers must cast to IReonVXWarpProjector to reach it. When
      /// written, it is sent as the string at index (int)_warpInput of the WarpInput parameter
      /// table.
      /// </summary>
      DRATEREX.Projector.Warp.WarpInput DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpInput
      {
         get
         {
            return _warpInput;
         }
         set
         {
            _warpInput = value;
         }
      }

      /// <summary>
      /// Only stored here; the WarpOverlay command sends it as a bool and its reply replaces it.
      /// </summary>
      bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpOverlay 
      {
         get
         {
            return _warpOverlay;
         }
         set
         {
            _warpOverlay = value;
         }
      }

      bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpFreeze
      {
         get
         {
            return _warpFreeze;
         }
         set
         {
            _warpFreeze = value;
         }
      }

      #endregion

      #region IGroupProjector Members

      /// <summary>
      /// Changes only the stored flag; the projector sees it when Enable3D is next written.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroup3DEnable ( bool enabled )
      {
         _3dEnable = enabled;
      }

      /// <summary>
      /// Each group setter translates a group-wide enum into this model's enum and stores it. A
      /// value with no case falls through the switch and leaves the field unchanged. For example,
      /// ColourBar becomes TestPattern.SMPTE and Black becomes BlackField.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupTestPattern parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
               _testPattern = TestPattern.AlignmentGrid;
               break;

            case DRATEREX.Projector.Groups.GroupTestPattern.Black:
               _testPattern = TestPattern.BlackField;
               break;

            case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
               _testPattern = TestPattern.CheckerBoard;
               break;

            case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
               _testPattern = TestPattern.SMPTE;
               break;

            case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
               _testPattern = TestPattern.GreyHBars;
               break;

            case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
               _testPattern = TestPattern.GreyVBars;
               break;

            case DRATEREX.Projector.Groups.GroupTestPattern.White:
               _testPattern = TestPattern.WhiteField;
               break;
         }
      }

      /// <summary>
      /// Group getters translate a group value into this model's integer code without looking at
      /// the stored setting, and return -1 when there is no mapping. For example, ColourBar always
      /// yields (int)TestPattern.SMPTE, whatever pattern is stored.
      /// </summary>
      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupTestPattern parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
               return (int)TestPattern.AlignmentGrid;

            case DRATEREX.Projector.Groups.GroupTestPattern.Black:
               return (int)TestPattern.BlackField;

            case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
               return (int)TestPattern.CheckerBoard;

            case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
               return (int)TestPattern.SMPTE;

            case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
               return (int)TestPattern.GreyHBars;

            case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
               return (int)TestPattern.GreyVBars;

            case DRATEREX.Projector.Groups.GroupTestPattern.White:
               return (int)TestPattern.WhiteField;

            default:
               return -1;
			}
      }

      /// <summary>
      /// Stores Input3D codes in _input. Component1 becomes Component and HDMI1 becomes HDMI.
      /// Unmapped group inputs keep the current input.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupInput parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupInput.Component1:
               _input = (int)Input3D.Component;
               break;

            case DRATEREX.Projector.Groups.GroupInput.CVBS1:
               _input = (int)Input3D.CVBS1;
               break;

            case DRATEREX.Projector.Groups.GroupInput.CVBS2:
               _input = (int)Input3D.CVBS2;
               break;

            case DRATEREX.Projector.Groups.GroupInput.DVI:
               _input = (int)Input3D.DVI;
               break;

            case DRATEREX.Projector.Groups.GroupInput.HDMI1:
               _input = (int)Input3D.HDMI;
               break;

            case DRATEREX.Projector.Groups.GroupInput.SDI3G:
               _input = (int)Input3D.SDI3G;
               break;

            case DRATEREX.Projector.Groups.GroupInput.SVideo:
               _input = (int)Input3D.SVideo;
               break;

            case DRATEREX.Projector.Groups.GroupInput.TestPattern:
               _input = (int)Input3D.TestPattern;
               break;

            case DRATEREX.Projector.Groups.GroupInput.VGA:
               _input = (int)Input3D.VGA;
               break;

            case DRATEREX.Projector.Groups.GroupInput.MainDVI:
               _input = (int)Input3D.MainDVI;
               break;

            case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
               _input = (int)Input3D.SubHDMI;
               break;

            case DRATEREX.Projector.Groups.GroupInput.DualPipe:
               _input = (int)Input3D.DualPipe;
               break;
         }
      }

      /// <summary>
      /// Mirrors the input setter's mapping and returns -1 for group inputs that have no Input2D
      /// equivalent.
      /// </summary>
      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupInput parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupInput.Component1:
               return (int)Input3D.Component;

            case DRATEREX.Projector.Groups.GroupInput.CVBS1:
               return (int)Input3D.CVBS1;

            case DRATEREX.Projector.Groups.GroupInput.CVBS2:
               return (int)Input3D.CVBS2;

            case DRATEREX.Projector.Groups.GroupInput.DVI:
               return (int)Input3D.DVI;

            case DRATEREX.Projector.Groups.GroupInput.HDMI1:
               return (int)Input3D.HDMI;

            case DRATEREX.Projector.Groups.GroupInput.SDI3G:
               return (int)Input3D.SDI3G;

            case DRATEREX.Projector.Groups.GroupInput.SVideo:
               return (int)Input3D.SVideo;

            case DRATEREX.Projector.Groups.GroupInput.TestPattern:
               return (int)Input3D.TestPattern;

            case DRATEREX.Projector.Groups.GroupInput.VGA:
               return (int)Input3D.VGA;

            case DRATEREX.Projector.Groups.GroupInput.MainDVI:
               return (int)Input3D.MainDVI;

            case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
               return (int)Input3D.SubHDMI;

            case DRATEREX.Projector.Groups.GroupInput.DualPipe:
               return (int)Input3D.DualPipe;

            default:
               return -1;
			}
      }

      /// <summary>
      /// The four mounting positions map one to one by name. Any other group value keeps the stored
      /// orientation.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupOrientation parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
               _orientation = Orientation.DesktopFront;
               break;

            case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
               _orientation = Orientation.DesktopRear;
               break;

            case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
               _orientation = Orientation.CeilingFront;
               break;

            case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
               _orientation = Orientation.CeilingRear;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupOrientation parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
               return (int)Orientation.DesktopFront;

            case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
               return (int)Orientation.DesktopRear;

            case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
               return (int)Orientation.CeilingFront;

            case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
               return (int)Orientation.CeilingRear;

            default:
               return -1;
			}
      }

      /// <summary>
      /// The seven gamma choices map by name, for example G22 to Gamma.G22. Other values keep the
      /// current gamma.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupGamma parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupGamma.G10:
               _gamma = Gamma.G10;
               break;

            case DRATEREX.Projector.Groups.GroupGamma.G18:
               _gamma = Gamma.G18;
               break;

            case DRATEREX.Projector.Groups.GroupGamma.G20:
               _gamma = Gamma.G20;
               break;

            case DRATEREX.Projector.Groups.GroupGamma.G22:
               _gamma = Gamma.G22;
               break;

            case DRATEREX.Projector.Groups.GroupGamma.G24:
               _gamma = Gamma.G24;
               break;

            case DRATEREX.Projector.Groups.GroupGamma.G26:
               _gamma = Gamma.G26;
               break;

            case DRATEREX.Projector.Groups.GroupGamma.G28:
               _gamma = Gamma.G28;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupGamma parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupGamma.G10:
               return (int)Gamma.G10;

            case DRATEREX.Projector.Groups.GroupGamma.G18:
               return (int)Gamma.G18;

            case DRATEREX.Projector.Groups.GroupGamma.G20:
               return (int)Gamma.G20;

            case DRATEREX.Projector.Groups.GroupGamma.G22:
               return (int)Gamma.G22;

            case DRATEREX.Projector.Groups.GroupGamma.G24:
               return (int)Gamma.G24;

            case DRATEREX.Projector.Groups.GroupGamma.G26:
               return (int)Gamma.G26;

            case DRATEREX.Projector.Groups.GroupGamma.G28:
               return (int)Gamma.G28;

            default:
               return -1;
			}
      }

      /// <summary>
      /// Colour-temperature choices are stored in _gamutTable, not _colorTemp, so this call and the
      /// gamut setter below overwrite the same field.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupColorTemp parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
               _gamutTable = Gamut.C3200K;
               break;

            case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
               _gamutTable = Gamut.C5400K;
               break;

            case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
               _gamutTable = Gamut.C6500K;
               break;

            case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
               _gamutTable = Gamut.C8000K;
               break;

            case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
               _gamutTable = Gamut.C9000K;
               break;
         }
      }

      /// <summary>
      /// Returns the same Gamut codes as the matching entries of the gamut getter, because both map
      /// to one enum.
      /// </summary>
      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupColorTemp parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
               return (int)Gamut.C3200K;

            case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
               return (int)Gamut.C5400K;

            case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
               return (int)Gamut.C6500K;

            case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
               return (int)Gamut.C8000K;

            case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
               return (int)Gamut.C9000K;

            default:
               return -1;
			}
      }

      /// <summary>
      /// Covers the five temperature entries plus HDTV, Peak, SDTV, User1 and User2, all stored in
      /// the shared gamut field.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupGamut parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupGamut.C3200K:
               _gamutTable = Gamut.C3200K;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.C5400K:
               _gamutTable = Gamut.C5400K;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.C6500K:
               _gamutTable = Gamut.C6500K;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.C8000K:
               _gamutTable = Gamut.C8000K;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.C9000K:
               _gamutTable = Gamut.C9000K;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.HDTV:
               _gamutTable = Gamut.HDTV;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.Peak:
               _gamutTable = Gamut.Peak;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.SDTV:
               _gamutTable = Gamut.SDTV;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.User1:
               _gamutTable = Gamut.User1;
               break;

            case DRATEREX.Projector.Groups.GroupGamut.User2:
               _gamutTable = Gamut.User2;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupGamut parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupGamut.C3200K:
               return (int)Gamut.C3200K;

            case DRATEREX.Projector.Groups.GroupGamut.C5400K:
               return (int)Gamut.C5400K;

            case DRATEREX.Projector.Groups.GroupGamut.C6500K:
               return (int)Gamut.C6500K;

            case DRATEREX.Projector.Groups.GroupGamut.C8000K:
               return (int)Gamut.C8000K;

            case DRATEREX.Projector.Groups.GroupGamut.C9000K:
               return (int)Gamut.C9000K;

            case DRATEREX.Projector.Groups.GroupGamut.HDTV:
               return (int)Gamut.HDTV;

            case DRATEREX.Projector.Groups.GroupGamut.Peak:
               return (int)Gamut.Peak;

            case DRATEREX.Projector.Groups.GroupGamut.SDTV:
               return (int)Gamut.SDTV;

            case DRATEREX.Projector.Groups.GroupGamut.User1:
               return (int)Gamut.User1;

            case DRATEREX.Projector.Groups.GroupGamut.User2:
               return (int)Gamut.User2;

            default:
               return -1;
			}
      }

      /// <summary>
      /// Five 3D formats map by name. The value is later sent as a table string, so each Format3D
      /// member used here must have a matching table entry.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupFormat3D parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
               _3dFormat = Format3D.Auto;
               break;

            case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
               _3dFormat = Format3D.FramePack;
               break;

            case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
               _3dFormat = Format3D.Sequential;
               break;

            case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
               _3dFormat = Format3D.SideBySide;
               break;

            case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
               _3dFormat = Format3D.TopAndBottom;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupFormat3D parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
               return (int)Format3D.Auto;

            case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
               return (int)Format3D.FramePack;

            case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
               return (int)Format3D.Sequential;

            case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
               return (int)Format3D.SideBySide;

            case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
               return (int)Format3D.TopAndBottom;

            default:
               return -1;
			}
      }

      /// <summary>
      /// Frame-rate group values X1 to X3 set the frame multiplier, which ResetDefaults starts at
      /// X2.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupFrameRate3D parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
               _3dFrameMultiplier = FrameMultiplier3D.X1;
               break;

            case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
               _3dFrameMultiplier = FrameMultiplier3D.X2;
               break;

            case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
               _3dFrameMultiplier = FrameMultiplier3D.X3;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupFrameRate3D parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
               return (int)FrameMultiplier3D.X1;

            case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
               return (int)FrameMultiplier3D.X2;

            case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
               return (int)FrameMultiplier3D.X3;

            default:
               return -1;
			}
      }

      /// <summary>
      /// The group names carry the micro sign while this model's DarkTime3D names use "us". The
      /// mapping is by value, for example t650µs to t650us.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupDarkTime3D parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
               _3dDarkTime = DarkTime3D.t0us;
               break;

            case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
               _3dDarkTime = DarkTime3D.t650us;
               break;

            case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
               _3dDarkTime = DarkTime3D.t1300us;
               break;
             
            case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
               _3dDarkTime = DarkTime3D.t7500us;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupDarkTime3D parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
               return (int)DarkTime3D.t0us;

            case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
               return (int)DarkTime3D.t650us;

            case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
               return (int)DarkTime3D.t1300us;

            case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
               return (int)DarkTime3D.t7500us;

            default:
               return -1;
			}
      }

      /// <summary>
      /// Only Left and Right exist; other values leave the dominance unchanged. The value is later
      /// sent as a table string.
      /// </summary>
      void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter ( DRATEREX.Projector.Groups.GroupDominance3D parameter )
      {
         switch ( parameter )
         {
            case DRATEREX.Projector.Groups.GroupDominance3D.Left:
               _3dDominance = Dominance3D.Left;
               break;

            case DRATEREX.Projector.Groups.GroupDominance3D.Right:
               _3dDominance = Dominance3D.Right;
               break;
         }
      }

      int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter ( DRATEREX.Projector.Groups.GroupDominance3D parameter )
      {
			switch ( parameter )
			{
            case DRATEREX.Projector.Groups.GroupDominance3D.Left:
               return (int)Dominance3D.Left;

            case DRATEREX.Projector.Groups.GroupDominance3D.Right:
               return (int)Dominance3D.Right;

            default:
               return -1;
			}
      }

      #endregion

      /// <summary>
      /// Two TCGD tables are exposed, matching Tcgd1Data and Tcgd2Data.
      /// </summary>
      public int TcgdCount
      {
         get
         {
            return 2;
         }
      }

      /// <summary>
      /// Returns the live array, not a copy, so a caller's edits change what the next MCGDData
      /// write sends.
      /// </summary>
      public float[] McgdData
      {
         get
         {
            return _mcgdData;
         }
      }

      /// <summary>
      /// Also the live array. Entries 6-7 and 12-13 hold the swapped pairs from the last full
      /// 14-value reply.
      /// </summary>
      public float[] Tcgd1Data
      {
         get
         {
            return _tcgd1Data;
         }
      }

      /// <summary>
      /// Same sharing and swap rules as Tcgd1Data, for the second table.
      /// </summary>
      public float[] Tcgd2Data
      {
         get
         {
            return _tcgd2Data;
         }
      }

      /// <summary>
      /// Update the model to match commands sent to the projector
      /// </summary>
      /// <param name="sender">Command sender</param>
      /// <param name="e">Command response data</param>
      protected override void OnCommandSent ( object sender , ConnectionDataEventArgs e )
		{
         // Only successful data replies update the model. Error and non-data packets skip the
         // switch but still reach the base handler at the end.
         if ( e.Response.IsDataPacket && !e.Response.IsError )
         {
            // Each case decodes the reply as an int, bool, string, float list or table enum,
            // matching how CreateWritePackets encodes that command. Commands with no case are
            // ignored here.
            switch ( e.Response.Command )
            {
               // Replies come back under Input, while writes go out as Input2D or Input3D; both
               // directions carry the same integer code.
               case ProjectorCommand.Input:
                  _input = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.TestPattern:
                  _testPattern = (TestPattern)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Brightness:
                  _brightness = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Contrast:
                  _contrast = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Gamma:
                  _gamma = (Gamma)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Hue:
                  _hue = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Saturation:
                  _saturation = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.BlackLevelOffset:
                  _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Sharpness:
                  _sharpness = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.ColorTemp:
                  _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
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

               case ProjectorCommand.RedGain:
                  _redGain = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.GreenGain:
                  _greenGain = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.BlueGain:
                  _blueGain = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.AspectRatio:
                  _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.HPosition:
                  _horzPosition = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.VPosition:
                  _vertPosition = e.Response.GetIntegerValue();
                  break;

               // The reply integer is cast straight to the enum, so an unknown code is stored as
               // an unnamed enum value rather than rejected.
               case ProjectorCommand.GeometryEngine:
                  _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue();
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

               // Each corner reply sets one coordinate of the stored Point in place; the other
               // coordinate keeps its previous value until its own reply arrives.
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

               case ProjectorCommand.Rotation:
                  _rotation = e.Response.GetIntegerValue();
                  break;

                  // The warp slot arrives as an integer and is cast to WarpSlot without a range
                  // check.
                  case ProjectorCommand.WarpSlot:
                  _warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue();
                  break;

               // The 3D enable flag is decoded as a bool, the same form in which
               // CreateWritePackets sends it.
               case ProjectorCommand.Enable3D:
                  _3dEnable = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.FrameMultiplier3D:
                  _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                  break;

               // Format3D replies carry text that GetEnumValue matches against the same table
               // CreateWritePackets indexes. The write side picks the string at the enum's integer
               // index, so enum values and table positions must agree for a setting to round-trip.
               case ProjectorCommand.Format3D:
                  _3dFormat = (Format3D)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.Format3D ) );
                  break;

               case ProjectorCommand.DarkTime3D:
                  _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.SynchOffset3D:
                  _3dSynchOffset = e.Response.GetIntegerValue();
                  break;

               // Polarity and dominance use the same table lookup as the 3D format, each with its
               // own parameter table.
               case ProjectorCommand.SynchPolarity3D:
                  _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.SynchPolarity3D ) );
                  break;

               case ProjectorCommand.Dominance3D:
                  _3dDominance = (Dominance3D)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.Dominance3D ) );
                  break;

               // LampMode replies fill _lampMode, which is sent back by whichever of Lamp2Mode or
               // Lamp4Mode is requested.
               case ProjectorCommand.LampMode:
                  _lampMode = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.LampPower:
                  _lampPower = e.Response.GetIntegerValue();
                  break;

               // Lamp hours are kept as the reply text without parsing, while the start counts
               // below are stored as integers.
               case ProjectorCommand.Lamp1Hours:
                  _lamp1Hours = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp2Hours:
                  _lamp2Hours = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp3Hours:
                  _lamp3Hours = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp4Hours:
                  _lamp4Hours = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp1Starts:
                  _lamp1Strikes = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Lamp2Starts:
                  _lamp2Strikes = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Lamp3Starts:
                  _lamp3Strikes = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Lamp4Starts:
                  _lamp4Strikes = e.Response.GetIntegerValue();
                  break;

               // Serial numbers replace the empty strings set by ResetDefaults once a reply
               // arrives.
               case ProjectorCommand.Lamp1Serial:
                  _lamp1SerialNo = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp2Serial:
                  _lamp2SerialNo = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp3Serial:
                  _lamp3SerialNo = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.Lamp4Serial:
                  _lamp4SerialNo = e.Response.GetStringValue();
                  break;

               // Orientation is cast from the reply integer, the same code the group orientation
               // getter returns.
               case ProjectorCommand.Orientation:
                  _orientation = (Orientation)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.DviBoostEq:
                  _dviBoostEq = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.DigitalColorSpace:
                  _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.DigitalRange:
                  _digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.DviPort:
                  _dviPort = (DviPort)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.ComponentColorSpace:
                  _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                  break;

			   	case ProjectorCommand.ComponentSyncType:
					   _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
  					   break;

               case ProjectorCommand.Stream3GSDI:
                  _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                  break;

               // Shutter and Power are base-class properties, not private fields, so these replies
               // and GetStatusSettings update the same state.
               case ProjectorCommand.Shutter:
                  Shutter = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.Power:
                  Power = e.Response.GetBoolValue();
                  break;

               // Version and board strings are only ever filled from replies; no write case uses
               // them.
               case ProjectorCommand.SoftwareVersion:
                  _swVersion = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.BoardID:
                  _boardID = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.FirmwareVersion:
                  _fwVersion = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.FactoryROMVersion:
                  _romVersion = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.LensVersion:
                  _lensVersion = e.Response.GetStringValue();
                  break;

              	case ProjectorCommand.BoardID3D:
                  _boardID3d = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.FirmwareVersion3D:
                  _fwVersion3d = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.SequenceVersion:
                  _seqVersion = e.Response.GetStringValue();
                  break;

               // Each colour DMD flag arrives as a bool and starts true after a reset.
               case ProjectorCommand.RedDmd:
                  _redDMD = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.GreenDmd:
                  _greenDMD = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.BlueDmd:
                  _blueDMD = e.Response.GetBoolValue();
                  break;

               // Copies at most eight values into the existing array. A longer reply is cut to
               // eight, and a shorter one overwrites only the leading entries: a 5-value reply
               // keeps entries 5 to 7 from before.
               case ProjectorCommand.MCGDData:
                  float[] mcgd = e.Response.GetFloatValues(',');
                  Array.Copy( mcgd, _mcgdData, Math.Min( mcgd.Length, MCGD_TABLE_SIZE ));
                  break;

               case ProjectorCommand.TCGD1Data:
                  float[] tcgd1 = e.Response.GetFloatValues(',');

                  // When exactly 14 values arrive, the pair at positions 6-7 is exchanged with the
                  // pair at 12-13 before storing. A reply a0..a13 is stored as a0..a5, a12, a13,
                  // a8..a11, a6, a7. Replies of any other length are copied unswapped.
                  if ( tcgd1.Length == TCGD_TABLE_SIZE )
                  {
                     float w6 = tcgd1[6];
                     float w7 = tcgd1[7];
                     tcgd1[6] = tcgd1[12];
                     tcgd1[7] = tcgd1[13];
                     tcgd1[12] = w6;
                     tcgd1[13] = w7;
                  }

                  // The copy is capped at 14 entries, so a longer reply is cut off and a shorter
                  // one leaves the tail of the table unchanged.
                  Array.Copy( tcgd1, _tcgd1Data, Math.Min( tcgd1.Length, TCGD_TABLE_SIZE ));
                  break;

               // Same exact-length swap and capped copy as TCGD1, applied to the second table.
               case ProjectorCommand.TCGD2Data:
                  float[] tcgd2 = e.Response.GetFloatValues(',');

                  if ( tcgd2.Length == TCGD_TABLE_SIZE )
                  {
                     float w6 = tcgd2[6];
                     float w7 = tcgd2[7];
                     tcgd2[6] = tcgd2[12];
                     tcgd2[7] = tcgd2[13];
                     tcgd2[12] = w6;
                     tcgd2[13] = w7;
                  }

                  Array.Copy( tcgd2, _tcgd2Data, Math.Min( tcgd2.Length, TCGD_TABLE_SIZE ));
                  break;

               // Gamut replies replace the same field the group colour-temperature and gamut
               // setters write.
               case ProjectorCommand.Gamut:
                  _gamutTable = (Gamut)e.Response.GetIntegerValue();
                  break;

               // Formatter pattern text is mapped through its parameter table, like the 3D format.
               case ProjectorCommand.FormatterPattern:
                  _formatterPattern = (FormatterPattern)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.FormatterPattern ) );
                  break;

               // Updates the identify flag even though the Identify property has no getter to show
               // it.
               case ProjectorCommand.Indentify:
                  _identify = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.Freeze:
                  _freeze = e.Response.GetBoolValue();
                  break;

               // The temperature reply is text. Everything from the first '?' on is dropped before
               // parsing, so "41?" gives 41, and a reply with no '?' is parsed whole.
               case ProjectorCommand.InLetTemp:
                  string st = e.Response.GetStringValue();

                  int et = st.IndexOf( '?');

                  // int.Parse throws on empty or non-numeric text, for example when the '?' is the
                  // first character. The catch keeps the previous temperature instead of aborting
                  // the reply handling.
                  try
                  {
                     if ( et >= 0 )
                     {
                        _inletTemp = int.Parse( st.Substring( 0, et ));
                     }
                     else
                     {
                        _inletTemp = int.Parse( st );
                     }
                  }
                  catch
                  {
                     // do not update the value
                  }
                  break;

               // Same trimming and parsing as the inlet temperature, writing _dmdTemp instead.
               case ProjectorCommand.DMDTemp:
                  string sd = e.Response.GetStringValue();

                  int ed = sd.IndexOf( '?');

                  try
                  {
                     if ( ed >= 0 )
                     {
                        _dmdTemp = int.Parse( sd.Substring( 0, ed ));
                     }
                     else
                     {
                        _dmdTemp = int.Parse( sd );
                     }
                  }
                  catch
                  {
                     // do not update the value
                  }
                  break;

               // The four edge-blend widths are plain integers, read and written with no range
               // check.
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

               // The BLU region levels are stored as integers exactly as received; each of the
               // nine regions has its own command.
               case ProjectorCommand.EdgeBlendBLUBottom:
                  _edgeBlendBluB = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUBottomLeft:
                  _edgeBlendBluBL = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUBottomRight:
                  _edgeBlendBluBR = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUUnBlended:
                  _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                  _edgeBlendBluML = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUMiddleRight:
                  _edgeBlendBluMR = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUTop:
                  _edgeBlendBluT = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUTopLeft:
                  _edgeBlendBluTL = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUTopRight:
                  _edgeBlendBluTR = e.Response.GetIntegerValue();
                  break;

               // The reduced-area corners follow the same rule as the 4-corner geometry: each
               // reply sets one coordinate of the stored Point.
               case ProjectorCommand.EdgeBlendBLUX1:
                  _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUY1:
                  _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUX2:
                  _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUY2:
                  _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUX3:
                  _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUY3:
                  _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUX4:
                  _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.EdgeBlendBLUY4:
                  _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                  break;

               // Blending mode is cast from the reply integer and starts Off after a reset.
               case ProjectorCommand.EdgeBlendBlending:
                  _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Segmentation:
                  _segmentation = e.Response.GetBoolValue();
                  break;

               // Array size and set position replies update the values that every edge-blend
               // category also offers.
               case ProjectorCommand.ArrayHeight:
                  _arrayHeight = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.ArrayWidth:
                  _arrayWidth = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.ArrayHSet:
                  _arrayHSet = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.ArrayVSet:
                  _arrayVSet = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.VGASamples:
                  _vgaSamples = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.VGAPhase:
                  _vgaPhase = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Overscan:
                  _overScan = (Overscan)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.PipInput:
                  _pipInput = (PipInput)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.PipMode:
                  _pipMode = (PipMode)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.PipSize:
                  _pipSize = (PipSize)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.PipPosition:
                  _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.PipHPosition:
                  _pipHposition = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.PipVPosition:
                  _pipVposition = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.SystemConfig:
                  _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Detail:
                  _detail = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.LumaSharpness:
                  _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                  break;

              	case ProjectorCommand.ChromaSharpness:
                  _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                  break;

              	case ProjectorCommand.RecursiveNR:
                  _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.MosquitoNR:
                  _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                  break;

               // CCS is carried as an integer, and only 1 counts as enabled, so 0, 2 or any other
               // value reads as false. Writes send 1 or 0 to match.
               case ProjectorCommand.CCSEnabled:
                  _ccsEnabled = e.Response.GetIntegerValue() == 1;
                  break;

               // Latency replies fill _displayMode, which backs the Latency property.
               case ProjectorCommand.Latency:
                  _displayMode = (Latency)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.SCurvePower:
                  _scurvePower = e.Response.GetIntegerValue();
                  break;

               // Lamp status replies are the only source of the lamp stages; there is no write
               // case for them.
               case ProjectorCommand.Lamp1Status:
                  _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Lamp2Status:
                  _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Lamp3Status:
                  _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Lamp4Status:
                  _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                  break;

               // The size and position enable flag and the aspect lock are bools; the scope
               // between them is a name from its value list on replies.
               case ProjectorCommand.SizePosEnable:
                  _sizeposEnable = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.SizePosScope:
                  _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                  break;

               case ProjectorCommand.SizePosAspectLock:
                  _sizePosAspectLock = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.HSize:
                  _horzSize = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.VSize:
                  _vertSize = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.BlankingEnable:
                  _enableBlanking = e.Response.GetBoolValue();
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

               // IR address and compensation replies update values that ResetDefaults leaves
               // alone.
               case ProjectorCommand.IRAddress:
                  _irAddress = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.CompensationMode:
                  _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                  break;

               case ProjectorCommand.Compensation:
                  _compensation = e.Response.GetIntegerValue();
                  break;

               case ProjectorCommand.Conditioning:
                  _conditioning = e.Response.GetBoolValue();
                  break;

               // Vertical mode text is mapped through its parameter table, the same one the write
               // path indexes.
               case ProjectorCommand.VerticalMode:
                  _verticalMode = (VerticalMode)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.VerticalMode ) );
                  break;

               // Network settings are stored as the reply text with no validation; the LAN address
               // also feeds the warp connection.
               case ProjectorCommand.ControlIP:
                  _controlIP = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.ControlSubnet:
                  _controlSubnet = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.ControlDHCP:
                  _controlDHCP = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.LanIP:
                  _lanIP = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.LanSubnet:
                  _lanSubnet = e.Response.GetStringValue();
                  break;

               case ProjectorCommand.LanDHCP:
                  _lanDHCP = e.Response.GetBoolValue();
                  break;

               // Warp freeze and overlay arrive as bools; warp input uses a table lookup like the
               // 3D format.
               case ProjectorCommand.WarpFreeze:
                  _warpFreeze = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.WarpOverlay:
                  _warpOverlay = e.Response.GetBoolValue();
                  break;

               case ProjectorCommand.WarpInput:
                  _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.WarpInput ));
                  break;
            }
         }

         // The base handler runs for every reply, including errors and ignored commands. It runs
         // after the fields are updated, so anything it triggers already sees the new values.
         base.OnCommandSent( sender , e );
		}

      /// <summary>
      /// Update the various model settings to their default values
      /// </summary>
      public void ResetDefaults ()
      {
         // Sets settings to fixed start values without contacting the device. The projector only
         // changes if these values are later written. Fields not assigned here, such as blanking,
         // IR address, compensation, DHCP flags, identify, freeze and the warp flags, keep their
         // current values.
         _3dFrameMultiplier = FrameMultiplier3D.X2;
         _formatterPattern = FormatterPattern.White;
         _blackLevelOffset = BlackLevelOffset.IRE;
         _digitalColorSpace = DigitalColorSpace.RGB;
         _digitalRange = DigitalRange.Full;
         _componentColorSpace = ComponentColorSpace.RGB;
         _componentMode = ComponentSyncType.ThreeWire;

         _3dSynchPolarity = SynchPolarity3D.Positive;
         _displayMode = Latency.LowLatency;
         _edgeBlendBlending = EdgeBlendBlending.Off;
         _3dDominance = Dominance3D.Left;
         _3dFormat = Format3D.Auto;
         _3dDarkTime = DarkTime3D.t0us;
         _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
         // The model's test pattern starts at grey vertical bars and its colour temperature at
         // 5500K, separate from the Peak gamut table.
         _testPattern = TestPattern.GreyVBars;
         _colorTemp = ColorTemp.C5500K;
         _aspectRatio = AspectRatio.Source;
         _orientation = Orientation.DesktopFront;
         _dviPort = DviPort.Digital;
         _overScan = Overscan.P0;
         _pipInput = PipInput.Composite1;
         _pipMode = PipMode.Off;
         _pipSize = PipSize.Small;
         _pipPosition = PipPosition.TopLeft;
         _systemConfig = SystemConfig.PIP;
         _3gsdiStream = Stream3GSDI.Stream1;
         _gamutTable = Gamut.Peak;

         _ltiLevel = LumaSharpness.Off;
         _ctiLevel = ChromaSharpness.Off;
         _trnrLevel = RecursiveNR.Off;
         _mnrLevel = MosquitoNR.Off;

         _4cornerUL = Point.Empty;
         _4cornerUR = Point.Empty;
         _4cornerLL = Point.Empty;
         _4cornerLR = Point.Empty;

         _edgeBlendBluReducedTLXY1 = Point.Empty;
         _edgeBlendBluReducedTRXY2 = Point.Empty;
         _edgeBlendBluReducedBLXY3 = Point.Empty;
         _edgeBlendBluReducedBRXY4 = Point.Empty;

         // The input starts as the CVBS1 code, and all picture, colour, geometry and VGA
         // integers start at 0.
         _input = (int)Input2D.CVBS1;
         _lampMode = 0;
         _3dSynchOffset = 0;
         _brightness = 0;
         _contrast = 0;
         _gamma = Gamma.G10;
         _hue = 0;
         _saturation = 0;
         _sharpness = 0;
         _redLift = 0;
         _greenLift = 0;
         _blueLift = 0;
         _redGain = 0;
         _greenGain = 0;
         _blueGain = 0;
         _horzPosition = 0;
         _vertPosition = 0;
         _horzKeystone = 0;
         _vertKeystone = 0;
         _pinBarrel = 0;
         _rotation = 0;
         _vgaSamples = 0;
         _vgaPhase = 0;
         // The PIP position starts at 50 on both axes, while the picture size further down starts
         // at 100.
         _pipHposition = 50;
         _pipVposition = 50;
         _detail = 0;
         _scurvePower = 0;
         _warpSlot  = DRATEREX.Projector.Warp.WarpSlot.Off;
         _inletTemp = 0;
         _dmdTemp = 0;
			// Lamp power starts at 100, and all lamp start counts are zeroed, although hours and
			// serials are kept.
			_lampPower = 100;
         _lamp1Strikes = 0;
         _lamp2Strikes = 0;
         _lamp3Strikes = 0;
         _lamp4Strikes = 0;
         _edgeBlendT = 0;
         _edgeBlendB = 0;
         _edgeBlendL = 0;
         _edgeBlendR = 0;
         _edgeBlendBluT = 0;
         _edgeBlendBluTL = 0;
         _edgeBlendBluTR = 0;
         _edgeBlendBluB = 0;
         _edgeBlendBluBL = 0;
         _edgeBlendBluBR = 0;
         _edgeBlendBluUnblended = 0;
         _edgeBlendBluML = 0;
         _edgeBlendBluMR = 0;
         // The edge-blend array starts as 1 by 1 with set positions 0, and every blend width and
         // region level starts at 0.
         _arrayWidth = 1;
         _arrayHeight = 1;
         _arrayHSet = 0;
         _arrayVSet = 0;
         _ccsEnabled = false;
         _dviBoostEq = false;
         _3dEnable = false;
         // All three colour DMD flags start enabled, unlike the other flags, which start false.
         _redDMD = true;
         _greenDMD = true;
         _blueDMD = true;
         _segmentation = false;
         _lamp1Stage = LampStage.Off;
         _lamp2Stage = LampStage.Off;
         _lamp3Stage = LampStage.Off;
         _lamp4Stage = LampStage.Off;
         _sizeposEnable = false;
         _sizePosScope = SizePosScope.Global;
         // Aspect lock starts on, and both size values start at 100 with global scope.
         _sizePosAspectLock = true;
         _horzSize = 100;
         _vertSize = 100;
         _verticalMode = VerticalMode.Vertical;

         // Identification and network strings are replaced only when null. A reset therefore keeps
         // values already read, while getters and packets never see null after construction.
         if ( _swVersion == null )
         {
            _swVersion = string.Empty;
         }

         if ( _fwVersion == null )
         {
            _fwVersion = string.Empty;
         }

         if ( _fwVersion3d == null )
         {
            _fwVersion3d = string.Empty;
         }

         if ( _romVersion == null )
         {
            _romVersion = string.Empty;
         }

         if ( _lensVersion == null )
         {
            _lensVersion = string.Empty;
         }

         if ( _boardID == null )
         {
            _boardID = string.Empty;
         }

         if ( _boardID3d == null )
         {
            _boardID3d = string.Empty;
         }

         if ( _seqVersion == null )
         {
            _seqVersion = string.Empty;
         }

         if ( _lamp1SerialNo == null )
         {
            _lamp1SerialNo = string.Empty;
         }

         if ( _lamp2SerialNo == null )
         {
            _lamp2SerialNo = string.Empty;
         }

         if ( _lamp3SerialNo == null )
         {
            _lamp3SerialNo = string.Empty;
         }

         if ( _lamp4SerialNo == null )
         {
            _lamp4SerialNo = string.Empty;
         }

         if ( _lamp1Hours == null )
         {
            _lamp1Hours = string.Empty;
         }

         if ( _lamp2Hours == null )
         {
				_lamp2Hours = string.Empty;
         }

         if ( _lamp3Hours == null )
         {
            _lamp3Hours = string.Empty;
         }

         if ( _lamp4Hours == null )
         {
				_lamp4Hours = string.Empty;
         }

         if ( _controlIP == null )
			{
				_controlIP = string.Empty;
			}

			if ( _controlSubnet == null )
			{
				_controlSubnet = string.Empty;
			}

         if ( _lanIP == null )
         {
            _lanIP = string.Empty;
         }

         if ( _lanSubnet == null )
         {
            _lanSubnet = string.Empty;
         }

         // Zeroes the tables in place rather than reallocating them, so arrays already handed out
         // through McgdData and the Tcgd properties reflect the reset.
         Array.Clear( _mcgdData , 0 , _mcgdData.Length );
         Array.Clear( _tcgd1Data , 0 , _tcgd1Data.Length );
         Array.Clear( _tcgd2Data , 0 , _tcgd2Data.Length );
      }

      /// <summary>
      /// Retrieve the list of parameters that are supported by the model by category
      /// </summary>
      /// <param name="category">Category to get the commands for</param>
      /// <returns>List of commands applicable to this model for the category</returns>
      public override List<ProjectorCommand> GetCategoryParameters ( CommandCategory category )
      {
         // Most categories come straight from ProjectorParameters. SystemConfig, Lamps, Input, the
         // edge-blend categories and Information are replaced or adjusted for this model.
         List<ProjectorCommand> items = null;

         switch ( category )
         {
            // SystemConfig is narrowed to the single SystemConfig command.
            case CommandCategory.SystemConfig:
               items = new List<ProjectorCommand>( new ProjectorCommand[] { ProjectorCommand.SystemConfig });
               break;

            case CommandCategory.Lamps:
               // The lamp list grows with Information.LampCount. One lamp or fewer uses Lamp2Mode
               // with lamp 1 data, two lamps add lamp 2 data, and three or more use Lamp4Mode with
               // all four lamps. A count of 3 falls into that last branch.
               if ( Information.LampCount <= 1 )
               {
                  items = new List<ProjectorCommand>( new ProjectorCommand[] {           
                     ProjectorCommand.Lamp2Mode,
                     ProjectorCommand.LampPower,
                     ProjectorCommand.CompensationMode,
                     ProjectorCommand.Compensation,
                     ProjectorCommand.Conditioning,
                     ProjectorCommand.Lamp1Hours,
                     ProjectorCommand.Lamp1Starts,
                     ProjectorCommand.Lamp1Serial});
               }
               else if ( Information.LampCount <= 2 )
               {
                  items = new List<ProjectorCommand>( new ProjectorCommand[] {           
                     ProjectorCommand.Lamp2Mode,
                     ProjectorCommand.LampPower,
                     ProjectorCommand.CompensationMode,
                     ProjectorCommand.Compensation,
                     ProjectorCommand.Conditioning,
                     ProjectorCommand.Lamp1Hours,
                     ProjectorCommand.Lamp2Hours,
                     ProjectorCommand.Lamp1Starts,
                     ProjectorCommand.Lamp2Starts,
                     ProjectorCommand.Lamp1Serial,
                     ProjectorCommand.Lamp2Serial});
               }
               else
               {
                  items = new List<ProjectorCommand>( new ProjectorCommand[] {           
                     ProjectorCommand.Lamp4Mode,
                     ProjectorCommand.LampPower,
                     ProjectorCommand.CompensationMode,
                     ProjectorCommand.Compensation,
                     ProjectorCommand.Conditioning,
                     ProjectorCommand.Lamp1Hours,
                     ProjectorCommand.Lamp2Hours,
                     ProjectorCommand.Lamp3Hours,
                     ProjectorCommand.Lamp4Hours,
                     ProjectorCommand.Lamp1Starts,
                     ProjectorCommand.Lamp2Starts,
                     ProjectorCommand.Lamp3Starts,
                     ProjectorCommand.Lamp4Starts,
                     ProjectorCommand.Lamp1Serial,
                     ProjectorCommand.Lamp2Serial,
                     ProjectorCommand.Lamp3Serial,
                     ProjectorCommand.Lamp4Serial});
               }
               // Each lamp branch builds a fresh list, so the caller may change it freely.
               break;

            case CommandCategory.Input:
               // Is3DProjector returns true for this model, so this check picks Input3D with
               // TestPattern.
               if ( !Is3DProjector )
               {
                  items = new List<ProjectorCommand>( new ProjectorCommand[] { ProjectorCommand.Input2D , ProjectorCommand.TestPattern });
               }
               else
               {
                  items = new List<ProjectorCommand>( new ProjectorCommand[] { ProjectorCommand.Input3D , ProjectorCommand.TestPattern });
               }
               break;

            // The three edge-blend categories take the list from ProjectorParameters and extend it
            // in place with Add, putting the four array commands at the end.
            case CommandCategory.EdgeBlendWidth:
					case CommandCategory.EdgeBlendBLU:
					case CommandCategory.EdgeBlendBLUR:
               items = ProjectorParameters.GetParameters( category );
               items.Add( ProjectorCommand.ArrayWidth );
               items.Add( ProjectorCommand.ArrayHeight );
               items.Add( ProjectorCommand.ArrayVSet );
               items.Add( ProjectorCommand.ArrayHSet );
               break;

            // Serial entries are removed for lamps the projector lacks. A count below 4 drops
            // lamp 4, a count below 3 also drops lamp 3, and a count below 2 also drops lamp 2.
            // With a count of 1 only Lamp1Serial remains. Remove on a missing entry does nothing.
            case CommandCategory.Information:
               items = ProjectorParameters.GetParameters( category );
               if ( Information.LampCount < 4 )
               {
                  items.Remove( ProjectorCommand.Lamp4Serial );
               }
               if ( Information.LampCount < 3 )
               {
                  items.Remove( ProjectorCommand.Lamp3Serial );
               }

               if ( Information.LampCount < 2 )
               {
                  items.Remove( ProjectorCommand.Lamp2Serial );
               }
               break;

            // All other categories use the shared list for that category unchanged.
            default:
               items = ProjectorParameters.GetParameters( category );
               break;
         }

         return items;
      }

      /// <summary>
      /// Retrieve the list of parameters by combining the included flags
      /// </summary>
      /// <param name="flags">Flags to specify commands to be retrieved</param>
      /// <returns>List of commands that match the flags</returns>
      public override List<ProjectorCommand> GetParameters ( ParameterFlags flags )
      {
         // No model-specific filtering: the flags go straight to ProjectorParameters.
         return ProjectorParameters.GetParameters( flags );
      }

      /// <summary>
      /// Create the command packets needed to read parameters from the projector
      /// </summary>
      /// <param name="parameters">List of commands to create packets form</param>
      /// <returns>Array of DataPackets to read the specified commands</returns>
      protected override DataPacket[] CreateReadPackets ( ProjectorCommand[] parameters )
      {
         // Builds one request packet per readable command, in the order given. Write-only commands
         // are skipped, so three commands with one write-only yield two packets.
         List<DataPacket> items = new List<DataPacket>();

         for ( int e = 0 ; e < parameters.Length ; e++ )
         {
            // The packet uses the Command from this ParameterInfo entry, looked up by the
            // requested command.
            ParameterInfo parameter = ProjectorParameters.Parameters[parameters[e]];

            if ( !parameter.WriteOnly )
            {
               // A request carries only the command and the MAC address, with no value; the reply
               // is handled later by OnCommandSent.
               items.Add( new DataPacket( parameter.Command , MAC ));
            }
         }

         return items.ToArray();
      }

      /// <summary>
      /// Create the command packets needed to write parameters to the projector
      /// </summary>
      /// <param name="parameters">List of commands to create packets for</param>
      /// <returns>Array of DataPackets to write the specified commands</returns>
      protected override DataPacket[] CreateWritePackets ( ProjectorCommand[] parameters )
		{
         // Builds one packet per writable command from the current field values, so callers set
         // properties first and then request the commands. Read-only commands and commands with no
         // case below produce no packet.
         List<DataPacket> items = new List<DataPacket>();
         
         for ( int e = 0 ; e < parameters.Length ; e++ )
			{
            ParameterInfo parameter = ProjectorParameters.Parameters[parameters[e]];

            // Read-only parameters are dropped before the switch, so no value is built for them.
            if ( !parameter.ReadOnly )
            {
               DataPacket packet = null;
               // The value type used in each case, whether int, bool or string, decides how
               // DataPacket encodes it and mirrors how OnCommandSent decodes the reply.
               switch ( parameters[e] )
               {
                  // Input2D and Input3D share _input, so both send the same integer code.
                  case ProjectorCommand.Input2D:
                  case ProjectorCommand.Input3D:
                     packet = new DataPacket(parameter.Command,_input , MAC );
                     break;

                  case ProjectorCommand.TestPattern:
                     // Enum settings in plain cases like this one are sent as their integer code,
                     // the same code the matching reply is cast back from.
                     packet = new DataPacket(parameter.Command,(int)_testPattern , MAC );
                     break;

                  case ProjectorCommand.Brightness:
                     packet = new DataPacket(parameter.Command,_brightness , MAC );
                     break;

                  case ProjectorCommand.Contrast:
                     packet = new DataPacket(parameter.Command,_contrast , MAC );
                     break;

                  case ProjectorCommand.Gamma:
                     packet = new DataPacket(parameter.Command,(int)_gamma , MAC );
                     break;

                  case ProjectorCommand.Hue:
                     packet = new DataPacket(parameter.Command,_hue , MAC );
                     break;

                  case ProjectorCommand.Saturation:
                     packet = new DataPacket(parameter.Command,_saturation , MAC );
                     break;

                  case ProjectorCommand.BlackLevelOffset:
                     packet = new DataPacket(parameter.Command,(int)_blackLevelOffset , MAC );
                     break;

                  case ProjectorCommand.Sharpness:
                     packet = new DataPacket(parameter.Command,_sharpness , MAC );
                     break;

                  case ProjectorCommand.ColorTemp:
                     packet = new DataPacket(parameter.Command,(int)_colorTemp , MAC );
                     break;

                  case ProjectorCommand.RedLift:
                     packet = new DataPacket(parameter.Command,_redLift , MAC );
                     break;

                  case ProjectorCommand.GreenLift:
                     packet = new DataPacket(parameter.Command,_greenLift , MAC );
                     break;

                  case ProjectorCommand.BlueLift:
                     packet = new DataPacket(parameter.Command,_blueLift , MAC );
                     break;

                  case ProjectorCommand.RedGain:
                     packet = new DataPacket(parameter.Command,_redGain , MAC );
                     break;

                  case ProjectorCommand.GreenGain:
                     packet = new DataPacket(parameter.Command,_greenGain , MAC );
                     break;

                  case ProjectorCommand.BlueGain:
                     packet = new DataPacket(parameter.Command,_blueGain , MAC );
                     break;

                  case ProjectorCommand.AspectRatio:
                     packet = new DataPacket(parameter.Command,(int)_aspectRatio , MAC );
                     break;

             	   case ProjectorCommand.HPosition:
                     packet = new DataPacket(parameter.Command,_horzPosition , MAC );
                     break;

               	case ProjectorCommand.VPosition:
                     packet = new DataPacket(parameter.Command,_vertPosition , MAC );
                     break;

               	case ProjectorCommand.GeometryEngine:
                     packet = new DataPacket(parameter.Command,(int)_geometryEngine , MAC );
                     break;

               	case ProjectorCommand.HKeyStone:
                     packet = new DataPacket(parameter.Command,_horzKeystone , MAC );
                     break;

               	case ProjectorCommand.VKeyStone:
                     packet = new DataPacket(parameter.Command,_vertKeystone , MAC );
                     break;

               	case ProjectorCommand.PinBarrel:
                     packet = new DataPacket(parameter.Command,_pinBarrel , MAC );
                     break;

                  // Each corner coordinate is sent as its own packet; writing a whole corner takes
                  // both the X and the Y command.
                  case ProjectorCommand.Corner4ULX:
                     packet = new DataPacket(parameter.Command,_4cornerUL.X , MAC );
                     break;

                  case ProjectorCommand.Corner4ULY:
                     packet = new DataPacket(parameter.Command,_4cornerUL.Y , MAC );
                     break;

                  case ProjectorCommand.Corner4URX:
                     packet = new DataPacket(parameter.Command,_4cornerUR.X , MAC );
                     break;

                  case ProjectorCommand.Corner4URY:
                     packet = new DataPacket(parameter.Command,_4cornerUR.Y , MAC );
                     break;

                  case ProjectorCommand.Corner4LLX:
                     packet = new DataPacket(parameter.Command,_4cornerLL.X , MAC );
                     break;

                  case ProjectorCommand.Corner4LLY:
                     packet = new DataPacket(parameter.Command,_4cornerLL.Y , MAC );
                     break;

                  case ProjectorCommand.Corner4LRX:
                     packet = new DataPacket(parameter.Command,_4cornerLR.X , MAC );
                     break;

                  case ProjectorCommand.Corner4LRY:
                     packet = new DataPacket(parameter.Command,_4cornerLR.Y , MAC );
                     break;

                  case ProjectorCommand.Rotation:
                     packet = new DataPacket(parameter.Command,_rotation , MAC );
                     break;

               	case ProjectorCommand.WarpSlot:
                     packet = new DataPacket(parameter.Command,(int)_warpSlot , MAC );
                     break;

               	// Bool settings are handed to DataPacket as bools, so their encoding on the wire
               	// is left to that class.
               	case ProjectorCommand.Enable3D:
                     packet = new DataPacket(parameter.Command,_3dEnable , MAC );
                     break;

                  case ProjectorCommand.FrameMultiplier3D:
                     packet = new DataPacket(parameter.Command,(int)_3dFrameMultiplier , MAC );
                     break;

               	case ProjectorCommand.Format3D:
                     // The value is the table string at index (int)_3dFormat, so the enum value
                     // must be a valid index into that table or the lookup throws
                     // IndexOutOfRangeException.
                     string[] f = ProjectorParameters.GetParameterValues( ProjectorCommand.Format3D );
                     packet = new DataPacket( parameter.Command , f[(int)_3dFormat] , MAC );
                     break;

             	   case ProjectorCommand.DarkTime3D:
                     packet = new DataPacket(parameter.Command,(int)_3dDarkTime , MAC );
                     break;

               	case ProjectorCommand.SynchOffset3D:
                     packet = new DataPacket(parameter.Command,_3dSynchOffset , MAC );
                     break;

               	case ProjectorCommand.SynchPolarity3D:
                     // Polarity and dominance use the same index rule as the 3D format, each
                     // against its own table.
                     string[] h = ProjectorParameters.GetParameterValues( ProjectorCommand.SynchPolarity3D );
                     packet = new DataPacket( parameter.Command , h[(int)_3dSynchPolarity] , MAC );
                     break;

               	case ProjectorCommand.Dominance3D:
                     string[] i = ProjectorParameters.GetParameterValues( ProjectorCommand.Dominance3D );
                     packet = new DataPacket( parameter.Command , i[(int)_3dDominance] , MAC );
                     break;

               	// Both lamp-mode commands send _lampMode; GetCategoryParameters decides which one
               	// is offered, based on the lamp count.
               	case ProjectorCommand.Lamp2Mode:
                  case ProjectorCommand.Lamp4Mode:
                     packet = new DataPacket(parameter.Command,_lampMode , MAC );
                     break;

             	   case ProjectorCommand.LampPower:
                     packet = new DataPacket(parameter.Command,_lampPower , MAC );
                     break;

                  case ProjectorCommand.Orientation:
                     packet = new DataPacket(parameter.Command,(int)_orientation , MAC );
                     break;

               	case ProjectorCommand.DviBoostEq:
                     packet = new DataPacket(parameter.Command,_dviBoostEq , MAC );
                     break;

             	   case ProjectorCommand.DigitalColorSpace:
                     packet = new DataPacket(parameter.Command,(int)_digitalColorSpace , MAC );
                     break;

               	case ProjectorCommand.DigitalRange:
                     packet = new DataPacket(parameter.Command,(int)_digitalRange , MAC );
                     break;

               	case ProjectorCommand.DviPort:
                     packet = new DataPacket(parameter.Command,(int)_dviPort , MAC );
                     break;

               	case ProjectorCommand.ComponentColorSpace:
                     packet = new DataPacket(parameter.Command,(int)_componentColorSpace , MAC );
                     break;

            	   case ProjectorCommand.ComponentSyncType:
                     packet = new DataPacket(parameter.Command,(int)_componentMode , MAC );
					      break;

            	   case ProjectorCommand.Stream3GSDI:
                     packet = new DataPacket(parameter.Command,(int)_3gsdiStream , MAC );
                     break;

                  // Shutter and Power come from the base-class properties, which replies and
                  // status polls also update.
                  case ProjectorCommand.Shutter:
                     packet = new DataPacket(parameter.Command,Shutter , MAC );
                     break;

               	case ProjectorCommand.Power:
                     packet = new DataPacket(parameter.Command,Power , MAC );
                     break;

               	case ProjectorCommand.RedDmd:
                     packet = new DataPacket(parameter.Command,_redDMD , MAC );
                     break;

             	   case ProjectorCommand.GreenDmd:
                     packet = new DataPacket(parameter.Command,_greenDMD , MAC );
                     break;

               	case ProjectorCommand.BlueDmd:
                     packet = new DataPacket(parameter.Command,_blueDMD , MAC );
                     break;

               	// Formats entries 0 to 7 with three decimals, joined by commas, so 1.23456 is sent
               	// as 1.235.
               	case ProjectorCommand.MCGDData:
                     string md = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                       _mcgdData[0] , _mcgdData[1] , _mcgdData[2] , _mcgdData[3] , _mcgdData[4] , _mcgdData[5] , _mcgdData[6] , _mcgdData[7]);

                     packet = new DataPacket( parameter.Command , md , MAC );
                     break;

               	// Sends entries 0 to 7 of the first TCGD table in the same comma-separated,
               	// three-decimal form; entries 8 to 13 are not part of this packet.
               	case ProjectorCommand.TCGD1Data:
                     string t1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                       _tcgd1Data[0] , _tcgd1Data[1] , _tcgd1Data[2] , _tcgd1Data[3] , _tcgd1Data[4] , _tcgd1Data[5] , _tcgd1Data[6] , _tcgd1Data[7]);

                     packet = new DataPacket( parameter.Command , t1 , MAC );
                     break;

               	// Same eight-entry, three-decimal form for the second TCGD table.
               	case ProjectorCommand.TCGD2Data:
                     string t2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                       _tcgd2Data[0] , _tcgd2Data[1] , _tcgd2Data[2] , _tcgd2Data[3] , _tcgd2Data[4] , _tcgd2Data[5] , _tcgd2Data[6] , _tcgd2Data[7]);

                     packet = new DataPacket( parameter.Command , t2, MAC );
                     break;

               	case ProjectorCommand.Gamut:
                     packet = new DataPacket(parameter.Command,(int)_gamutTable , MAC );
                     break;

               	// The formatter pattern is sent as the table string at its enum index; an enum
               	// value past the table's end throws.
               	case ProjectorCommand.FormatterPattern:
                     string[] tst = ProjectorParameters.GetParameterValues( ProjectorCommand.FormatterPattern );
                     packet = new DataPacket( parameter.Command , tst[(int)_formatterPattern] , MAC );
                     break;

               	case ProjectorCommand.Freeze:
                     packet = new DataPacket(parameter.Command,_freeze , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendLeft:
                     packet = new DataPacket(parameter.Command,_edgeBlendL , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendTop:
                     packet = new DataPacket(parameter.Command,_edgeBlendT , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendRight:
                     packet = new DataPacket(parameter.Command,_edgeBlendR , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBottom:
					      packet = new DataPacket(parameter.Command,_edgeBlendB , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUTop:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluT , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUTopLeft:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluTL , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUTopRight:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluTR , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUUnBlended:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluUnblended , MAC );
                     break;

            	   case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluML , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUMiddleRight:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluMR , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUBottom:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluB , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUBottomLeft:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluBL , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUBottomRight:
					      packet = new DataPacket(parameter.Command,_edgeBlendBluBR , MAC );
                     break;

               	// The reduced-area points are split into X and Y packets, like the 4-corner
               	// geometry.
               	case ProjectorCommand.EdgeBlendBLUX1:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedTLXY1.X , MAC );
					      break;

               	case ProjectorCommand.EdgeBlendBLUY1:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedTLXY1.Y , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUX2:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedTRXY2.X , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUY2:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedTRXY2.Y , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUX3:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedBLXY3.X , MAC );
					      break;

               	case ProjectorCommand.EdgeBlendBLUY3:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedBLXY3.Y , MAC );
                     break;

				      case ProjectorCommand.EdgeBlendBLUX4:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedBRXY4.X , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBLUY4:
                     packet = new DataPacket(parameter.Command,_edgeBlendBluReducedBRXY4.Y , MAC );
                     break;

               	case ProjectorCommand.EdgeBlendBlending:
                     packet = new DataPacket(parameter.Command,(int)_edgeBlendBlending , MAC );
                     break;

               	case ProjectorCommand.Segmentation:
                     packet = new DataPacket(parameter.Command,_segmentation , MAC );
                     break;

            	   case ProjectorCommand.ArrayWidth:
                     packet = new DataPacket(parameter.Command,_arrayWidth , MAC );
                     break;

            	   case ProjectorCommand.ArrayHeight:
                     packet = new DataPacket(parameter.Command,_arrayHeight , MAC );
                     break;

            	   case ProjectorCommand.ArrayHSet:
                     packet = new DataPacket(parameter.Command,_arrayHSet , MAC );
                     break;

            	   case ProjectorCommand.ArrayVSet:
                     packet = new DataPacket(parameter.Command,_arrayVSet , MAC );
                     break;

               	case ProjectorCommand.VGASamples:
                     packet = new DataPacket(parameter.Command,_vgaSamples , MAC );
                     break;

            	   case ProjectorCommand.VGAPhase:
                     packet = new DataPacket(parameter.Command,_vgaPhase , MAC );
                     break;

               	case ProjectorCommand.Overscan:
                     packet = new DataPacket(parameter.Command,(int)_overScan , MAC );
                     break;

               	case ProjectorCommand.PipInput:
                     packet = new DataPacket(parameter.Command,(int)_pipInput , MAC );
                     break;

               	case ProjectorCommand.PipMode:
                     packet = new DataPacket(parameter.Command,(int)_pipMode , MAC );
                     break;

               	case ProjectorCommand.PipSize:
                     packet = new DataPacket(parameter.Command,(int)_pipSize , MAC );
                     break;

               	case ProjectorCommand.PipPosition:
                     packet = new DataPacket(parameter.Command,(int)_pipPosition , MAC );
                     break;

               	case ProjectorCommand.PipHPosition:
                     packet = new DataPacket(parameter.Command,_pipHposition , MAC );
                     break;

               	case ProjectorCommand.PipVPosition:
                     packet = new DataPacket(parameter.Command,_pipVposition , MAC );
                     break;

               	case ProjectorCommand.SystemConfig:
                     packet = new DataPacket(parameter.Command,(int)_systemConfig , MAC );
                     break;

               	case ProjectorCommand.Detail:
                     packet = new DataPacket(parameter.Command,_detail , MAC );
                     break;

               	case ProjectorCommand.LumaSharpness:
                     packet = new DataPacket(parameter.Command,(int)_ltiLevel , MAC );
                     break;

              	   case ProjectorCommand.ChromaSharpness:
                     packet = new DataPacket(parameter.Command,(int)_ctiLevel , MAC );
                     break;

              	   case ProjectorCommand.RecursiveNR:
                     packet = new DataPacket(parameter.Command,(int)_trnrLevel , MAC );
                     break;

               	case ProjectorCommand.MosquitoNR:
                     packet = new DataPacket(parameter.Command,(int)_mnrLevel , MAC );
                     break;

               	// CCS goes out as 1 or 0, matching the reply rule that only 1 means enabled.
               	case ProjectorCommand.CCSEnabled:
                     packet = new DataPacket(parameter.Command,_ccsEnabled ? 1 : 0 , MAC );
                     break;

               	case ProjectorCommand.Latency:
                     packet = new DataPacket(parameter.Command,(int)_displayMode , MAC );
                     break;

               	case ProjectorCommand.SCurvePower:
                     packet = new DataPacket(parameter.Command,_scurvePower , MAC );
                     break;

               	case ProjectorCommand.SizePosEnable:
                     packet = new DataPacket(parameter.Command,_sizeposEnable , MAC );
                     break;

               	// Size and position scope is sent as the string at its enum index in the
               	// SizePosScope table.
               	case ProjectorCommand.SizePosScope:
                     string[] ss = ProjectorParameters.GetParameterValues( ProjectorCommand.SizePosScope );
                     packet = new DataPacket( parameter.Command , ss[(int)_sizePosScope] , MAC );
                     break;

               	case ProjectorCommand.SizePosAspectLock:
                     packet = new DataPacket(parameter.Command,_sizePosAspectLock , MAC );
                     break;

               	case ProjectorCommand.HSize:
                     packet = new DataPacket(parameter.Command,_horzSize , MAC );
                     break;

               	case ProjectorCommand.VSize:
                     packet = new DataPacket(parameter.Command,_vertSize , MAC );
                     break;

               	case ProjectorCommand.BlankingEnable:
                     packet = new DataPacket(parameter.Command,_enableBlanking , MAC );
                     break;

               	case ProjectorCommand.BlankingTop:
                     packet = new DataPacket(parameter.Command,_blankingT , MAC );
                     break;

               	case ProjectorCommand.BlankingBottom:
                     packet = new DataPacket(parameter.Command,_blankingB , MAC );
                     break;

               	case ProjectorCommand.BlankingLeft:
                     packet = new DataPacket(parameter.Command,_blankingL , MAC );
                     break;

               	case ProjectorCommand.BlankingRight:
                     packet = new DataPacket(parameter.Command,_blankingR , MAC );
                     break;

               	case ProjectorCommand.IRAddress:
                     packet = new DataPacket(parameter.Command,_irAddress , MAC );
                     break;

               	// The compensation mode is sent as the string at its enum index in the
               	// CompensationMode table.
               	case ProjectorCommand.CompensationMode:
                     string[] ts = ProjectorParameters.GetParameterValues( ProjectorCommand.CompensationMode );
                     packet = new DataPacket( parameter.Command , ts[(int)_compensationMode] , MAC );
                     break;

               	case ProjectorCommand.Compensation:
               		packet = new DataPacket(parameter.Command,_compensation , MAC );
               		break;

               	case ProjectorCommand.Conditioning:
               		packet = new DataPacket(parameter.Command,_conditioning , MAC );
               		break;

               	// Vertical mode uses the same table indexing, so VerticalMode values must be valid
               	// positions in its table.
               	case ProjectorCommand.VerticalMode:
                     string[] sv = ProjectorParameters.GetParameterValues( ProjectorCommand.VerticalMode );
                     packet = new DataPacket( parameter.Command , sv[(int)_verticalMode] , MAC );
                     break;

               	// Network strings are sent exactly as stored, empty after a reset if nothing was
               	// read.
               	case ProjectorCommand.ControlIP:
                     packet = new DataPacket( parameter.Command , _controlIP , MAC );
                     break;

               	case ProjectorCommand.ControlSubnet:
                     packet = new DataPacket( parameter.Command , _controlSubnet , MAC );
                     break;

               	case ProjectorCommand.ControlDHCP:
                     packet = new DataPacket(parameter.Command,_controlDHCP , MAC );
                     break;

               	case ProjectorCommand.LanIP:
                     packet = new DataPacket( parameter.Command , _lanIP , MAC );
                     break;

                  case ProjectorCommand.LanSubnet:
                     packet = new DataPacket( parameter.Command , _lanSubnet , MAC );
                     break;

               	case ProjectorCommand.LanDHCP:
                     packet = new DataPacket(parameter.Command,_lanDHCP , MAC );
                     break;

               	// The warp input is sent as its table string, so the explicit interface property
               	// and this table must agree on order.
               	case ProjectorCommand.WarpInput:
                     string[] srw = ProjectorParameters.GetParameterValues( ProjectorCommand.WarpInput );
                     packet = new DataPacket( parameter.Command , srw[(int)_warpInput] , MAC );
                     break;

               	case ProjectorCommand.WarpFreeze:
                     packet = new DataPacket(parameter.Command,_warpFreeze , MAC );
                     break;

               	case ProjectorCommand.WarpOverlay:
                     packet = new DataPacket(parameter.Command,_warpOverlay , MAC );
                     break;
               }

               // A null packet means the command had no case above. It is dropped, so the result
               // holds only real packets, in the same order as the requested commands.
               if ( packet != null )
               {
                  items.Add( packet );
               }
            }
         }

         return items.ToArray();
      }

		/// <summary>
		/// Save the projector settings to the specified file
		/// </summary>
		/// <param name="fileName">Name of file to save settings to</param>
		public override void SaveSettings ( string fileName )
		{
			// All file work is delegated to a ProjectorBackupFile bound to fileName, which is
			// passed this model.
			ProjectorBackupFile pbf = new ProjectorBackupFile( fileName );

			pbf.SaveSettings( this );
		}

		/// <summary>
		/// Restore the projector settings from the specified file
		/// </summary>
		/// <param name="fileName">Name of file to restore settings from</param>
		public override void RestoreSettings ( string fileName )
		{
			// Restore is delegated the same way, to a new ProjectorBackupFile for fileName that is
			// passed this model.
			ProjectorBackupFile pbf = new ProjectorBackupFile( fileName );

			pbf.RestoreSettings( this );
		}

		/// <summary>
		/// Implement model specific status settings
		/// </summary>
		/// <param name="status">Last status value read</param>
		protected override void GetStatusSettings ( ProjectorStatus status )
		{
			// Copies only power and shutter from the status poll into the base properties, the
			// same ones the Shutter and Power replies update.
			Power = status.Power;
			Shutter = status.Shutter;
		}

      /// <summary>
      /// Gets a value stating whether this model is a 3D projector
      /// </summary>
      public override bool Is3DProjector
      {
         get
         {
            // Fixed true for this model; GetCategoryParameters checks it to offer Input3D instead
            // of Input2D.
            return true;
         }
      }

      /// <summary>
      /// Gets a value stating whether this model supports screen blanking
      /// </summary>
      public override bool SupportsBlanking
      {
         get
         {
            // Fixed true for this model.
            return true;
         }
      }

      /// <summary>
      /// Gets a value stating whether the lamp compensation settings are supported
      /// </summary>
      public override bool SupportsLampCompensation
      {
         get
         {
            // Fixed false for this model.
            return false;
         }
      }

      /// <summary>
      /// Write-only: the value is stored and refreshed by Indentify replies, but no getter exposes
      /// it.
      /// </summary>
      public bool Identify
      {
         set
         {
            _identify = value;
         }
      }

      /// <summary>
      /// Freeze round-trips through the Freeze command and reply.
      /// </summary>
      public bool Freeze
      {
         get
         {
            return _freeze;
         }
         set
         {
            _freeze = value;
         }
      }

      /// <summary>
      /// Gets or sets the lamp mode
      /// </summary>
      public int LampMode
      {
         // The same value is written by Lamp2Mode or Lamp4Mode, whichever command is requested.
         get
         {
            return _lampMode;
         }
         set
         {
            _lampMode = value;
         }
      }

      public override int LampCount
      {
         // The count comes from the status held in Information, not from a field of this class.
         get
         {
            return Information.Status.LampCount;
         }
      }

      /// <summary>
      /// Empty string until a Lamp1Serial reply arrives, because ResetDefaults replaces null.
      /// </summary>
      public string Lamp1SerialNo
      {
         get
         {
            return _lamp1SerialNo;
         }
      }

      public string Lamp2SerialNo
      {
         get
         {
            return _lamp2SerialNo;
         }
      }

     	/// <summary>
     	/// Lamps 3 and 4 have their own fields even when fewer lamps are fitted;
     	/// GetCategoryParameters decides whether they are offered.
     	/// </summary>
     	public string Lamp3SerialNo
    	{
         get
         {
            return _lamp3SerialNo;
         }
      }

 	    public string Lamp4SerialNo
       {
         get
         {
            return _lamp4SerialNo;
         }
      }

      /// <summary>
      /// Read-only: only Lamp1Status replies change it, and ResetDefaults sets it to Off.
      /// </summary>
      public LampStage Lamp1Stage
      {
         get
         {
            return _lamp1Stage;
         }
      }

      public LampStage Lamp2Stage
      {
         get
         {
            return _lamp2Stage;
         }
      }

 	   public LampStage Lamp3Stage
      {
         get
         {
            return _lamp3Stage;
         }
      }

	   public LampStage Lamp4Stage
      {
         get
         {
            return _lamp4Stage;
         }
      }

      /// <summary>
      /// Settable with no range check; the LampPower command sends it as an integer and starts it
      /// at 100 after a reset.
      /// </summary>
      public int LampPower
      {
         get
         {
            return _lampPower;
         }
         set
         {
            _lampPower = value;
         }
      }

      /// <summary>
      /// Hours are returned as the raw reply text, so callers must parse them themselves.
      /// </summary>
      public string Lamp1Hours
      {
         get
         {
            return _lamp1Hours;
         }
      }

      public string Lamp2Hours
      {
         get
         {
            return _lamp2Hours;
         }
      }

	   public string Lamp3Hours
      {
         get
         {
            return _lamp3Hours;
         }
      }

 	   public string Lamp4Hours
      {
         get
         {
            return _lamp4Hours;
         }
      }

      /// <summary>
      /// Start counts are integers from the LampNStarts replies and are zeroed by ResetDefaults.
      /// </summary>
      public int Lamp1Starts
      {
         get
         {
            return _lamp1Strikes;
         }
      }

      public int Lamp2Starts
      {
         get
         {
            return _lamp2Strikes;
         }
      }

	   public int Lamp3Starts
      {
         get
         {
            return _lamp3Strikes;
         }
      }

 	   public int Lamp4Starts
      {
         get
         {
            return _lamp4Strikes;
         }
      }

      /// <summary>
      /// Sent as the enum's integer code; group frame-rate choices X1 to X3 also land here.
      /// </summary>
      public FrameMultiplier3D FrameMultiplier3D
      {
         get
         {
            return _3dFrameMultiplier;
         }
         set
         {
            _3dFrameMultiplier = value;
         }
      }

      /// <summary>
      /// A plain integer offset sent as is, starting at 0.
      /// </summary>
      public int SynchOffset3D
      {
         get
         {
            return _3dSynchOffset;
         }
         set
         {
            _3dSynchOffset = value;
         }
      }

      /// <summary>
      /// Sent as the string at its enum index in the FormatterPattern table; starts White.
      /// </summary>
      public FormatterPattern FormatterPattern
      {
         get
         {
            return _formatterPattern;
         }
         set
         {
            _formatterPattern = value;
         }
      }

      public BlackLevelOffset BlackLevelOffset
      {
         get
         {
            return _blackLevelOffset;
         }
         set
         {
            _blackLevelOffset = value;
         }
      }

      public DigitalColorSpace DigitalColorSpace
      {
         get
         {
            return _digitalColorSpace;
         }
         set
         {
            _digitalColorSpace = value;
         }
      }

      public DigitalRange DigitalRange
      {
         get
         {
            return _digitalRange;
         }
         set
         {
            _digitalRange = value;
         }
      }

      public ComponentColorSpace ComponentColorSpace
      {
         get
         {
            return _componentColorSpace;
         }
         set
         {
            _componentColorSpace = value;
         }
      }

      public ComponentSyncType ComponentSyncType
      {
         get
         {
            return _componentMode;
         }
         set
         {
            _componentMode = value;
         }
      }

      /// <summary>
      /// Sent as the string at its enum index in the SynchPolarity3D table; starts Positive.
      /// </summary>
      public SynchPolarity3D SynchPolarity3D
      {
         get
         {
            return _3dSynchPolarity;
         }
         set
         {
            _3dSynchPolarity = value;
         }
      }

      public Dominance3D Dominance3D
      {
         get
         {
            return _3dDominance;
         }
         set
         {
            _3dDominance = value;
         }
      }

      /// <summary>
      /// Sent as the table string at its enum index; the group setter and Format3D replies also
      /// change it.
      /// </summary>
      public Format3D Format3D
      {
         get
         {
            return _3dFormat;
         }
         set
         {
            _3dFormat = value;
         }
      }

      /// <summary>
      /// Sent as its integer code; group dark-time values map onto it by name.
      /// </summary>
      public DarkTime3D DarkTime3D
      {
         get
         {
            return _3dDarkTime;
         }
         set
         {
            _3dDarkTime = value;
         }
      }

      /// <summary>
      /// Selected projector input (see Input2D)
      /// </summary>
      public int Input
      {
         // Any int is accepted here, while the group setter only stores Input2D codes.
         get
         {
            return _input;
         }
         set
         {
            _input = value;
         }
      }

		/// <summary>
		/// Group test-pattern choices also overwrite this value, for example ColourBar to SMPTE.
		/// </summary>
		public TestPattern TestPattern
		{
			get
			{
				return _testPattern;
			}
			set
			{
				_testPattern = value;
			}
		}

      /// <summary>
      /// Separate from GamutTable: group colour-temperature choices write the gamut table, not this
      /// property.
      /// </summary>
      public ColorTemp ColorTemp
      {
         get
         {
            return _colorTemp;
         }
         set
         {
            _colorTemp = value;
         }
      }

      public AspectRatio AspectRatio
      {
         get
         {
            return _aspectRatio;
         }
         set
         {
            _aspectRatio = value;
         }
      }

		public Orientation Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
			}
		}

		public DviPort DviPort
		{
			get
			{
				return _dviPort;
			}
			set
			{
				_dviPort = value;
			}
		}

      public Stream3GSDI Stream3GSDI
      {
         get
         {
            return _3gsdiStream;
         }
         set
         {
            _3gsdiStream = value;
         }
      }

      /// <summary>
      /// Shared with the group colour-temperature and gamut setters; sent as the Gamut integer
      /// code.
      /// </summary>
      public Gamut GamutTable
      {
         get
         {
            return _gamutTable;
         }
         set
         {
            _gamutTable = value;
         }
      }

      /// <summary>
      /// Point is a struct, so the getter returns a copy. Changing X on that copy has no effect
      /// until the point is assigned back, and each coordinate is then sent by its own command.
      /// </summary>
      public Point Corner4UL
      {
         get
         {
            return _4cornerUL;
         }
         set
         {
            _4cornerUL = value;
         }
      }

      public Point Corner4UR
      {
         get
         {
            return _4cornerUR;
         }
         set
         {
            _4cornerUR = value;
         }
      }

     	public Point Corner4LL
    	{
         get
         {
            return _4cornerLL;
         }
         set
         {
            _4cornerLL = value;
         }
      }

	   public Point Corner4LR
      {
         get
         {
            return _4cornerLR;
         }
         set
         {
            _4cornerLR = value;
         }
      }

      /// <summary>
      /// No range check here; whatever integer is stored is sent by the Brightness command.
      /// </summary>
      public int Brightness
      {
         get
         {
            return _brightness;
         }
         set
         {
            _brightness = value;
         }
      }

      public int Contrast
      {
         get
         {
            return _contrast;
         }
         set
         {
            _contrast = value;
         }
      }

      public Gamma Gamma
      {
         get
         {
            return _gamma;
         }
         set
         {
            _gamma = value;
         }
      }

      public int Hue
      {
         get
         {
            return _hue;
         }
         set
         {
            _hue = value;
         }
      }

      public int Saturation
      {
         get
         {
            return _saturation;
         }
         set
         {
            _saturation = value;
         }
      }

      public int Sharpness
      {
         get
         {
            return _sharpness;
         }
         set
         {
            _sharpness = value;
         }
      }

      public int RedLift
      {
         get
         {
            return _redLift;
         }
         set
         {
            _redLift = value;
         }
      }

      public int GreenLift
      {
         get
         {
            return _greenLift;
         }
         set
         {
            _greenLift = value;
         }
      }

      public int BlueLift
      {
         get
         {
            return _blueLift;
         }
         set
         {
            _blueLift = value;
         }
      }

      /// <summary>
      /// The gains, like the lifts above, are plain integers per colour, each with its own command.
      /// </summary>
      public int RedGain
      {
         get
         {
            return _redGain;
         }
         set
         {
            _redGain = value;
         }
      }

      public int GreenGain
      {
         get
         {
            return _greenGain;
         }
         set
         {
            _greenGain = value;
         }
      }

      public int BlueGain
      {
         get
         {
            return _blueGain;
         }
         set
         {
            _blueGain = value;
         }
      }

      public int HorzPosition
      {
         get
         {
            return _horzPosition;
         }
         set
         {
            _horzPosition = value;
         }
      }

      public int VertPosition
      {
         get
         {
            return _vertPosition;
         }
         set
         {
            _vertPosition = value;
         }
      }

      /// <summary>
      /// Keystone and pin/barrel values are sent unchanged; the geometry engine setting is a
      /// separate property.
      /// </summary>
      public int HorzKeystone
      {
         get
         {
            return _horzKeystone;
         }
         set
         {
            _horzKeystone = value;
         }
      }

	   public int VertKeystone
      {
         get
         {
            return _vertKeystone;
         }
         set
         {
            _vertKeystone = value;
         }
      }

      public int PinBarrel
      {
         get
         {
            return _pinBarrel;
         }
         set
         {
            _pinBarrel = value;
         }
      }

      public int Rotation
      {
         get
         {
            return _rotation;
         }
         set
         {
            _rotation = value;
         }
      }

      /// <summary>
      /// Sent as the enum's integer code; ResetDefaults sets it to Off.
      /// </summary>
      public DRATEREX.Projector.Warp.WarpSlot WarpSlot
      {
         get
         {
            return _warpSlot;
         }
         set
         {
            _warpSlot = value;
         }
      }

      public bool DviBoostEq
      {
         get
         {
            return _dviBoostEq;
         }
         set
         {
            _dviBoostEq = value;
         }
      }

      /// <summary>
      /// The group 3D enable call writes the same field.
      /// </summary>
      public bool Enable3D
      {
         get
         {
            return _3dEnable;
         }
         set
         {
            _3dEnable = value;
         }
      }

      /// <summary>
      /// The three DMD flags start true after a reset and are sent as bools.
      /// </summary>
      public bool RedDMD
      {
         get
         {
            return _redDMD;
         }
         set
         {
            _redDMD = value;
         }
      }

      public bool GreenDMD
      {
         get
         {
            return _greenDMD;
         }
         set
         {
            _greenDMD = value;
         }
      }

      public bool BlueDMD
      {
         get
         {
            return _blueDMD;
         }
         set
         {
            _blueDMD = value;
         }
      }

      /// <summary>
      /// Read-only; it changes only when an InLetTemp reply parses as an integer.
      /// </summary>
      public int InletTemp
      {
         get
         {
            return _inletTemp;
         }
      }

      public int DmdTemp
      {
         get
         {
            return _dmdTemp;
         }
      }

      /// <summary>
      /// Empty string, not null, until a SoftwareVersion reply arrives.
      /// </summary>
      public string SoftwareVersion
      {
         get
         {
            return _swVersion;
         }
      }

      public string FirmwareVersion
      {
         get
         {
            return _fwVersion;
         }
      }

      public string FirmwareVersion3D
      {
         get
         {
            return _fwVersion3d;
         }
      }

      public string ROMVersion
      {
         get
         {
            return _romVersion;
         }
      }

      public string BoardID
      {
         get
         {
            return _boardID;
         }
      }

		public string BoardID3D
		{
			get
			{
				return _boardID3d;
			}
		}

      public string LensVersion
      {
         get
         {
            return _lensVersion;
         }
      }

      public string SequenceVersion
      {
         get
         {
            return _seqVersion;
         }
      }

      /// <summary>
      /// Point is a struct, so assigning a new point replaces both coordinates, which are then
      /// written as separate X1 and Y1 commands.
      /// </summary>
      public Point EdgeBlendBluReducedTLXY1
      {
         get
         {
            return _edgeBlendBluReducedTLXY1;
         }
         set
         {
            _edgeBlendBluReducedTLXY1 = value;
         }
      }

		public Point EdgeBlendBluReducedTRXY2
      {
         get
         {
            return _edgeBlendBluReducedTRXY2;
         }
         set
         {
            _edgeBlendBluReducedTRXY2 = value;
         }
      }

      public Point EdgeBlendBluReducedBLXY3
      {
         get
         {
            return _edgeBlendBluReducedBLXY3;
         }
         set
         {
            _edgeBlendBluReducedBLXY3 = value;
         }
      }

		public Point EdgeBlendBluReducedBRXY4
      {
         get
         {
            return _edgeBlendBluReducedBRXY4;
         }
         set
         {
            _edgeBlendBluReducedBRXY4 = value;
         }
      }

      /// <summary>
      /// Edge-blend widths are sent as integers with no check against the array size.
      /// </summary>
      public int EdgeBlendT
      {
         get
         {
            return _edgeBlendT;
         }
         set
         {
            _edgeBlendT = value;
         }
      }

	   public int EdgeBlendB
      {
         get
         {
            return _edgeBlendB;
         }
         set
         {
            _edgeBlendB = value;
         }
      }

	   public int EdgeBlendL
      {
         get
         {
            return _edgeBlendL;
         }
         set
         {
            _edgeBlendL = value;
         }
      }

	   public int EdgeBlendR
      {
         get
         {
            return _edgeBlendR;
         }
         set
         {
            _edgeBlendR = value;
         }
      }

     	/// <summary>
     	/// Each BLU region level maps one to one to its own read and write command.
     	/// </summary>
     	public int EdgeBlendBluT
    	{
         get
         {
            return _edgeBlendBluT;
         }
         set
         {
            _edgeBlendBluT = value;
         }
      }

 	    public int EdgeBlendBluTL
       {
         get
         {
            return _edgeBlendBluTL;
         }
         set
         {
            _edgeBlendBluTL = value;
         }
      }

 	   public int EdgeBlendBluTR
      {
         get
         {
            return _edgeBlendBluTR;
         }
         set
         {
            _edgeBlendBluTR = value;
         }
      }

 	   public int EdgeBlendBluB
      {
         get
         {
            return _edgeBlendBluB;
         }
         set
         {
            _edgeBlendBluB = value;
         }
      }

		public int EdgeBlendBluBL
		{
			get
			{
				return _edgeBlendBluBL;
			}
			set
			{
				_edgeBlendBluBL = value;
			}
		}

	 	public int EdgeBlendBluBR
		{
			get
			{
				return _edgeBlendBluBR;
			}
			set
			{
				_edgeBlendBluBR = value;
			}
		}

	 	public int EdgeBlendBluUnblended
		{
			get
			{
				return _edgeBlendBluUnblended;
			}
         set
         {
            _edgeBlendBluUnblended = value;
         }
      }

      public int EdgeBlendBluMiddleL
      {
         get
         {
            return _edgeBlendBluML;
         }
         set
         {
            _edgeBlendBluML = value;
         }
      }

	   public int EdgeBlendBluMiddleR
      {
         get
         {
            return _edgeBlendBluMR;
         }
         set
         {
            _edgeBlendBluMR = value;
         }
      }

		/// <summary>
		/// Sent as a bool and starts false after a reset.
		/// </summary>
		public bool Segmentation
		{
			get
			{
				return _segmentation;
			}
         set
         {
            _segmentation = value;
         }
      }
		
		/// <summary>
		/// Starts at 1 after a reset; also offered in every edge-blend category.
		/// </summary>
		public int ArrayHeight
      {
         get
         {
            return _arrayHeight;
         }
         set
         {
            _arrayHeight = value;
         }
      }

	   public int ArrayWidth
      {
         get
         {
            return _arrayWidth;
         }
         set
         {
            _arrayWidth = value;
         }
      }
      
      public int ArrayHSet
      {
         get
         {
            return _arrayHSet;
         }
         set
         {
            _arrayHSet = value;
         }
      }

		public int ArrayVSet
      {
         get
         {
            return _arrayVSet;
         }
         set
         {
            _arrayVSet = value;
         }
      }

		/// <summary>
		/// Backed by _displayMode, which both the Latency command and its reply use.
		/// </summary>
		public Latency Latency
		{
			get
			{
				return _displayMode;
			}
			set
			{
				_displayMode = value;
			}
		}

		public EdgeBlendBlending EdgeBlendBlending
		{
			get
			{
				return _edgeBlendBlending;
			}
			set
			{
				_edgeBlendBlending = value;
			}
		}

		public Overscan OverScan
		{
			get
			{
				return _overScan;
			}
			set
			{
				_overScan = value;
			}
		}

		public PipInput PipInput
		{
			get
			{
				return _pipInput;
			}
			set
			{
				_pipInput = value;
			}
		}

		public PipMode PipMode
		{
			get
			{
				return _pipMode;
			}
			set
			{
				_pipMode = value;
			}
		}

		public PipSize PipSize
		{
			get
			{
				return _pipSize;
			}
			set
			{
				_pipSize = value;
			}
		}

		public PipPosition PipPosition
		{
			get
			{
				return _pipPosition;
			}
			set
			{
				_pipPosition = value;
			}
		}

		/// <summary>
		/// Starts at 50 after a reset, like the vertical PIP position.
		/// </summary>
		public int PipHposition
		{
			get
			{
				return _pipHposition;
			}
			set
			{
				_pipHposition = value;
			}
		}

		public int PipVposition
		{
			get
			{
				return _pipVposition;
			}
			set
			{
				_pipVposition = value;
			}
		}

		public SystemConfig SystemConfig
		{
			get
			{
				return _systemConfig;
			}
			set
			{
				_systemConfig = value;
			}
		}

      public LumaSharpness LtiLevel
      {
         get
         {
            return _ltiLevel;
         }
         set
         {
            _ltiLevel = value;
         }
      }

    	public ChromaSharpness CtiLevel
   	{
         get
         {
            return _ctiLevel;
         }
         set
         {
            _ctiLevel = value;
         }
      }

  	   public RecursiveNR TrnrLevel
      {
         get
         {
            return _trnrLevel;
         }
         set
         {
            _trnrLevel = value;
         }
      }

	   public MosquitoNR MnrLevel
      {
         get
         {
            return _mnrLevel;
         }
         set
         {
            _mnrLevel = value;
         }
      }

 		public int VGASamples
		{
			get
			{
				return _vgaSamples;
			}
			set
			{
				_vgaSamples = value;
			}
		}

      public int VGAPhase
      {
         get
         {
            return _vgaPhase;
         }
         set
         {
            _vgaPhase = value;
         }
      }

		public int Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
			}
		}

		public int ScurvePower
		{
			get
			{
				return _scurvePower;
			}
			set
			{
				_scurvePower = value;
			}
		}

		/// <summary>
		/// Sent as 1 or 0, and read back as true only when the reply integer is 1.
		/// </summary>
		public bool CcsEnabled
		{
			get
			{
				return _ccsEnabled;
			}
			set
			{
				_ccsEnabled = value;
			}
		}

		public bool SizePosistionEnable
		{
			get
			{
				return _sizeposEnable;
			}
         set
         {
            _sizeposEnable = value;
         }
      }

		/// <summary>
		/// Sent as the string at its enum index in the SizePosScope table; starts Global.
		/// </summary>
		public SizePosScope SizePositionScope
		{
			get
			{
				return _sizePosScope;
			}
			set
			{
				_sizePosScope = value;
			}
		}

		public bool SizePositionAspectLock
		{
			get
			{
				return _sizePosAspectLock;
			}
			set
			{
				_sizePosAspectLock = value;
			}
		}

		/// <summary>
		/// Not changed by ResetDefaults, so it keeps the last value set or read.
		/// </summary>
		public bool EnableBlanking
		{
			get
			{
				return _enableBlanking;
			}
			set
			{
				_enableBlanking = value;
			}
		}

		public int HorzSize
		{
			get
			{
				return _horzSize;
			}
			set
			{
				_horzSize = value;
			}
		}

 		public int VertSize
		{
			get
			{
				return _vertSize;
			}
			set
			{
				_vertSize = value;
			}
		}

 		public int BlankingT
		{
			get
			{
				return _blankingT;
			}
			set
			{
				_blankingT = value;
			}
		}

 		public int BlankingB
		{
			get
			{
				return _blankingB;
			}
			set
			{
				_blankingB = value;
			}
		}

 		public int BlankingL
		{
			get
			{
				return _blankingL;
			}
			set
			{
				_blankingL = value;
			}
		}

 		public int BlankingR
		{
			get
			{
				return _blankingR;
			}
			set
			{
				_blankingR = value;
			}
		}

 		/// <summary>
 		/// Not changed by ResetDefaults; sent as a plain integer.
 		/// </summary>
 		public int IrAddress
		{
			get
			{
				return _irAddress;
			}
			set
			{
				_irAddress = value;
			}
		}

		/// <summary>
		/// Written as the string at its enum index in the CompensationMode table; ResetDefaults
		/// leaves it unchanged.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get
			{
				return _compensationMode;
			}
			set
			{
				_compensationMode = value;
			}
		}

 		public int Compensation
 		{
 			get
 			{
 				return _compensation;
 			}
 			set
 			{
 				_compensation = value;
 			}
 		}
 
 		public bool Conditioning
 		{
 			get
 			{
 				return _conditioning;
 			}
 			set
 			{
 				_conditioning = value;
 			}
 		}

		/// <summary>
		/// Sent as the table string at its enum index; starts Vertical after a reset.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get
			{
				return _verticalMode;
			}
			set
			{
				_verticalMode = value;
			}
		}

		/// <summary>
		/// Stored and sent as plain text with no format check.
		/// </summary>
		public string ControlIP
		{
			get
			{
				return _controlIP;
			}
			set
			{
				_controlIP = value;
			}
		}

		public string ControlSubnet
		{
			get
			{
				return _controlSubnet;
			}
			set
			{
				_controlSubnet = value;
			}
		}

		public bool ControlDHCP
		{
			get
			{
				return _controlDHCP;
			}
			set
			{
				_controlDHCP = value;
			}
		}

      /// <summary>
      /// It is also the address warp clients get through ConnectionIP, so changing it moves the
      /// warp target.
      /// </summary>
      public override string LanIP
		{
			get
			{
				return _lanIP;
			}
			set
			{
				_lanIP = value;
			}
		}

		public override string LanSubnet
		{
			get
			{
				return _lanSubnet;
			}
			set
			{
				_lanSubnet = value;
			}
		}

      public override bool LanDHCP
		{
			get
			{
				return _lanDHCP;
			}
			set
			{
				_lanDHCP = value;
			}
		}

      /// <summary>
      /// Retrieve the ID of the warp slot
      /// </summary>
      public override int WarpSlotID
	   {
         // Both slot IDs are fixed at 0 for this model, whatever WarpSlot holds.
         get
         {
				return 0;
      	}
   	}

      public override int MaskSlotID
      {
         get
         {
            return 0;
         }
      }

   	/// <summary>
   	/// Gets the capability of a projector being able to support the SetIPByUDP command
   	/// </summary>
   	/// <remarks>Implementation specific</remarks>
   	public override bool CanSetIPByUDP
   	{
   		// Fixed true for this model.
   		get
   		{
   			return true;
   		}
   	}

      /// <summary>
      /// Gets the capability of a projector for having a builtin router
      /// </summary>
      /// <remarks>Implementation specific</remarks>
      public override bool HasRouterInstalled
      {
         // Fixed false for this model.
         get
         {
            return false;
         }
      }
   }
}
