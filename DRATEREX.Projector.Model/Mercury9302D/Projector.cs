/*
 * Keeps a local copy of every setting of one projector model and converts it to and from the
 * command protocol. A read starts with CreateReadPackets. Replies arrive in OnCommandSent, which
 * stores each value in its field and then passes the event to the base class. A write goes the
 * other way: callers change fields through properties or the group interfaces, then
 * CreateWritePackets turns the current field values into packets. Init must allocate the three
 * gamut arrays before ResetDefaults runs, because ResetDefaults clears them. Backup and restore
 * hand the whole object to a backup file object.
 */
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Mercury9302D
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using DRATEREX.Tools;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Projector.Groups;

	/// <summary>
	/// Sealed model class that adds gamut-table access, warp control and group mapping to the base
	/// projector. Every setting lives in a private field that both OnCommandSent (reads) and
	/// CreateWritePackets (writes) use. Adding a setting therefore means touching the field,
	/// ResetDefaults, both switches and usually a public property.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
    {
        #region Constructors
        /// <summary>
        /// Both constructors end in Init, so every instance has its gamut arrays allocated and its
        /// fields at default values, whichever constructor built it.
        /// </summary>
        public Projector()
        {
            this.Init();
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            this.Init();
        }

        /// <summary>
        /// Order matters here. The arrays are created before ResetDefaults because ResetDefaults
        /// calls Array.Clear on them, and that would throw on a null array. Their sizes never
        /// change after this. Later code only overwrites their contents, so references handed out
        /// by McgdData, Tcgd1Data and Tcgd2Data stay valid for the object's whole life.
        /// </summary>
        private void Init()
        {
            // Marks this instance as the Mercury9302D model in the base class before any field
            // defaults are applied.
            this.InitModel(ModelType.Mercury9302D);

            this._mcgdData = new float[MCGD_TABLE_SIZE];
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            this.ResetDefaults();
        }
        #endregion    

        #region IWarpProjector

        bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
        {
            get { return this._warpEnabled; }
            set { this._warpEnabled = value; }
        }

        /// <summary>
        /// These fixed answers tell warp tools how to reach this model: the ReonVX processor over
        /// TCP/IP, with no overlay support.
        /// </summary>
        DRATEREX.Projector.Warp.WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        DRATEREX.Projector.Warp.WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }        

        /// <summary>
        /// The warp connection uses the LAN address. OnCommandSent fills it from LanIP replies, and
        /// ResetDefaults replaces it only when it is null. It is therefore an empty string until a
        /// reply or the LanIP setter supplies a value.
        /// </summary>
        string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
        {
            get { return this._lanIP; }
        }

        int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
        {
            // The port is always the WARP_IP_PORTNO constant, whatever the address is.
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// A serial port does not apply to a TCP connection. The getter returns an empty string and
        /// the setter discards whatever it is given.
        /// </summary>
        string DRATEREX.Projector.Warp.IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Public rather than explicit. The same field is filled by GeometryEngine replies and sent
        /// by the GeometryEngine write packet, and ResetDefaults sets it to Off.
        /// </summary>
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            get { return this._geometryEngine; }
            set { this._geometryEngine = value; }
        }
        #endregion

        #region IReonVXWarpProjector

        /// <summary>
        /// Explicit ReonVX warp members. WarpInput, WarpOverlay and WarpFreeze each have a case in
        /// OnCommandSent and in CreateWritePackets, so a value set here reaches the projector the
        /// next time that command is written.
        /// </summary>
        DRATEREX.Projector.Warp.WarpInput IReonVXWarpProjector.WarpInput
        {
            get { return this._warpInput; }
            set { this._warpInput = value; }
        }

        bool IReonVXWarpProjector.WarpOverlay
        {
            get { return this._warpOverlay; }
            set { this._warpOverlay = value; }
        }

        bool IReonVXWarpProjector.WarpFreeze
        {
            get { return this._warpFreeze; }
            set { this._warpFreeze = value; }
        }

        #endregion

        #region IGroupProjector
        /// <summary>
        /// Only changes the local flag. The projector sees the change the next time Enable3D goes
        /// out through CreateWritePackets.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this._3dEnable = enabled;
        }

        /// <summary>
        /// Maps shared group test patterns to this model's TestPattern members: ColourBar becomes
        /// SMPTE, and Black and White become the plain field patterns. A group value with no case
        /// leaves _testPattern unchanged rather than resetting it.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White:
                    this._testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns the model value the group choice maps to, not the current setting; _testPattern
        /// is never read. For example, GreyVertical yields (int)TestPattern.GreyVBars. Group values
        /// without a case return -1, so callers can detect choices this model lacks.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.AlignmentGrid;
                case GroupTestPattern.Black:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.GreyVBars;
                case GroupTestPattern.White:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.TestPattern.WhiteField;
            }
            return -1;
        }

        /// <summary>
        /// The input is held as an int so CreateWritePackets can send it for both Input2D and
        /// Input3D. Each group input is stored as the int cast of the matching Input member. Group
        /// inputs with no case leave the current input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    this._input = (int)Input2D.Component;
                    break;
                case GroupInput.CVBS1:
                    this._input = (int)Input2D.CVBS1;
                    break;
                case GroupInput.CVBS2:
                    this._input = (int)Input2D.CVBS2;
                    break;
                case GroupInput.DVI:
                    this._input = (int)Input2D.DVI;
                    break;
                case GroupInput.HDMI1:
                    this._input = (int)Input2D.HDMI;
                    break;
                case GroupInput.SDI3G:
                    this._input = (int)Input2D.SDI3G;
                    break;
                case GroupInput.SVideo:
                    this._input = (int)Input2D.SVideo;
                    break;
                case GroupInput.TestPattern:
                    this._input = (int)Input2D.TestPattern;
                    break;
                case GroupInput.VGA:
                    this._input = (int)Input2D.VGA;
                    break;
            }

        }

        /// <summary>
        /// Uses the same table as the setter and returns the cast int. Any group input other than
        /// the nine listed returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:      
                    return (int)Input2D.Component;
                case GroupInput.CVBS1:
                    return (int)Input2D.CVBS1;
                case GroupInput.CVBS2:      
                    return (int)Input2D.CVBS2;
                case GroupInput.DVI:        
                    return (int)Input2D.DVI;
                case GroupInput.HDMI1:      
                    return (int)Input2D.HDMI;
                case GroupInput.SDI3G:      
                    return (int)Input2D.SDI3G;
                case GroupInput.SVideo:     
                    return (int)Input2D.SVideo;
                case GroupInput.TestPattern:
                    return (int)Input2D.TestPattern;
                case GroupInput.VGA:        
                    return (int)Input2D.VGA;
            }
            return -1;
       }

        /// <summary>
        /// The four mounting combinations map one to one. Any other value leaves _orientation as it
        /// was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    this._orientation = DRATEREX.Projector.Model.Mercury9302D.Orientation.DesktopFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    this._orientation = DRATEREX.Projector.Model.Mercury9302D.Orientation.DesktopRear;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    this._orientation = DRATEREX.Projector.Model.Mercury9302D.Orientation.CeilingFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    this._orientation = DRATEREX.Projector.Model.Mercury9302D.Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// Returns the model's Orientation value for the group choice, or -1 when there is no
        /// match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Orientation.DesktopFront;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Orientation.DesktopRear;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Orientation.CeilingFront;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Orientation.CeilingRear;
            }
            return -1;
        }

        /// <summary>
        /// Maps each group gamma to the model gamma member with the same name. Values with no case
        /// change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G10;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G18;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G20;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G22;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G24;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G26;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    this._gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// Reporting mirror of the setter. Returns -1 when no gamma matches.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G10;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G18;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G20;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G22;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G24;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G26;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamma.G28;
            }
            return -1;
        }

        /// <summary>
        /// Stores the choice in _gamutTable, the field sent by the Gamut command, using the Gamut
        /// member with the same name. For example, C5400K selects Gamut.C5400K. Values with no case
        /// leave the table as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamut member for each group temperature, cast to int, or -1 when
        /// unmatched.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C9000K;
            }
            return -1;
        }

        /// <summary>
        /// Covers the five temperatures plus HDTV, Peak, SDTV and the two user tables. All of them
        /// land in _gamutTable, the same field the temperature setter writes, so whichever of the
        /// two setters runs last decides the selection.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.C9000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.HDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.Peak;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.SDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.User1;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    this._gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamut member for each group gamut, cast to int, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.C9000K;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.HDTV;
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.Peak;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.SDTV;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.User1;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Gamut.User2;
            }
            return -1;
        }

        /// <summary>
        /// Stores the 3D format locally. A Format3D write sends the string at index (int)_3dFormat
        /// in the command's value table, so each enum member's position must match that table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    this._3dFormat = DRATEREX.Projector.Model.Mercury9302D.Format3D.Auto;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    this._3dFormat = DRATEREX.Projector.Model.Mercury9302D.Format3D.FramePack;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    this._3dFormat = DRATEREX.Projector.Model.Mercury9302D.Format3D.Sequential;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    this._3dFormat = DRATEREX.Projector.Model.Mercury9302D.Format3D.SideBySide;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    this._3dFormat = DRATEREX.Projector.Model.Mercury9302D.Format3D.TopAndBottom;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Format3D.Auto;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Format3D.FramePack;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Format3D.Sequential;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Format3D.SideBySide;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Format3D.TopAndBottom;
            }
            return -1;
        }

        /// <summary>
        /// Frame multiplier choices X1 to X3. ResetDefaults starts this setting at X2.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X1;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X2;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X3;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X1;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X2;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X3;
            }
            return -1;
        }

        /// <summary>
        /// Each of the four dark-time steps maps to the model member with the same duration in its
        /// name. Unmatched values change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t0us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t650us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t1300us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t7500us;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t0us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t650us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t1300us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t7500us;
            }
            return -1;
        }

        /// <summary>
        /// Left or Right dominance. It is sent later as the string at this enum's position in the
        /// Dominance3D value table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    this._3dDominance = DRATEREX.Projector.Model.Mercury9302D.Dominance3D.Left;
                    break;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    this._3dDominance = DRATEREX.Projector.Model.Mercury9302D.Dominance3D.Right;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Dominance3D.Left;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    return (int)DRATEREX.Projector.Model.Mercury9302D.Dominance3D.Right;
            }
            return -1;
        }
        #endregion


        #region IGamutData Members

        /// <summary>
        /// Two TCGD tables exist, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Editing its elements changes what the next MCGDData
        /// write sends, and a later reply overwrites elements in place. Its length is always
        /// MCGD_TABLE_SIZE.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return this._mcgdData;
            }
        }

        /// <summary>
        /// Live array of TCGD_TABLE_SIZE elements shared with OnCommandSent and CreateWritePackets.
        /// After a full reply, elements 6-7 and 12-13 hold the order produced by the swap in
        /// OnCommandSent.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return this._tcgd1Data;
            }
        }

        /// <summary>
        /// Same rules as Tcgd1Data, for the second table.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return this._tcgd2Data;
            }
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Every reply passes through here. Only data packets without an error update state; other
        /// replies go straight to the base handler. Each case reads the reply with the getter that
        /// fits the field type and stores the result, so the local copy tracks the projector. Enum
        /// fields are cast from the integer with no range check, so an unexpected number becomes an
        /// undefined enum value rather than an error.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input: this._input = e.Response.GetIntegerValue(); break;
                    // TestPattern, Gamma and the other integer-coded enums are cast straight from
                    // the projector's number and sent back as (int) casts. Their member values
                    // must therefore equal the protocol numbers.
                    case ProjectorCommand.TestPattern: this._testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: this._brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: this._contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: this._gamma = (Gamma)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: this._hue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: this._saturation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlackLevelOffset: this._blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness: this._sharpness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: this._colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: this._redLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: this._greenLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: this._blueLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: this._redGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain: this._greenGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain: this._blueGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio: this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition: this._horzPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition: this._vertPosition = e.Response.GetIntegerValue(); break;
                    // This field also backs the public GeometryEngine property from the warp
                    // interface, so a reply here changes what warp code sees.
                    case ProjectorCommand.GeometryEngine: this._geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: this._horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: this._vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: this._pinBarrel = e.Response.GetIntegerValue(); break;
                    // Each corner arrives one axis per command. Assigning X or Y works because
                    // _4cornerUL is a field, not a property, so each reply updates one half of the
                    // stored corner.
                    case ProjectorCommand.Corner4ULX: this._4cornerUL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: this._4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: this._4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: this._4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: this._4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: this._4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: this._4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: this._4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: this._rotation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpSlot: this._warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue(); break;
                    // Boolean replies use GetBoolValue. Enable3D shares _3dEnable with
                    // SetGroup3DEnable, so a reply overrides a group choice that has not been
                    // written yet.
                    case ProjectorCommand.Enable3D: this._3dEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D: this._3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                    // Format3D arrives as text. GetEnumValue turns it into a position in the
                    // command's value table, and the cast assumes the Format3D members follow that
                    // table's order. CreateWritePackets relies on the same order in reverse.
                    case ProjectorCommand.Format3D: this._3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
                    case ProjectorCommand.DarkTime3D: this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: this._3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchPolarity3D: this._3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D)); break;
                    case ProjectorCommand.Dominance3D: this._3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
                    case ProjectorCommand.LampMode: this._lampMode = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LampPower: this._lampPower = e.Response.GetIntegerValue(); break;
                    // Lamp hours are kept as the raw reply string, unlike the integer start counts
                    // that follow.
                    case ProjectorCommand.Lamp1Hours: this._lamp1Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours: this._lamp2Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours: this._lamp3Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours: this._lamp4Hours = e.Response.GetStringValue(); break;
                    // Start counts go into the strike fields that the Lamp1Starts to Lamp4Starts
                    // properties return.
                    case ProjectorCommand.Lamp1Starts: this._lamp1Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts: this._lamp2Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts: this._lamp3Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts: this._lamp4Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Serial: this._lamp1SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial: this._lamp2SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial: this._lamp3SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial: this._lamp4SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Orientation: this._orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: this._dviBoostEq = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: this._digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: this._digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: this._dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: this._componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: this._componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: this._3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
                    // Shutter and Power are set through base-class properties rather than private
                    // fields, so whatever their setters do runs on each reply.
                    case ProjectorCommand.Shutter: this.Shutter = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Power: this.Power = e.Response.GetBoolValue(); break;
                    // Version and board strings change only here. ResetDefaults leaves non-null
                    // strings untouched, so these survive a reset.
                    case ProjectorCommand.SoftwareVersion: this._swVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID: this._boardID = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion: this._fwVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion: this._romVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LensVersion: this._lensVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D: this._boardID3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D: this._fwVersion3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion: this._seqVersion = e.Response.GetStringValue(); break;
                    // Per-colour DMD flags. ResetDefaults sets all three to true.
                    case ProjectorCommand.RedDmd: this._redDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd: this._greenDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd: this._blueDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.MCGDData:
                        {
                            // xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx
                            float[] values = e.Response.GetFloatValues(',');
                            // Copies at most eight values. A shorter reply, say five numbers,
                            // updates elements 0-4 and leaves 5-7 as they were. Values beyond the
                            // eighth are dropped.
                            Array.Copy (values, this._mcgdData, Math.Min (values.Length, MCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD1Data:
                        {
                            // xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx
                            float[] values = e.Response.GetFloatValues (',');
                            // The swap runs only when exactly 14 values came back. For example, a
                            // reply v0..v13 is stored as v0..v5, v12, v13, v8..v11, v6, v7. A
                            // reply of any other length is copied without the swap.
                            if (values.Length == TCGD_TABLE_SIZE) {
                                // Response received from projector is in wrong order, rectify it first.
                                float t1 = values [6];
                                float t2 = values [7];
                                values [6] = values [12];
                                values [7] = values [13];
                                values [12] = t1;
                                values [13] = t2;
                            }
                            // Math.Min keeps Array.Copy inside the table. A longer reply is
                            // truncated to 14 values, and a shorter one leaves the trailing
                            // elements holding their earlier values.
                            Array.Copy (values, this._tcgd1Data, Math.Min (values.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD2Data:
                        {
                            // xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx
                            float[] values = e.Response.GetFloatValues (',');
                            // Same length check, swap and bounded copy as TCGD1, applied to the
                            // second table.
                            if (values.Length == TCGD_TABLE_SIZE) {
                                // Response received from projector is in wrong order, rectify it first.
                                float t1 = values [6];
                                float t2 = values [7];
                                values [6] = values [12];
                                values [7] = values [13];
                                values [12] = t1;
                                values [13] = t2;
                            }
                            Array.Copy (values, this._tcgd2Data, Math.Min (values.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    // Gamut replies set _gamutTable, the same field the group temperature and
                    // gamut setters write.
                    case ProjectorCommand.Gamut: this._gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
                    // The formatter pattern arrives as text and is cast from its position in the
                    // FormatterPattern value table.
                    case ProjectorCommand.FormatterPattern: this._formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern)); break;
                    case ProjectorCommand.Indentify: this._identify = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: this._freeze = e.Response.GetBoolValue(); break;
                    // The reply may carry text after a question mark; only the part before it is
                    // parsed. A reply of "41?" stores 41, and "41" parses directly. A reply that
                    // is not a number throws inside the try and is swallowed, so the previous
                    // temperature stays in place.
                    case ProjectorCommand.InLetTemp:
                        {
                            string value = e.Response.GetStringValue();
                            int index = value.IndexOf('?');
                            try
                            {
                                if (index >= 0)
                                {
                                    this._inletTemp = int.Parse(value.Substring(0, index));
                                }
                                else
                                {
                                    this._inletTemp = int.Parse(value);
                                }
                            }
                            catch { }
                        }
                        break;
                    // Same parsing as the inlet temperature, stored in _dmdTemp.
                    case ProjectorCommand.DMDTemp:
                        {
                            string value = e.Response.GetStringValue();
                            int index = value.IndexOf('?');
                            try
                            {
                                if (index >= 0)
                                {
                                    this._dmdTemp = int.Parse(value.Substring(0, index));
                                }
                                else
                                {
                                    this._dmdTemp = int.Parse(value);
                                }
                            }
                            catch { }
                        }
                        break;
                    // Edge-blend widths for each side are plain integers, written back unchanged
                    // by the matching write cases.
                    case ProjectorCommand.EdgeBlendLeft: this._edgeBlendL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: this._edgeBlendT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: this._edgeBlendR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: this._edgeBlendB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom: this._edgeBlendBluB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: this._edgeBlendBluBL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: this._edgeBlendBluBR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: this._edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: this._edgeBlendBluML = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: this._edgeBlendBluMR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: this._edgeBlendBluT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: this._edgeBlendBluTL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: this._edgeBlendBluTR = e.Response.GetIntegerValue(); break;
                    // The four reduced-area points also arrive one axis at a time, each reply
                    // updating the X or Y of its stored Point.
                    case ProjectorCommand.EdgeBlendBLUX1: this._edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1: this._edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2: this._edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2: this._edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3: this._edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3: this._edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4: this._edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4: this._edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending: this._edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation: this._segmentation = e.Response.GetBoolValue(); break;
                    // GetCategoryParameters also appends the array size and set commands to the
                    // edge-blend categories, so an edge-blend read refreshes these values too.
                    case ProjectorCommand.ArrayHeight: this._arrayHeight = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth: this._arrayWidth = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet: this._arrayHSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet: this._arrayVSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGASamples: this._vgaSamples = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase: this._vgaPhase = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Overscan: this._overScan = (Overscan)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput: this._pipInput = (PipInput)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode: this._pipMode = (PipMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize: this._pipSize = (PipSize)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition: this._pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition: this._pipHposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition: this._pipVposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig: this._systemConfig = (SystemConfig)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Detail: this._detail = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness: this._ltiLevel = (LumaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness: this._ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR: this._trnrLevel = (RecursiveNR)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR: this._mnrLevel = (MosquitoNR)e.Response.GetIntegerValue(); break;
                    // CCS arrives as an integer and counts as enabled only when it equals 1; any
                    // other value, such as 2, reads as false. The write side sends 1 or 0.
                    case ProjectorCommand.CCSEnabled: this._ccsEnabled = e.Response.GetIntegerValue() == 1; break;
                    // Latency replies fill _displayMode, which the Latency property exposes.
                    case ProjectorCommand.Latency: this._displayMode = (Latency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: this._scurvePower = e.Response.GetIntegerValue(); break;
                    // Lamp status replies fill the stage fields, which are exposed read-only and
                    // start at Off after a reset.
                    case ProjectorCommand.Lamp1Status: this._lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: this._lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: this._lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: this._lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SizePosEnable: this._sizeposEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope: this._sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock: this._sizePosAspectLock = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.HSize: this._horzSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VSize: this._vertSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingEnable: this._enableBlanking = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop: this._blankingT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: this._blankingB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: this._blankingL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: this._blankingR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.IRAddress: this._irAddress = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.CompensationMode: this._compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation: this._compensation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning: this._conditioning = e.Response.GetBoolValue(); break;
                    // The vertical mode arrives as text and is cast from its position in the
                    // VerticalMode value table.
                    case ProjectorCommand.VerticalMode: this._verticalMode = (DRATEREX.Projector.Model.Mercury9302D.VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
                    // Control and LAN addresses are stored as given. LanIP also feeds the warp
                    // connection address.
                    case ProjectorCommand.ControlIP: this._controlIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet: this._controlSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: this._controlDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanIP: this._lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: this._lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: this._lanDHCP = e.Response.GetBoolValue(); break;
                    // The warp input arrives as text and is mapped through the WarpInput value
                    // table, the same table the write case indexes.
                    case ProjectorCommand.WarpInput: this._warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput)); break;
                    case ProjectorCommand.WarpFreeze: this._warpFreeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay: this._warpOverlay = e.Response.GetBoolValue(); break;
                }
            }
            // Runs after the switch, so the base handler and anything it triggers see the updated
            // field. It also runs for error replies and for replies that are not data packets.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Restores starting values for the settings. The version, board, lamp serial and hours
        /// strings and the network addresses are only set to empty when null, so values already
        /// read survive. Fields not assigned here also keep their current values: blanking margins,
        /// IR address, compensation, conditioning, the DHCP flags, freeze, identify, warp input and
        /// the warp flags. The gamut arrays are cleared in place and must already exist.
        /// </summary>
        public void ResetDefaults()
        {
            // Most enums start at an off or neutral member and numeric adjustments start at 0. A
            // few start elsewhere: the frame multiplier at X2, the gamut at Peak and the test
            // pattern at GreyVBars.
            _3dFrameMultiplier = DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D.X2;
            _formatterPattern = DRATEREX.Projector.Model.Mercury9302D.FormatterPattern.White;
            _blackLevelOffset = DRATEREX.Projector.Model.Mercury9302D.BlackLevelOffset.IRE;
            _digitalColorSpace = DRATEREX.Projector.Model.Mercury9302D.DigitalColorSpace.RGB;
            _digitalRange = DRATEREX.Projector.Model.Mercury9302D.DigitalRange.Full;
            _componentColorSpace = DRATEREX.Projector.Model.Mercury9302D.ComponentColorSpace.RGB;
            _componentMode = DRATEREX.Projector.Model.Mercury9302D.ComponentSyncType.ThreeWire;
            _3dSynchPolarity = DRATEREX.Projector.Model.Mercury9302D.SynchPolarity3D.Positive;
            _displayMode = DRATEREX.Projector.Model.Mercury9302D.Latency.LowLatency;
            _edgeBlendBlending = DRATEREX.Projector.Model.Mercury9302D.EdgeBlendBlending.Off;
            _3dDominance = DRATEREX.Projector.Model.Mercury9302D.Dominance3D.Left;
            _3dFormat = DRATEREX.Projector.Model.Mercury9302D.Format3D.Auto;
            _3dDarkTime = DRATEREX.Projector.Model.Mercury9302D.DarkTime3D.t0us;
            _geometryEngine = GeometryEngine.Off;
            _testPattern = DRATEREX.Projector.Model.Mercury9302D.TestPattern.GreyVBars;
            _colorTemp = DRATEREX.Projector.Model.Mercury9302D.ColorTemp.C5500K;        
            _aspectRatio = DRATEREX.Projector.Model.Mercury9302D.AspectRatio.Source;
            _orientation = DRATEREX.Projector.Model.Mercury9302D.Orientation.DesktopFront;
            _dviPort = DRATEREX.Projector.Model.Mercury9302D.DviPort.Digital;
            _overScan = DRATEREX.Projector.Model.Mercury9302D.Overscan.P0;
            _pipInput = DRATEREX.Projector.Model.Mercury9302D.PipInput.Composite1;
            _pipMode = DRATEREX.Projector.Model.Mercury9302D.PipMode.Off;
            _pipSize = DRATEREX.Projector.Model.Mercury9302D.PipSize.Small;
            _pipPosition = DRATEREX.Projector.Model.Mercury9302D.PipPosition.TopLeft;
            _systemConfig = DRATEREX.Projector.Model.Mercury9302D.SystemConfig.PIP;
            _3gsdiStream = DRATEREX.Projector.Model.Mercury9302D.Stream3GSDI.Stream1;
            // Peak is the starting gamut table. The group gamut and temperature setters overwrite
            // it.
            _gamutTable = DRATEREX.Projector.Model.Mercury9302D.Gamut.Peak;
            _ltiLevel = DRATEREX.Projector.Model.Mercury9302D.LumaSharpness.Off;
            _ctiLevel = DRATEREX.Projector.Model.Mercury9302D.ChromaSharpness.Off;
            _trnrLevel = DRATEREX.Projector.Model.Mercury9302D.RecursiveNR.Off;
            _mnrLevel = DRATEREX.Projector.Model.Mercury9302D.MosquitoNR.Off;
            // Point.Empty is (0,0), so every corner and reduced-area point starts at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
            // The input resets to the integer 0 rather than to a named Input member.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            _gamma = DRATEREX.Projector.Model.Mercury9302D.Gamma.G10;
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
            // The PIP position starts at 50 on both axes, unlike the other positions here, which
            // start at 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100, the only lamp value not reset to zero or Off.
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
            // Array width and height start at 1, a 1 by 1 array, and both set offsets start at 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags default to on.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = DRATEREX.Projector.Model.Mercury9302D.SizePosScope.Global;
            // Aspect lock defaults to on and both sizes to 100, while size and position itself
            // stays disabled.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = DRATEREX.Projector.Model.Mercury9302D.VerticalMode.Vertical;            

            // These null checks keep strings already read from the projector. On the first call
            // from Init the fields are null and become empty, so the string properties return
            // empty rather than null until a reply or setter changes them.
            if (this._swVersion == null) { this._swVersion = string.Empty; }
            if (this._fwVersion == null) { this._fwVersion = string.Empty; }
            if (this._fwVersion3d == null) { this._fwVersion3d = string.Empty; }
            if (this._romVersion == null) { this._romVersion = string.Empty; }
            if (this._lensVersion == null) { this._lensVersion = string.Empty; }
            if (this._boardID == null) { this._boardID = string.Empty; }
            if (this._boardID3d == null) { this._boardID3d = string.Empty; }
            if (this._seqVersion == null) { this._seqVersion = string.Empty; }
            if (this._lamp1SerialNo == null) { this._lamp1SerialNo = string.Empty; }
            if (this._lamp2SerialNo == null) { this._lamp2SerialNo = string.Empty; }
            if (this._lamp3SerialNo == null) { this._lamp3SerialNo = string.Empty; }
            if (this._lamp4SerialNo == null) { this._lamp4SerialNo = string.Empty; }
            if (this._lamp1Hours == null) { this._lamp1Hours = string.Empty; }
            if (this._lamp2Hours == null) { this._lamp2Hours = string.Empty; }
            if (this._lamp3Hours == null) { this._lamp3Hours = string.Empty; }
            if (this._lamp4Hours == null) { this._lamp4Hours = string.Empty; }
            if (this._controlIP == null) { this._controlIP = string.Empty; }
            if (this._controlSubnet == null) { this._controlSubnet = string.Empty; }
            if (this._lanIP == null) { this._lanIP = string.Empty; }
            if (this._lanSubnet == null) { this._lanSubnet = string.Empty; }

            // Zeroes the gamut tables in place. The array objects stay the same, so references
            // obtained from McgdData and the Tcgd properties keep pointing at the live data.
            Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
            Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
            Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Lists the commands that a read or write of one category covers. Most categories come
        /// straight from ProjectorParameters. A few are shaped by this model's lamp count and 3D
        /// flag, or extended with the array commands.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                    {
                        ProjectorCommand.SystemConfig,
                    });
                    break;

                case CommandCategory.Lamps:
                    // The lamp list grows with Information.LampCount: 0 or 1 gives the single-lamp
                    // set, 2 the two-lamp set, and 3 or more the four-lamp set with Lamp4Mode. For
                    // example, a count of 3 lists hours, starts and serials for lamps 1 to 4.
                    if (this.Information.LampCount <= 1)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Lamp2Mode,
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial,
                        });
                    else if (this.Information.LampCount <= 2)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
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
                            ProjectorCommand.Lamp2Serial,
                        });
                    else
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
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
                            ProjectorCommand.Lamp4Serial,
                        });
                    break;
                	
                case CommandCategory.Input:
                    // Is3DProjector is always false for this model, so this branch returns Input2D
                    // with TestPattern. Both input commands send the same _input on write.
                    if (this.Is3DProjector == false)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern,
                        });
                    else
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern,
                        });
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Edge-blend categories get the four array commands appended to the shared
                    // list. Reading or writing blend settings therefore also moves the array
                    // width, height and set offsets.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    // Information drops serials for lamps that do not exist. A count of 3 or less
                    // removes serial 4, 2 or less also serial 3, and 0 or 1 also serial 2.
                    // List.Remove just returns false if an entry is absent.
                    parameters = ProjectorParameters.GetParameters(category);
                    if (this.Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (this.Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (this.Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;

                default:
                    // Every other category uses the shared parameter list unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }
        
        /// <summary>
        /// Selection by flags is handed entirely to ProjectorParameters; no model-specific
        /// filtering happens here.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Builds one read packet per parameter, in input order, skipping write-only commands. A
        /// packet carries only the command and MAC, and the reply comes back through OnCommandSent.
        /// An empty parameter array yields an empty packet array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The packet uses info.Command from the parameter table rather than the enum value
                // passed in, so the table decides what is actually sent.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (info.WriteOnly == false)
                {
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds write packets from the current field values, skipping read-only commands. Each
        /// case picks the field and its encoding: ints as they are, most enums as int casts,
        /// booleans as bool, and some enums as strings from the command's value table. A command
        /// with no case leaves packet null and is dropped, so the result can be shorter than the
        /// input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (info.ReadOnly == false)
                {
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input2D:
                        // Both input commands send the same _input, so the group input setter and
                        // the Input property serve either one.
                        case ProjectorCommand.Input3D: packet = new DataPacket(info.Command, this._input, MAC); break;
                        case ProjectorCommand.TestPattern: packet = new DataPacket(info.Command, (int)this._testPattern, MAC); break;
                        case ProjectorCommand.Brightness: packet = new DataPacket(info.Command, this._brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(info.Command, this._contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(info.Command, (int)this._gamma, MAC); break;
                        case ProjectorCommand.Hue: packet = new DataPacket(info.Command, this._hue, MAC); break;
                        case ProjectorCommand.Saturation: packet = new DataPacket(info.Command, this._saturation, MAC); break;
                        case ProjectorCommand.BlackLevelOffset: packet = new DataPacket(info.Command, (int)this._blackLevelOffset, MAC); break;
                        case ProjectorCommand.Sharpness: packet = new DataPacket(info.Command, this._sharpness, MAC); break;
                        case ProjectorCommand.ColorTemp: packet = new DataPacket(info.Command, (int)this._colorTemp, MAC); break;
                        case ProjectorCommand.RedLift: packet = new DataPacket(info.Command, this._redLift, MAC); break;
                        case ProjectorCommand.GreenLift: packet = new DataPacket(info.Command, this._greenLift, MAC); break;
                        case ProjectorCommand.BlueLift: packet = new DataPacket(info.Command, this._blueLift, MAC); break;
                        case ProjectorCommand.RedGain: packet = new DataPacket(info.Command, this._redGain, MAC); break;
                        case ProjectorCommand.GreenGain: packet = new DataPacket(info.Command, this._greenGain, MAC); break;
                        case ProjectorCommand.BlueGain: packet = new DataPacket(info.Command, this._blueGain, MAC); break;
                        case ProjectorCommand.AspectRatio: packet = new DataPacket(info.Command, (int)this._aspectRatio, MAC); break;
                        case ProjectorCommand.HPosition: packet = new DataPacket(info.Command, this._horzPosition, MAC); break;
                        case ProjectorCommand.VPosition: packet = new DataPacket(info.Command, this._vertPosition, MAC); break;
                        case ProjectorCommand.GeometryEngine: packet = new DataPacket(info.Command, (int)this._geometryEngine, MAC); break;
                        case ProjectorCommand.HKeyStone: packet = new DataPacket(info.Command, this._horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone: packet = new DataPacket(info.Command, this._vertKeystone, MAC); break;
                        case ProjectorCommand.PinBarrel: packet = new DataPacket(info.Command, this._pinBarrel, MAC); break;
                        case ProjectorCommand.Corner4ULX: packet = new DataPacket(info.Command, this._4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY: packet = new DataPacket(info.Command, this._4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX: packet = new DataPacket(info.Command, this._4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY: packet = new DataPacket(info.Command, this._4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX: packet = new DataPacket(info.Command, this._4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY: packet = new DataPacket(info.Command, this._4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX: packet = new DataPacket(info.Command, this._4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY: packet = new DataPacket(info.Command, this._4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation: packet = new DataPacket(info.Command, this._rotation, MAC); break;
                        case ProjectorCommand.WarpSlot: packet = new DataPacket(info.Command, (int)this._warpSlot, MAC); break;
                        case ProjectorCommand.Enable3D: packet = new DataPacket(info.Command, this._3dEnable, MAC); break;
                        case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(info.Command, (int)this._3dFrameMultiplier, MAC); break;
                        // Format3D is sent as text: values[(int)_3dFormat] picks the string at the
                        // enum's position, so ordinal 2 sends the third string. An enum value
                        // outside the table throws IndexOutOfRangeException here.
                        case ProjectorCommand.Format3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                                packet = new DataPacket(info.Command, values[(int)this._3dFormat], MAC);
                            }
                            break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(info.Command, (int)this._3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(info.Command, this._3dSynchOffset, MAC); break;
                        // Sync polarity uses the same lookup from enum position to table string.
                        case ProjectorCommand.SynchPolarity3D: 
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                                packet = new DataPacket(info.Command, values[(int)this._3dSynchPolarity], MAC); 
                            }
                            break;
                        // Dominance is sent as the table string at its position, matching how
                        // OnCommandSent decodes it with GetEnumValue.
                        case ProjectorCommand.Dominance3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                                packet = new DataPacket(info.Command, values[(int)this._3dDominance], MAC);
                            }
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        // Lamp2Mode and Lamp4Mode both send _lampMode. GetCategoryParameters
                        // decides which one a lamp write includes.
                        case ProjectorCommand.Lamp4Mode: packet = new DataPacket(info.Command, this._lampMode, MAC); break;
                        case ProjectorCommand.LampPower: packet = new DataPacket(info.Command, this._lampPower, MAC); break;                        
                        case ProjectorCommand.Orientation: packet = new DataPacket(info.Command, (int)this._orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq: packet = new DataPacket(info.Command, this._dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace: packet = new DataPacket(info.Command, (int)this._digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange: packet = new DataPacket(info.Command, (int)this._digitalRange, MAC); break;
                        case ProjectorCommand.DviPort: packet = new DataPacket(info.Command, (int)this._dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace: packet = new DataPacket(info.Command, (int)this._componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType: packet = new DataPacket(info.Command, (int)this._componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI: packet = new DataPacket(info.Command, (int)this._3gsdiStream, MAC); break;
                        // Shutter and Power read the base-class properties, the same ones
                        // OnCommandSent and GetStatusSettings update.
                        case ProjectorCommand.Shutter: packet = new DataPacket(info.Command, this.Shutter, MAC); break;
                        case ProjectorCommand.Power: packet = new DataPacket(info.Command, this.Power, MAC); break;
                        case ProjectorCommand.RedDmd: packet = new DataPacket(info.Command, this._redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd: packet = new DataPacket(info.Command, this._greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd: packet = new DataPacket(info.Command, this._blueDMD, MAC); break;
                        // The MCGD floats are joined with commas, each with three decimals,
                        // matching the reply layout. For example, 0.3127f is written as 0.313.
                        case ProjectorCommand.MCGDData:
                            {
                                // xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx,xx.xxx
                                string value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                    this._mcgdData[0], 
                                    this._mcgdData[1],
                                    this._mcgdData[2],
                                    this._mcgdData[3],
                                    this._mcgdData[4],
                                    this._mcgdData[5],
                                    this._mcgdData[6],
                                    this._mcgdData[7]);
                                packet = new DataPacket(info.Command, value, MAC);
                            }
                            break;
                        // The first TCGD table is written with the same comma-separated,
                        // three-decimal format, read from _tcgd1Data.
                        case ProjectorCommand.TCGD1Data:
                            {
                                string value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    this._tcgd1Data[0],
                                    this._tcgd1Data[1],
                                    this._tcgd1Data[2],
                                    this._tcgd1Data[3],
                                    this._tcgd1Data[4],
                                    this._tcgd1Data[5],
                                    this._tcgd1Data[6],
                                    this._tcgd1Data[7]);
                                packet = new DataPacket(info.Command, value, MAC);
                            }
                            break;
                        // The second TCGD table uses the same format, read from _tcgd2Data.
                        case ProjectorCommand.TCGD2Data:
                            {
                                string value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    this._tcgd2Data[0],
                                    this._tcgd2Data[1],
                                    this._tcgd2Data[2],
                                    this._tcgd2Data[3],
                                    this._tcgd2Data[4],
                                    this._tcgd2Data[5],
                                    this._tcgd2Data[6],
                                    this._tcgd2Data[7]);
                                packet = new DataPacket(info.Command, value, MAC);
                            }
                            break;
                        // The gamut selection is sent as an int cast, so whatever the group
                        // setters chose last is what goes out.
                        case ProjectorCommand.Gamut: packet = new DataPacket(info.Command, (int)this._gamutTable, MAC); break;
                        // The formatter pattern is sent as the string at its position in the
                        // FormatterPattern value table.
                        case ProjectorCommand.FormatterPattern:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                                packet = new DataPacket(info.Command, values[(int)this._formatterPattern], MAC); 
                            }
                            break;
                        case ProjectorCommand.Indentify: packet = new DataPacket(info.Command, this._identify, MAC); break;
                        case ProjectorCommand.Freeze: packet = new DataPacket(info.Command, this._freeze, MAC); break;
                        case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(info.Command, this._edgeBlendL, MAC); break;
                        case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(info.Command, this._edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(info.Command, this._edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(info.Command, this._edgeBlendB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(info.Command, this._edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft: packet = new DataPacket(info.Command, this._edgeBlendBluTL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopRight: packet = new DataPacket(info.Command, this._edgeBlendBluTR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended: packet = new DataPacket(info.Command, this._edgeBlendBluUnblended, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet = new DataPacket(info.Command, this._edgeBlendBluML, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight: packet = new DataPacket(info.Command, this._edgeBlendBluMR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(info.Command, this._edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft: packet = new DataPacket(info.Command, this._edgeBlendBluBL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight: packet = new DataPacket(info.Command, this._edgeBlendBluBR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX1: packet = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY1: packet = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX2: packet = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY2: packet = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX3: packet = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY3: packet = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX4: packet = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY4: packet = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBlending: packet = new DataPacket(info.Command, (int)this._edgeBlendBlending, MAC); break;
                        case ProjectorCommand.Segmentation: packet = new DataPacket(info.Command, this._segmentation, MAC); break;
                        case ProjectorCommand.ArrayWidth: packet = new DataPacket(info.Command, this._arrayWidth, MAC); break;
                        case ProjectorCommand.ArrayHeight: packet = new DataPacket(info.Command, this._arrayHeight, MAC); break;
                        case ProjectorCommand.ArrayHSet: packet = new DataPacket(info.Command, this._arrayHSet, MAC); break;
                        case ProjectorCommand.ArrayVSet: packet = new DataPacket(info.Command, this._arrayVSet, MAC); break;
                        case ProjectorCommand.VGASamples: packet = new DataPacket(info.Command, this._vgaSamples, MAC); break;
                        case ProjectorCommand.VGAPhase: packet = new DataPacket(info.Command, this._vgaPhase, MAC); break;
                        case ProjectorCommand.Overscan: packet = new DataPacket(info.Command, (int)this._overScan, MAC); break;
                        case ProjectorCommand.PipInput: packet = new DataPacket(info.Command, (int)this._pipInput, MAC); break;
                        case ProjectorCommand.PipMode: packet = new DataPacket(info.Command, (int)this._pipMode, MAC); break;
                        case ProjectorCommand.PipSize: packet = new DataPacket(info.Command, (int)this._pipSize, MAC); break;
                        case ProjectorCommand.PipPosition: packet = new DataPacket(info.Command, (int)this._pipPosition, MAC); break;
                        case ProjectorCommand.PipHPosition: packet = new DataPacket(info.Command, this._pipHposition, MAC); break;
                        case ProjectorCommand.PipVPosition: packet = new DataPacket(info.Command, this._pipVposition, MAC); break;
                        case ProjectorCommand.SystemConfig: packet = new DataPacket(info.Command, (int)this._systemConfig, MAC); break;
                        case ProjectorCommand.Detail: packet = new DataPacket(info.Command, this._detail, MAC); break;
                        case ProjectorCommand.LumaSharpness: packet = new DataPacket(info.Command, (int)this._ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness: packet = new DataPacket(info.Command, (int)this._ctiLevel, MAC); break;
                        case ProjectorCommand.RecursiveNR: packet = new DataPacket(info.Command, (int)this._trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR: packet = new DataPacket(info.Command, (int)this._mnrLevel, MAC); break;
                        // The boolean is sent as 1 or 0, the same encoding OnCommandSent checks
                        // with == 1.
                        case ProjectorCommand.CCSEnabled: packet = new DataPacket(info.Command, this._ccsEnabled ? 1 : 0, MAC); break;
                        case ProjectorCommand.Latency: packet = new DataPacket(info.Command, (int)this._displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower: packet = new DataPacket(info.Command, this._scurvePower, MAC); break;
                        case ProjectorCommand.SizePosEnable: packet = new DataPacket(info.Command, this._sizeposEnable, MAC); break;
                        // The size/position scope is sent as the string at its enum position in
                        // the SizePosScope value table.
                        case ProjectorCommand.SizePosScope:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                                packet = new DataPacket(info.Command, values[(int)this._sizePosScope], MAC); 
                            }
                            break;
                        case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(info.Command, this._sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize: packet = new DataPacket(info.Command, this._horzSize, MAC); break;
                        case ProjectorCommand.VSize: packet = new DataPacket(info.Command, this._vertSize, MAC); break;
                        case ProjectorCommand.BlankingEnable: packet = new DataPacket(info.Command, this._enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop: packet = new DataPacket(info.Command, this._blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(info.Command, this._blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(info.Command, this._blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(info.Command, this._blankingR, MAC); break;
                        case ProjectorCommand.IRAddress: packet = new DataPacket(info.Command, this._irAddress, MAC); break;
                        // The compensation mode is sent as the string at its enum position in the
                        // CompensationMode value table.
                        case ProjectorCommand.CompensationMode:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                                packet = new DataPacket(info.Command, values[(int)this._compensationMode], MAC); 
                            }
                            break;
                        case ProjectorCommand.Compensation: packet = new DataPacket(info.Command, this._compensation, MAC); break;
                        case ProjectorCommand.Conditioning: packet = new DataPacket(info.Command, this._conditioning, MAC); break;
                        // The vertical mode is sent as the string at its enum position in the
                        // VerticalMode value table.
                        case ProjectorCommand.VerticalMode:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                                packet = new DataPacket(info.Command, values[(int)this._verticalMode], MAC); 
                            }
                            break;
                        case ProjectorCommand.ControlIP: packet = new DataPacket(info.Command, this._controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet: packet = new DataPacket(info.Command, this._controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP: packet = new DataPacket(info.Command, this._controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP: packet = new DataPacket(info.Command, this._lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(info.Command, this._lanSubnet, MAC); break;
                        case ProjectorCommand.LanDHCP: packet = new DataPacket(info.Command, this._lanDHCP, MAC); break;
                        // The warp input is sent as the string at its position in the WarpInput
                        // value table. The break sits inside the braces but still ends the case.
                        case ProjectorCommand.WarpInput:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                                packet = new DataPacket(info.Command, values[(int)this._warpInput], MAC); break;
                            }
                        case ProjectorCommand.WarpFreeze: packet = new DataPacket(info.Command, this._warpFreeze, MAC); break;
                        case ProjectorCommand.WarpOverlay: packet = new DataPacket(info.Command, this._warpOverlay, MAC); break;
                    }
                    // Null means the command had no case above. It is skipped rather than sent
                    // empty.
                    if (packet != null) 
                    {
                        packets.Add(packet);
                    }
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Writing the backup is handed to ProjectorBackupFile, which receives this whole object.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restoring is also handed to ProjectorBackupFile, which is given this object to fill.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Status polling refreshes only power and shutter. Every other setting changes only
        /// through command replies or setters.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }
        #endregion
             
        #region Public Properties       

        /// <summary>
        /// Always false, so GetCategoryParameters always lists Input2D for this model.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        public override bool SupportsBlanking
        {
            get { return true; }
        }

        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Write-only. It sets _identify, which OnCommandSent also updates from
        /// ProjectorCommand.Indentify replies.
        /// </summary>
        public bool Identify
        {
            set { this._identify = value; }
        }

        public bool Freeze
        {
            get { return this._freeze; }
            set { this._freeze = value; }
        }

        public int LampMode
        {
            get { return this._lampMode; }
            set { this._lampMode = value; }
        }

        /// <summary>
        /// Reads Information.Status.LampCount, while GetCategoryParameters reads
        /// Information.LampCount.
        /// </summary>
        public override int LampCount
        {
            get { return this.Information.Status.LampCount; }
        }

        /// <summary>
        /// Lamp serials, stages, hours and starts are read-only here. Only replies in OnCommandSent
        /// change them.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return this._lamp1SerialNo; }
        }

        public string Lamp2SerialNo
        {
            get { return this._lamp2SerialNo; }
        }

        public string Lamp3SerialNo
        {
            get { return this._lamp3SerialNo; }
        }

        public string Lamp4SerialNo
        {
            get { return this._lamp4SerialNo; }
        }

        public LampStage Lamp1Stage
        {
            get { return this._lamp1Stage; }
        }

        public LampStage Lamp2Stage
        {
            get { return this._lamp2Stage; }
        }

        public LampStage Lamp3Stage
        {
            get { return this._lamp3Stage; }
        }

        public LampStage Lamp4Stage
        {
            get { return this._lamp4Stage; }
        }

        public int LampPower
        {
            get { return this._lampPower; }
            set { this._lampPower = value; }
        }

        public string Lamp1Hours
        {
            get { return this._lamp1Hours; }
        }

        public string Lamp2Hours
        {
            get { return this._lamp2Hours; }
        }

        public string Lamp3Hours
        {
            get { return this._lamp3Hours; }
        }

        public string Lamp4Hours
        {
            get { return this._lamp4Hours; }
        }

        /// <summary>
        /// Start counts are returned from the strike-count fields.
        /// </summary>
        public int Lamp1Starts
        {
            get { return this._lamp1Strikes; }
        }

        public int Lamp2Starts
        {
            get { return this._lamp2Strikes; }
        }

        public int Lamp3Starts
        {
            get { return this._lamp3Strikes; }
        }

        public int Lamp4Starts
        {
            get { return this._lamp4Strikes; }
        }

        /// <summary>
        /// Setting these only changes the local copy. The projector receives a value when its
        /// command is next written through CreateWritePackets.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return this._3dFrameMultiplier; }
            set { this._3dFrameMultiplier = value; }
        }

        public int SynchOffset3D
        {
            get { return this._3dSynchOffset; }
            set { this._3dSynchOffset = value; }
        }

        public FormatterPattern FormatterPattern
        {
            get { return this._formatterPattern; }
            set { this._formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get { return this._blackLevelOffset; }
            set { this._blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get { return this._digitalColorSpace; }
            set { this._digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange
        {
            get { return this._digitalRange; }
            set { this._digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get { return this._componentColorSpace; }
            set { this._componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType
        {
            get { return this._componentMode; }
            set { this._componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D
        {
            get { return this._3dSynchPolarity; }
            set { this._3dSynchPolarity = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return this._3dDominance; }
            set { this._3dDominance = value; }
        }

        public Format3D Format3D
        {
            get { return this._3dFormat; }
            set { this._3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return this._3dDarkTime; }
            set { this._3dDarkTime = value; }
        }

        /// <summary>
        /// The input is a raw int; GetGroupParameter for GroupInput returns values on the same
        /// scale.
        /// </summary>
        public int Input
        {
            get { return this._input; }
            set { this._input = value; }
        }

        public TestPattern TestPattern
        {
            get { return this._testPattern; }
            set { this._testPattern = value; }
        }

        public ColorTemp ColorTemp
        {
            get { return this._colorTemp; }
            set { this._colorTemp = value; }
        }
        
        public AspectRatio AspectRatio
        {
            get { return this._aspectRatio; }
            set { this._aspectRatio = value; }
        }

        public Orientation Orientation
        {
            get { return this._orientation; }
            set { this._orientation = value; }
        }
                
        public DviPort DviPort 
        {
            get { return this._dviPort; }
            set { this._dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI 
        {
            get { return this._3gsdiStream; }
            set { this._3gsdiStream = value; }
        }
        
        /// <summary>
        /// The field sent by Gamut writes. The group colour-temperature and gamut setters also set
        /// it.
        /// </summary>
        public Gamut GamutTable
        {
            get { return this._gamutTable; }
            set { this._gamutTable = value; }
        }

        /// <summary>
        /// Point is a struct, so code outside the class cannot write Corner4UL.X = 5; it does not
        /// compile. Assign a whole new Point instead; its X and Y then go out through separate
        /// write commands.
        /// </summary>
        public Point Corner4UL
        {
            get { return this._4cornerUL; }
            set { this._4cornerUL = value; }
        }

        public Point Corner4UR
        {
            get { return this._4cornerUR; }
            set { this._4cornerUR = value; }
        }

        public Point Corner4LL
        {
            get { return this._4cornerLL; }
            set { this._4cornerLL = value; }
        }

        public Point Corner4LR
        {
            get { return this._4cornerLR; }
            set { this._4cornerLR = value; }
        }

        public int Brightness 
        {
            get { return this._brightness; }
            set { this._brightness = value; }
        }

        public int Contrast
        {
            get { return this._contrast; }
            set { this._contrast = value; }
        }

        /// <summary>
        /// Gamma is sent and received as its int cast, so member values must equal the protocol
        /// numbers.
        /// </summary>
        public Gamma Gamma
        {
            get { return this._gamma; }
            set { this._gamma = value; }
        }

        public int Hue 
        {
            get { return this._hue; }
            set { this._hue = value; }
        }

        public int Saturation 
        {
            get { return this._saturation; }
            set { this._saturation = value; }
        }
        
        public int Sharpness 
        {
            get { return this._sharpness; }
            set { this._sharpness = value; }
        }

        public int RedLift 
        {
            get { return this._redLift; }
            set { this._redLift = value; }
        }
        public int GreenLift 
        {
            get { return this._greenLift; }
            set { this._greenLift = value; }
        }
        public int BlueLift 
        {
            get { return this._blueLift; }
            set { this._blueLift = value; }
        }

        public int RedGain 
        {
            get { return this._redGain; }
            set { this._redGain = value; }
        }

        public int GreenGain 
        {
            get { return this._greenGain; }
            set { this._greenGain = value; }
        }
        public int BlueGain 
        {
            get { return this._blueGain; }
            set { this._blueGain = value; }
        }
        public int HorzPosition 
        {
            get { return this._horzPosition; }
            set { this._horzPosition = value; }
        }
        public int VertPosition 
        {         
            get { return this._vertPosition; }
            set { this._vertPosition = value; }
        }
        
        public int HorzKeystone 
        {
            get { return this._horzKeystone; }
            set { this._horzKeystone = value; }
        }

        public int VertKeystone 
        {
            get { return this._vertKeystone; }
            set { this._vertKeystone = value; }
        }

        public int PinBarrel 
        {
            get { return this._pinBarrel; }
            set { this._pinBarrel = value; }
        }

        /// <summary>
        /// Rotation and the keystone, pin-barrel and position values are plain integers with no
        /// range check here.
        /// </summary>
        public int Rotation 
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }

        /// <summary>
        /// The warp slot is sent as its int cast and reset to Off by ResetDefaults.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpSlot WarpSlot 
        {
            get { return this._warpSlot; }
            set { this._warpSlot = value; }
        }
        
        public bool DviBoostEq 
        {
            get { return this._dviBoostEq; }
            set { this._dviBoostEq = value; }
        }

        public bool Enable3D
        {
            get { return this._3dEnable; }
            set { this._3dEnable = value; }
        }

        public bool RedDMD
        {
            get { return this._redDMD; }
            set { this._redDMD = value; }
        }

        public bool GreenDMD
        {
            get { return this._greenDMD; }
            set { this._greenDMD = value; }
        }

        public bool BlueDMD
        {
            get { return this._blueDMD; }
            set { this._blueDMD = value; }
        }

        /// <summary>
        /// Temperatures are read-only and change only when a reply parses. A failed parse keeps the
        /// last value.
        /// </summary>
        public int InletTemp
        {
            get { return this._inletTemp; }
        }

        public int DmdTemp
        {
            get { return this._dmdTemp; }
        }

        /// <summary>
        /// Version strings are read-only and empty until the matching reply arrives.
        /// </summary>
        public string SoftwareVersion
        {
            get 
            {
                return this._swVersion; 
            }
        }

        public string FirmwareVersion
        {
            get 
            { 
                return this._fwVersion; 
            }
        }

        public string FirmwareVersion3D
        {
            get 
            { 
                return this._fwVersion3d; 
            }
        }

        public string ROMVersion
        {
            get 
            { 
                return this._romVersion; 
            }
        }

        public string BoardID
        {
            get
            {
                return this._boardID;
            }
        }

        public string BoardID3D
        {
            get
            {
                return this._boardID3d;
            }
        }

        public string LensVersion
        {
            get 
            { 
                return this._lensVersion; 
            }
        }

        public string SequenceVersion
        {
            get { return this._seqVersion; }
        }

        /// <summary>
        /// Reduced-area points work like the corner points: replace the whole Point to change
        /// either axis.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get { return this._edgeBlendBluReducedTLXY1; }
            set { this._edgeBlendBluReducedTLXY1 = value; }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get { return this._edgeBlendBluReducedTRXY2; }
            set { this._edgeBlendBluReducedTRXY2 = value; }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get { return this._edgeBlendBluReducedBLXY3; }
            set { this._edgeBlendBluReducedBLXY3 = value; }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get { return this._edgeBlendBluReducedBRXY4; }
            set { this._edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Edge-blend widths for each side map directly to the EdgeBlend side commands.
        /// </summary>
        public int EdgeBlendT
        {
            get { return this._edgeBlendT; }
            set { this._edgeBlendT = value; }
        }

        public int EdgeBlendB
        {
            get { return this._edgeBlendB; }
            set { this._edgeBlendB = value; }
        }

        public int EdgeBlendL
        {
            get { return this._edgeBlendL; }
            set { this._edgeBlendL = value; }
        }

        public int EdgeBlendR
        {
            get { return this._edgeBlendR; }
            set { this._edgeBlendR = value; }
        }

        /// <summary>
        /// Blend level values, each sent and read as a plain integer under its own command.
        /// </summary>
        public int EdgeBlendBluT
        {
            get { return this._edgeBlendBluT; }
            set { this._edgeBlendBluT = value;}
        }

        public int EdgeBlendBluTL
        {
            get { return this._edgeBlendBluTL; }
            set { this._edgeBlendBluTL = value; }
        }

        public int EdgeBlendBluTR
        {
            get { return this._edgeBlendBluTR; }
            set { this._edgeBlendBluTR = value; }
        }

        public int EdgeBlendBluB
        {
            get { return this._edgeBlendBluB; }
            set { this._edgeBlendBluB = value; }
        }

        public int EdgeBlendBluBL
        {
            get { return this._edgeBlendBluBL; }
            set { this._edgeBlendBluBL = value; }
        }

        public int EdgeBlendBluBR
        {
            get { return this._edgeBlendBluBR; }
            set { this._edgeBlendBluBR = value; }
        }

        public int EdgeBlendBluUnblended
        {
            get { return this._edgeBlendBluUnblended; }
            set { this._edgeBlendBluUnblended = value; }
        }

        public int EdgeBlendBluMiddleL
        {
            get { return this._edgeBlendBluML; }
            set { this._edgeBlendBluML = value; }
        }

        public int EdgeBlendBluMiddleR
        {
            get { return this._edgeBlendBluMR; }
            set { this._edgeBlendBluMR = value; }
        }

        public bool Segmentation
        {
            get { return this._segmentation; }
            set { this._segmentation = value; }
        }

        /// <summary>
        /// Array width, height and set offsets go out with every edge-blend category.
        /// </summary>
        public int ArrayHeight
        {
            get { return this._arrayHeight; }
            set { this._arrayHeight = value; }
        }

        public int ArrayWidth
        {
            get { return this._arrayWidth; }
            set { this._arrayWidth = value; }
        }

        public int ArrayHSet
        {
            get { return this._arrayHSet; }
            set { this._arrayHSet = value; }
        }

        public int ArrayVSet
        {
            get { return this._arrayVSet; }
            set { this._arrayVSet = value; }
        }

        /// <summary>
        /// The Latency property is backed by _displayMode.
        /// </summary>
        public Latency Latency
        {
            get { return this._displayMode; }
            set { this._displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return this._edgeBlendBlending; }
            set { this._edgeBlendBlending = value; }
        }

        public Overscan OverScan
        {
            get { return this._overScan; }
            set { this._overScan = value; }
        }

        public PipInput PipInput
        {
            get { return this._pipInput; }
            set { this._pipInput = value; }
        }

        public PipMode PipMode
        {
            get { return this._pipMode; }
            set { this._pipMode = value; }
        }

        public PipSize PipSize
        {
            get { return this._pipSize; }
            set { this._pipSize = value; }
        }

        public PipPosition PipPosition
        {
            get { return this._pipPosition; }
            set { this._pipPosition = value; }
        }

        /// <summary>
        /// The PIP offsets start at 50 after a reset.
        /// </summary>
        public int PipHposition
        {
            get { return this._pipHposition; }
            set { this._pipHposition = value; }
        }

        public int PipVposition
        {
            get { return this._pipVposition; }
            set { this._pipVposition = value; }
        }

        public SystemConfig SystemConfig
        {
            get { return this._systemConfig; }
            set { this._systemConfig = value; }
        }

        /// <summary>
        /// LtiLevel and CtiLevel expose the luma and chroma sharpness fields; TrnrLevel and
        /// MnrLevel expose the recursive and mosquito noise reduction fields.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return this._ltiLevel; }
            set { this._ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel
        {
            get { return this._ctiLevel; }
            set { this._ctiLevel = value; }
        }

        public RecursiveNR TrnrLevel
        {
            get { return this._trnrLevel; }
            set { this._trnrLevel = value; }
        }

        public MosquitoNR MnrLevel
        {
            get { return this._mnrLevel; }
            set { this._mnrLevel = value;}
        }

        public int VGASamples
        {
            get { return this._vgaSamples; }
            set { this._vgaSamples = value; }
        }

        public int VGAPhase
        {
            get { return this._vgaPhase; }
            set { this._vgaPhase = value; }
        }

        public int Detail
        {
            get { return this._detail; }
            set { this._detail = value; }
        }

        public int ScurvePower
        {
            get { return this._scurvePower; }
            set { this._scurvePower = value; }
        }

        /// <summary>
        /// CCS is a bool here but travels as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return this._ccsEnabled; }
            set { this._ccsEnabled = value; }
        }

        /// <summary>
        /// Backs the SizePosEnable command. ResetDefaults sets it false, with scope Global and
        /// aspect lock on.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return this._sizeposEnable; }
            set { this._sizeposEnable = value; }
        }

        public SizePosScope SizePositionScope
        {
            get { return this._sizePosScope; }
            set { this._sizePosScope = value; }
        }

        public bool SizePositionAspectLock
        {
            get { return this._sizePosAspectLock; }
            set { this._sizePosAspectLock = value; }
        }

        /// <summary>
        /// ResetDefaults does not touch blanking values, so they keep whatever was last read or
        /// set. SupportsBlanking is true for this model.
        /// </summary>
        public bool EnableBlanking
        {
            get { return this._enableBlanking; }
            set { this._enableBlanking = value; }
        }

        public int HorzSize
        {
            get { return this._horzSize; }
            set { this._horzSize = value; }
        }

        public int VertSize
        {
            get { return this._vertSize; }
            set { this._vertSize = value; }
        }

        public int BlankingT
        {
            get { return this._blankingT; }
            set { this._blankingT = value; }
        }

        public int BlankingB
        {
            get { return this._blankingB; }
            set { this._blankingB = value; }
        }

        public int BlankingL
        {
            get { return this._blankingL; }
            set { this._blankingL = value; }
        }

        public int BlankingR
        {
            get { return this._blankingR; }
            set { this._blankingR = value; }
        }

        /// <summary>
        /// The IR address is not reset by ResetDefaults and is sent as a plain integer.
        /// </summary>
        public int IrAddress
        {
            get { return this._irAddress; }
            set { this._irAddress = value; }
        }

        /// <summary>
        /// The mode is sent as the string at its position in the CompensationMode value table.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get { return this._compensationMode; }
            set { this._compensationMode = value; }
        }

        public int Compensation
        {
            get { return this._compensation; }
            set { this._compensation = value; }
        }

        public bool Conditioning
        {
            get { return this._conditioning; }
            set { this._conditioning = value; }
        }

        public VerticalMode VerticalMode
        {
            get { return this._verticalMode; }
            set { this._verticalMode = value; }
        }

        /// <summary>
        /// Network settings are plain strings and flags. A write sends them as given; nothing here
        /// checks their format.
        /// </summary>
        public string ControlIP
        {
            get { return this._controlIP; }
            set { this._controlIP = value; }
        }

        public string ControlSubnet
        {
            get { return this._controlSubnet; }
            set { this._controlSubnet = value; }
        }

        public bool ControlDHCP
        {
            get { return this._controlDHCP; }
            set { this._controlDHCP = value; }
        }

        /// <summary>
        /// Overrides the base property and also supplies IWarpProjector.ConnectionIP.
        /// </summary>
        public override string LanIP
        {
            get { return this._lanIP; }
            set { this._lanIP = value; }
        }

        public override string LanSubnet
        {
            get { return this._lanSubnet; }
            set { this._lanSubnet = value; }
        }

        public override bool LanDHCP
        {
            get { return this._lanDHCP; }
            set { this._lanDHCP = value; }
        }

        /// <summary>
        /// Both slot IDs are fixed at 0 for this model.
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
        /// Fixed answers for this model: the address can be set over UDP and no router is
        /// installed.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        public override bool HasRouterInstalled
        {
            get { return false; }
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Element count of the MCGD table. It matches the eight placeholders in the write format.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of values in each TCGD table. The reply swap indexes 6, 7, 12 and 13, and it runs
        /// only when a reply has exactly this many values.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Fixed TCP port reported to warp tools.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        /// <summary>
        /// Enum-typed settings. Most are cast from integers on read and to integers on write. The
        /// string-encoded ones index their command's value table, so member order matters.
        /// </summary>
        private DRATEREX.Projector.Model.Mercury9302D.CompensationMode _compensationMode;
        private DRATEREX.Projector.Model.Mercury9302D.FrameMultiplier3D _3dFrameMultiplier;
        private DRATEREX.Projector.Model.Mercury9302D.FormatterPattern _formatterPattern;
        private DRATEREX.Projector.Model.Mercury9302D.BlackLevelOffset _blackLevelOffset;
        private DRATEREX.Projector.Model.Mercury9302D.DigitalColorSpace _digitalColorSpace;
        private DRATEREX.Projector.Model.Mercury9302D.DigitalRange _digitalRange;
        private DRATEREX.Projector.Model.Mercury9302D.ComponentColorSpace _componentColorSpace;
        private DRATEREX.Projector.Model.Mercury9302D.ComponentSyncType _componentMode;
        private DRATEREX.Projector.Model.Mercury9302D.SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting.
        /// </summary>
        private DRATEREX.Projector.Model.Mercury9302D.Latency _displayMode;
        private DRATEREX.Projector.Model.Mercury9302D.EdgeBlendBlending _edgeBlendBlending;
        private DRATEREX.Projector.Model.Mercury9302D.Dominance3D _3dDominance;
        private DRATEREX.Projector.Model.Mercury9302D.Format3D _3dFormat;
        private DRATEREX.Projector.Model.Mercury9302D.DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
        private DRATEREX.Projector.Model.Mercury9302D.TestPattern _testPattern;
        private DRATEREX.Projector.Model.Mercury9302D.ColorTemp _colorTemp;
        private DRATEREX.Projector.Model.Mercury9302D.AspectRatio _aspectRatio;
        private DRATEREX.Projector.Model.Mercury9302D.Orientation _orientation;
        private DRATEREX.Projector.Model.Mercury9302D.DviPort _dviPort;
        private DRATEREX.Projector.Model.Mercury9302D.Overscan _overScan;
        private DRATEREX.Projector.Model.Mercury9302D.PipInput _pipInput;
        private DRATEREX.Projector.Model.Mercury9302D.PipMode _pipMode;
        private DRATEREX.Projector.Model.Mercury9302D.PipSize _pipSize;
        private DRATEREX.Projector.Model.Mercury9302D.PipPosition _pipPosition;
        private DRATEREX.Projector.Model.Mercury9302D.SystemConfig _systemConfig;
        private DRATEREX.Projector.Model.Mercury9302D.Stream3GSDI _3gsdiStream;
        private DRATEREX.Projector.Model.Mercury9302D.Gamut _gamutTable;
        private DRATEREX.Projector.Model.Mercury9302D.Gamma _gamma;
        private DRATEREX.Projector.Model.Mercury9302D.LumaSharpness _ltiLevel;
        private DRATEREX.Projector.Model.Mercury9302D.ChromaSharpness _ctiLevel;
        private DRATEREX.Projector.Model.Mercury9302D.RecursiveNR _trnrLevel;
        private DRATEREX.Projector.Model.Mercury9302D.MosquitoNR _mnrLevel;
        private DRATEREX.Projector.Model.Mercury9302D.SizePosScope _sizePosScope;
        private DRATEREX.Projector.Model.Mercury9302D.VerticalMode _verticalMode;
        private DRATEREX.Projector.Warp.WarpInput _warpInput;
        private DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages, set only by status replies.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Strings read from the projector. ResetDefaults turns null into empty but keeps any
        /// existing text.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Corner and reduced-area points, updated one axis per reply.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Integer settings. Most reset to 0 in ResetDefaults, except the PIP positions at 50, lamp
        /// power and sizes at 100, and array dimensions at 1.
        /// </summary>
        private int _input;
        private int _lampMode;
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
        private int _vgaSamples;
        private int _vgaPhase;
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// The last temperatures that parsed successfully.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        /// <summary>
        /// Strike counts returned by the LampNStarts properties.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        private int _edgeBlendBluT;
        private int _edgeBlendBluTL;
        private int _edgeBlendBluTR;
        private int _edgeBlendBluB;
        private int _edgeBlendBluBL;
        private int _edgeBlendBluBR;
        private int _edgeBlendBluUnblended;
        private int _edgeBlendBluML;
        private int _edgeBlendBluMR;
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        private bool					_ccsEnabled;
        private bool					_dviBoostEq;
        private bool					_3dEnable;
        private bool					_redDMD;
        private bool					_greenDMD;
        private bool					_blueDMD;
        /// <summary>
        /// Set by the Identify setter and by replies; no getter exposes it.
        /// </summary>
        private bool					_identify;
        private bool					_freeze;
        private bool                    _segmentation;
        private bool                    _sizeposEnable;
        private bool                    _sizePosAspectLock;
        private bool					_enableBlanking;
        private bool					_conditioning;
        private bool					_controlDHCP;
        private bool					_lanDHCP;
        /// <summary>
        /// Warp flags, reachable only through the explicit IReonVXWarpProjector and IWarpProjector
        /// members.
        /// </summary>
        private bool					_warpFreeze;
        private bool					_warpOverlay;
        private bool                    _warpEnabled;
       
        /// <summary>
        /// Allocated once in Init with the table sizes above and never replaced, only cleared or
        /// overwritten element by element.
        /// </summary>
        private float[]                 _mcgdData;
        private float[]                 _tcgd1Data;
        private float[]                 _tcgd2Data;
        
        private int                     _horzSize;
        private int                     _vertSize;
        /// <summary>
        /// The blanking margins, IR address and compensation are not assigned in ResetDefaults, so
        /// they start at 0 only because int fields default to 0.
        /// </summary>
        private int 					_blankingT;
        private int 					_blankingB;
        private int 					_blankingL;
        private int 					_blankingR;
        private int						_irAddress;
        private int 					_compensation;        
        #endregion
	}
}
