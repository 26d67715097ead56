/*
 * Holds the cached state of one projector model and converts it to and from command packets.
 * CreateReadPackets turns a list of commands into read requests using the ProjectorParameters
 * metadata. Each reply then flows into OnCommandSent, which decodes it into the matching private
 * field before passing the event up to the base class. Writes run the other way: property setters,
 * the IGroupProjector mappings or the gamut arrays change fields, and CreateWritePackets encodes
 * those fields as packets. Init must allocate the gamut arrays before ResetDefaults runs. Private
 * converters keep the projector's text form of schedules, dates, times and zoom bounds in step
 * with the form users see.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using DRATEREX.Tools;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    /// <summary>
    /// Each setting lives in a private field that acts as the single cached copy for the packet
    /// builders, the property grid and the group mappings. Changing a property or calling a group
    /// setter only changes that cache. The value reaches the projector once CreateWritePackets is
    /// asked for that command. A reply read back through OnCommandSent overwrites the cache with
    /// whatever the projector reports. The two sides therefore agree only after a write followed by
    /// a read, or right after a read.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IEdgeBlendData
    {
        #region Constructors
        /// <summary>
        /// Both constructors end in Init. That guarantees the three gamut arrays exist and the
        /// fields hold parameter-table defaults before any packet is built or any reply is decoded.
        /// </summary>
        public Projector()
        { Init(); }

        /// <summary>
        /// The information object goes to the base constructor first. Init runs after the base
        /// constructor returns, so the model type and defaults are set up on top of whatever the
        /// base established.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        { Init(); }

        //Common initialisation Code
        private void Init()
        {
            // The model type is registered before the gamut arrays are made and before
            // ResetDefaults reads any default from ProjectorParameters.
            InitModel(ModelType.MercuryQuad);
            //reserve space for gamut data
            _mcgdData = new float[MCGD_TABLE_SIZE];
            // Two TCGD tables of fourteen entries are kept, which matches TcgdCount returning 2.
            // Indices 0 to 13 hold the user TCGD registers in the order shared by OnCommandSent
            // and CreateWritePackets.
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // ResetDefaults has to come after all three arrays are allocated, because it clears
            // them with Array.Clear, and Array.Clear throws on a null array.
            ResetDefaults();
        }
        #endregion

        /// <summary>
        /// Implementation of the group projector interface
        /// </summary>
        #region Group Projector Functions

        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Turning 3D on picks automatic format detection rather than a fixed frame layout;
            // turning it off stores Format3D.Off. Only the cache changes here. The projector sees
            // the new value when a Format3D write packet is next built.
            _3dFormat = enabled ? Format3D.Auto : Format3D.Off;
        }

        /// <summary>
        /// Each group test pattern is translated to this model's own TestPattern value, for example
        /// AlignmentGrid to Crosshatch and CheckerBoard to ANSICheckBoard. A group value with no
        /// case leaves _testPattern as it was, so an unsupported pattern is ignored rather than
        /// switching the pattern off. Only the cached field changes; no packet is sent from here.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    this._testPattern = TestPattern.Black;
                    break;

                case GroupTestPattern.CheckerBoard:
                    this._testPattern = TestPattern.ANSICheckBoard;
                    break;

                case GroupTestPattern.ColourBar:
                    this._testPattern = TestPattern.ColorBar;
                    break;

                case GroupTestPattern.GreyHorizontal:
                    this._testPattern = TestPattern.HBurst;
                    break;

                case GroupTestPattern.GreyVertical:
                    this._testPattern = TestPattern.VBurst;
                    break;

                case GroupTestPattern.White:
                    this._testPattern = TestPattern.White;
                    break;

                case GroupTestPattern.Off:
                    this._testPattern = TestPattern.Off;
                    break;

                case GroupTestPattern.AlignmentGrid:
                    this._testPattern = TestPattern.Crosshatch;
                    break;
            }
        }

        /// <summary>
        /// Reports the int of the model pattern that a given group pattern maps to, case for case
        /// with the setter above. It does not look at the current _testPattern, so it answers "what
        /// would this group value become" rather than "what is active".
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    return (int)TestPattern.Black;

                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.ANSICheckBoard;

                case GroupTestPattern.ColourBar:
                    return (int)TestPattern.ColorBar;

                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.HBurst;

                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern.VBurst;

                case GroupTestPattern.White:
                    return (int)TestPattern.White;

                case GroupTestPattern.Off:
                    return (int)TestPattern.Off;

                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.Crosshatch;
            }
            // Every GetGroupParameter overload in this region falls back to -1 for a group value
            // it has no mapping for.
            return -1;
        }

        /// <summary>
        /// Only five group inputs have a counterpart on this model. DisplayPort1 becomes
        /// Input.DisplayPort and SDI3G becomes Input.ThreeGSDI, while the HDMI and HDBaseT names
        /// carry over directly. Any other group input leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    this._input = Input.HDMI1;
                    break;

                case GroupInput.HDMI2:
                    this._input = Input.HDMI2;
                    break;

                case GroupInput.DisplayPort1:
                    this._input = Input.DisplayPort;
                    break;

                case GroupInput.HDBaseT:
                    this._input = Input.HDBaseT;
                    break;

                case GroupInput.SDI3G:
                    this._input = Input.ThreeGSDI;
                    break;
            }
        }

        /// <summary>
        /// Uses the same pairs as the setter, returned as the int of the model Input; only the case
        /// order differs. An unlisted group input gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)Input.HDMI1;

                case GroupInput.HDMI2:
                    return (int)Input.HDMI2;

                case GroupInput.HDBaseT:
                    return (int)Input.HDBaseT;

                case GroupInput.SDI3G:
                    return (int)Input.ThreeGSDI;

                case GroupInput.DisplayPort1:
                    return (int)Input.DisplayPort;
            }

            return -1;
        }

        /// <summary>
        /// Desktop group orientations map to the TableTop values and Ceiling ones to the Ceiling
        /// values, keeping front or rear as given. For example, CeilingRear becomes
        /// Orientation.RearCeiling. A group value outside these four cases leaves _orientation
        /// untouched.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    _orientation = Orientation.FrontTableTop;
                    break;

                case GroupOrientation.DesktopRear:
                    _orientation = Orientation.RearTableTop;
                    break;

                case GroupOrientation.CeilingFront:
                    _orientation = Orientation.FrontCeiling;
                    break;

                case GroupOrientation.CeilingRear:
                    _orientation = Orientation.RearCeiling;
                    break;
            }
        }

        /// <summary>
        /// Returns the int of the model orientation for the group value, or -1 when it has no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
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
            }
            return -1;
        }

        /// <summary>
        /// Gamma has no model enum in this class, so the group gamma is stored as a bare index in
        /// rising curve order: G10 is 0, G22 is 3 and G25 is 5. The Gamma write packet sends that
        /// index unchanged. Renumbering these cases therefore changes what the projector receives.
        /// A group gamma not listed leaves _gamma as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    this._gamma = 0;
                    break;

                case GroupGamma.G18:
                    this._gamma = 1;
                    break;

                case GroupGamma.G20:
                    this._gamma = 2;
                    break;

                case GroupGamma.G22:
                    this._gamma = 3;
                    break;

                case GroupGamma.G235:
                    this._gamma = 4;
                    break;

                case GroupGamma.G25:
                    this._gamma = 5;
                    break;
            }
        }

        /// <summary>
        /// Returns the same index the setter would store, whatever _gamma currently holds. For
        /// example, G235 gives 4 and G18 gives 1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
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
            }
            return -1;
        }

        /// <summary>
        /// Every colour temperature choice also forces _colorMode to ColorTemperature. A later
        /// write of both ColorMode and ColorTemp then selects the temperature rather than a
        /// ColorMax preset. A group value without a case changes neither field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.Native;
                    break;

                case GroupColorTemp.C3200K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C3200K;
                    break;

                case GroupColorTemp.C5400K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C5400K;
                    break;

                case GroupColorTemp.C6500K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C6500K;
                    break;

                case GroupColorTemp.C7500K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Returns only the ColorTemp int for the group value. The setter's side effect of forcing
        /// ColorMode has no counterpart here.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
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
            }
            return -1;
        }

        /// <summary>
        /// A group gamut can touch three model settings. Auto changes only _colorSpace. Native and
        /// the Kelvin choices select ColorTemperature mode together with a temperature. User1,
        /// User2, REC709, EBU and SMPTE_C select ColorMax mode together with a preset. Mode and
        /// preset are always assigned as a pair, so the cached mode never points at a stale preset
        /// from an earlier choice.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto:
                    _colorSpace = ColorSpace.Auto;
                    break;

                case GroupGamut.Native:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.Native;
                    break;

                case GroupGamut.User1:
                    _colorMode = ColorMode.ColorMax;
                    _colorMax = ColorMax.User1;
                    break;

                case GroupGamut.User2:
                    _colorMode = ColorMode.ColorMax;
                    _colorMax = ColorMax.User2;
                    break;

                case GroupGamut.REC709:
                    _colorMode = ColorMode.ColorMax;
                    _colorMax = ColorMax.HDTV;
                    break;

                case GroupGamut.EBU:
                    _colorMode = ColorMode.ColorMax;
                    _colorMax = ColorMax.EBU;
                    break;

                case GroupGamut.SMPTE_C:
                    _colorMode = ColorMode.ColorMax;
                    _colorMax = ColorMax.SMPTE;
                    break;

                // Peak, HDTV and SDTV are accepted but change no field, so the previous colour
                // state stays in force.
                case GroupGamut.Peak:
                case GroupGamut.HDTV:
                case GroupGamut.SDTV:
                    break;

                case GroupGamut.C3200K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C3200K;
                    break;

                case GroupGamut.C5400K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C5400K;
                    break;

                case GroupGamut.C6500K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C6500K;
                    break;

                case GroupGamut.C7500K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    _colorMode = ColorMode.ColorTemperature;
                    _colorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only Native and the Kelvin gamuts map back, and the int returned is a ColorTemp value.
        /// Auto, the User presets and the broadcast gamuts all return -1 here, although the setter
        /// above handles them.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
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
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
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

                case GroupFormat3D.DualPipe:
                    _3dFormat = Format3D.DualPipe;
                    break;

                case GroupFormat3D.Sequential:
                    _3dFormat = Format3D.FrameSequential;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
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
            }
            return -1;
        }

        /// <summary>
        /// Any group frame rate is ignored and no field changes; the getter below always answers -1
        /// for this parameter.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            //Do nothing
        }

        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// Three group dark times have a model value here. GroupDarkTime3D.t2500µs has no case in
        /// this setter, so it leaves _3dDarkTime unchanged, even though the getter below maps it.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs:
                    this._3dDarkTime = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs:
                    this._3dDarkTime = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t1950µs:
                    this._3dDarkTime = DarkTime3D.t1950us;
                    break;
            }
        }

        /// <summary>
        /// Returns the int of the DarkTime3D value for each of the four group dark times, including
        /// t2500µs, or -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;

                case GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;

                case GroupDarkTime3D.t1950µs:
                    return (int)DarkTime3D.t1950us;

                case GroupDarkTime3D.t2500µs:
                    return (int)DarkTime3D.t2500us;
            }
            return -1;
        }

        /// <summary>
        /// Left-eye dominance is this model's Normal setting and right-eye dominance is Reverse.
        /// Other group values leave _3dDominance as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    this._3dDominance = Dominance3D.Normal;
                    break;
                case GroupDominance3D.Right:
                    this._3dDominance = Dominance3D.Reverse;
                    break;
            }
        }

        /// <summary>
        /// Mirror of the setter above, returning the Dominance3D int or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Normal;

                case GroupDominance3D.Right:
                    return (int)Dominance3D.Reverse;
            }
            return -1;
        }
        #endregion

        #region IEdgeBlendData Members

        /// <summary>
        /// Builds a new dictionary on every get from the EdgeBlend category metadata. It keeps only
        /// the commands named in the switch, each keyed by its own command. Every case just copies
        /// pinfo.Command into KeyCommand, so the switch works as a whitelist. If the metadata lists
        /// a command twice, the later ParameterInfo wins because the indexer assignment overwrites.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> edgeBlendProjectorParameterInfoTable = new Dictionary<ProjectorCommand, ParameterInfo>();
                // An exception from the metadata lookup or from the loop is caught and discarded.
                // The entries added before it are still returned, so a caller can receive a
                // partial or empty table instead of an exception.
                try
                {
                    ParameterInfo[] edgeBlendParamInfoArray = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
                    ProjectorCommand KeyCommand = ProjectorCommand.Invalid;
                    bool bCreateNewRecord = false;
                    foreach (ParameterInfo pinfo in edgeBlendParamInfoArray)
                    {
                        switch (pinfo.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus:
                                KeyCommand = ProjectorCommand.EdgeBlendStatus;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                KeyCommand = ProjectorCommand.EdgeBlendAlignPattern;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                KeyCommand = ProjectorCommand.EdgeBlendTop;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                KeyCommand = ProjectorCommand.EdgeBlendBottom;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                KeyCommand = ProjectorCommand.EdgeBlendLeft;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                KeyCommand = ProjectorCommand.EdgeBlendRight;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                KeyCommand = ProjectorCommand.EdgeBlendBLUTop;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                KeyCommand = ProjectorCommand.EdgeBlendBLUBottom;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                KeyCommand = ProjectorCommand.EdgeBlendBLULeft;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                KeyCommand = ProjectorCommand.EdgeBlendBLURight;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURed:
                                KeyCommand = ProjectorCommand.EdgeBlendBLURed;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGreen:
                                KeyCommand = ProjectorCommand.EdgeBlendBLUGreen;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBlue:
                                KeyCommand = ProjectorCommand.EdgeBlendBLUBlue;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUAll:
                                KeyCommand = ProjectorCommand.EdgeBlendBLUAll;
                                bCreateNewRecord = true;
                                break;

                            case ProjectorCommand.EdgeBlendLeftStart:
                                KeyCommand = ProjectorCommand.EdgeBlendLeftStart;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                KeyCommand = ProjectorCommand.EdgeBlendRightStart;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                KeyCommand = ProjectorCommand.EdgeBlendTopStart;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                KeyCommand = ProjectorCommand.EdgeBlendBottomStart;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                                KeyCommand = ProjectorCommand.EdgeBlendGammaAdjust;
                                bCreateNewRecord = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                KeyCommand = ProjectorCommand.EdgeBlendBLUGammaAdjust;
                                bCreateNewRecord = true;
                                break;
                            default:
                                //This EdgeBlend Command is not listed in the filter
                                KeyCommand = ProjectorCommand.Invalid;
                                bCreateNewRecord = false;
                                break;
                        }

                        // Both the key and the flag are reassigned on every iteration. A match
                        // from the previous command therefore never carries over to one that fell
                        // to default.
                        if (bCreateNewRecord)
                        {
                            edgeBlendProjectorParameterInfoTable[KeyCommand] = pinfo;
                        }
                    }
                }
                catch (Exception) { }
                return edgeBlendProjectorParameterInfoTable;
            }

        }

        /// <summary>
        /// A Mystique has two TCGD Registers so write access is modified.
        /// </summary>
        public int TcgdCount
        {
            // Fixed at 2 because this class stores two TCGD tables, _tcgd1Data and _tcgd2Data, and
            // decodes and encodes both register sets.
            get { return 2; }
        }

        /// <summary>
        /// Gives all the MCGD data as an array of floats
        /// </summary>
        public float[] McgdData
        {
            // Returns the live array, not a copy. A caller writing into it changes the values that
            // CreateWritePackets later scales and sends. Indices 0 to 7 hold the G, R, B and W x/y
            // pairs in that order, each stored as the register value divided by P7_SCALE_FACTOR.
            get { return _mcgdData; }
        }

        /// <summary>
        /// Gives all the TCGD1 data as an array of floats
        /// </summary>
        public float[] Tcgd1Data
        {
            // Live fourteen-entry array for the first TCGD set. Indices 0 to 7 follow the McgdData
            // order, and the M, Y and C x/y pairs sit at 8 to 13.
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Gives all the TCGD2 data as an array of floats
        /// </summary>
        public float[] Tcgd2Data
        {
            // Live array for the second TCGD set, indexed exactly like Tcgd1Data but filled from,
            // and written to, the commands ending in 2.
            get { return _tcgd2Data; }
        }

        #endregion
        #region IWarpProjector Members
        /// <summary>
        /// The flag is only stored. Within this class nothing besides this accessor reads
        /// _warpEnabled.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Fixed answers for this model: the Geo warp processor, a virtual serial connection and no
        /// overlay support.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.Geo; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.VirtualSerial; }
        }

        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// The warp connection reuses the LAN address last decoded from a LanIP reply or set
        /// through LanIP. After ResetDefaults it is never null, because a null _lanIP is replaced
        /// there.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            // The port is the WARP_IP_PORTNO constant and does not depend on any projector setting
            // or reply.
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// The COM port is stored for the warp interface only. It is not part of any read or write
        /// packet built in this class.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return _warpComPort; }
            set { _warpComPort = value; }
        }
        #endregion



        /// <summary>
        /// Decodes each successful reply into the cached field for its command. Integer replies for
        /// enum settings are cast straight to the enum, so an out-of-range number is kept as an
        /// unnamed enum value rather than rejected. Gamut replies are divided by P7_SCALE_FACTOR: a
        /// reply of 313 is stored as 0.313. Commands with no case leave the fields alone, and every
        /// event still reaches the base class afterwards.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            //Update the variables according to the command type and response

            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Only data replies without the error mark reach this switch. Acknowledgements and
                // error replies leave every cached field as it was.
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        this._input = (Input)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)e.Response.GetIntegerValue();                        
                        break;
                    case ProjectorCommand.LensLock:
                        this._lensLock = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.ColorSpace:
                        this._colorSpace = (ColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorMode:
                        this._colorMode = (ColorMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorMax:
                        this._colorMax = (ColorMax)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
                        this._redGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        this._greenGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        this._blueGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift:
                        this._redLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        this._greenLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        this._blueLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AutoTestPattern:
                        this._autoTestPattern = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.UserMCGDGX:
                        // MCGD indices 0 to 7 follow the G, R, B, W x/y order. CreateWritePackets
                        // reads the same indices back out, so this switch and the encoding switch
                        // must change together.
                        this._mcgdData[0] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        this._mcgdData[1] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRX:
                        this._mcgdData[2] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRY:
                        this._mcgdData[3] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBX:
                        this._mcgdData[4] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBY:
                        this._mcgdData[5] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWX:
                        this._mcgdData[6] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWY:
                        this._mcgdData[7] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDGX:
                        // TCGD1 entries 0 to 7 repeat the MCGD order, and entries 8 to 13 add the
                        // M, Y and C x/y pairs.
                        this._tcgd1Data[0] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGY:
                        this._tcgd1Data[1] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRX:
                        this._tcgd1Data[2] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRY:
                        this._tcgd1Data[3] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBX:
                        this._tcgd1Data[4] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBY:
                        this._tcgd1Data[5] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWX:
                        this._tcgd1Data[6] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWY:
                        this._tcgd1Data[7] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMX:
                        this._tcgd1Data[8] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMY:
                        this._tcgd1Data[9] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYX:
                        this._tcgd1Data[10] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYY:
                        this._tcgd1Data[11] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCX:
                        this._tcgd1Data[12] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        this._tcgd1Data[13] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDGX2:
                        // Commands ending in 2 fill the second TCGD set at the same indices as the
                        // first, using the same scaling.
                        this._tcgd2Data[0] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGY2:
                        this._tcgd2Data[1] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRX2:
                        this._tcgd2Data[2] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRY2:
                        this._tcgd2Data[3] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBX2:
                        this._tcgd2Data[4] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBY2:
                        this._tcgd2Data[5] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWX2:
                        this._tcgd2Data[6] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWY2:
                        this._tcgd2Data[7] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMX2:
                        this._tcgd2Data[8] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMY2:
                        this._tcgd2Data[9] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYX2:
                        this._tcgd2Data[10] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYY2:
                        this._tcgd2Data[11] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCX2:
                        this._tcgd2Data[12] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY2:
                        this._tcgd2Data[13] = e.Response.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.HSGHueRed:
                        // Hue, saturation, gain and white balance replies for the six colour axes
                        // are stored as raw integers, with no scaling in either direction.
                        this._hsgHueRed = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueGreen:
                        this._hsgHueGreen = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueBlue:
                        this._hsgHueBlue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueCyan:
                        this._hsgHueCyan = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueMagenta:
                        this._hsgHueMagenta = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueYellow:
                        this._hsgHueYellow = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGSaturationRed:
                        this._hsgSaturationRed = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationGreen:
                        this._hsgSaturationGreen = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationBlue:
                        this._hsgSaturationBlue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationCyan:
                        this._hsgSaturationCyan = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationMagenta:
                        this._hsgSaturationMagenta = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationYellow:
                        this._hsgSaturationYellow = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGGainRed:
                        this._hsgGainRed = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainGreen:
                        this._hsgGainGreen = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainBlue:
                        this._hsgGainBlue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainCyan:
                        this._hsgGainCyan = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainMagenta:
                        this._hsgGainMagenta = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainYellow:
                        this._hsgGainYellow = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HSGWhiteBalanceRed:
                        this._hsgWhiteBalanceRed = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGWhiteBalanceGreen:
                        this._hsgWhiteBalanceGreen = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGWhiteBalanceBlue:
                        this._hsgWhiteBalanceBlue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        this._brightness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        this._contrast = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        this._gamma = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        this._hue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        this._saturation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Freeze:
                        this._freeze = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.PictureModeShort:
                        // Picture mode and dynamic black are decoded from the Short command
                        // variants. A non-zero dynamic black reply means on.
                        this._pictureMode = (PictureMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DynamicBlackShort:
                        this._dynamicBlack = e.Response.GetBoolValue();
                        break;
                    //Live Status Output Switch Commands
                    case ProjectorCommand.LaserMode:
                        // Laser mode arrives as an integer cast to LaserMode. Laser power is kept
                        // as the plain integer the projector reports.
                        this._laserMode = (LaserMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserPower:
                        this._laserPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserHours:
                        // Laser hours stay as text exactly as received, while TotalHours further
                        // down is read as an integer.
                        this._laserHours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LaserStatus:
                        this._laserStatus = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampMode:
                        this._lampMode = (LampMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampCount:
                        this._lampCount = (LampCount)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPow:
                        this._lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalZoom:
                        _digitalZoom = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPan:
                        _digitalZoomPan = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPanBounds:
                        // Both bounds come from the same reply text. A reply of -320/320 gives
                        // High 320 and Low -320. A reply with no slash, such as 200, sets both
                        // bounds to 200. Text that fails to parse sets the affected bound to 0.
                        _digitalZoomPanBoundsHigh = GetDigiBoundsHigh(e.Response.GetStringValue());
                        _digitalZoomPanBoundsLow = GetDigiBoundsLow(e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.DigitalScan:
                        _digitalZoomScan = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScanBounds:
                        // Scan bounds are parsed the same way as the pan bounds. The starting
                        // values set in ResetDefaults last only until the first such reply.
                        _digitalZoomScanBoundsHigh = GetDigiBoundsHigh(e.Response.GetStringValue());
                        _digitalZoomScanBoundsLow = GetDigiBoundsLow(e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.VGATracking:
                        this._vgaTracking = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASyncLevel:
                        this._vgaSyncLevel = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        // Active warp is cached here and also returned by GetWarpMode.
                        this._activeWarp = (WarpMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        this._horzKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        this._vertKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPinBarrel:
                        this._horzPinBarrel = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPinBarrel:
                        this._vertPinBarrel = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Rotation:
                        this._rotation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULX:
                        // Each corner is updated one coordinate per reply. A corner holds a mix of
                        // old and new values until both its X and Y replies have arrived.
                        this._4cornerUL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY:
                        this._4cornerUL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX:
                        this._4cornerUR.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URY:
                        this._4cornerUR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLX:
                        this._4cornerLL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLY:
                        this._4cornerLL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRX:
                        this._4cornerLR.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRY:
                        this._4cornerLR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArcTop:
                        this._arcTop = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArcBottom:
                        this._arcBottom = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArcLeft:
                        this._arcLeft = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArcRight:
                        this._arcRight = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // 3D replies cast straight to their enums. The synch offset is kept as the
                        // raw integer, with no check against the range shown in its display name.
                        this._3dFormat = (Format3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Mode24p3D:
                        this._mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SyncRef3D:
                        this._3dSyncRef = (EmitterOutControl3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DLPlink3D:
                        this._3dDlpLink = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendStatus:
                        // Edge-blend status and the alignment pattern are booleans. The four
                        // offline sides below feed GetEdgeBlendMode, while the BLU sides and
                        // colour levels are only stored.
                        this._edgeBlendStatus = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendAlignPattern:
                        this._edgeBlendAlignPattern = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        this._edgeBlendL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        this._edgeBlendT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        this._edgeBlendR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        this._edgeBlendB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        this._edgeBlendBluB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLULeft:
                        this._edgeBlendBluL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLURight:
                        this._edgeBlendBluR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLURed:
                        this._edgeBlendBluRed = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUGreen:
                        this._edgeBlendBluGreen = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBlue:
                        this._edgeBlendBluBlue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TemporalNoiseReduction:
                        // Noise reduction levels for all five filters share the NoiseReduction
                        // enum and are cast from the reply integer.
                        this._nrTemporal = (NoiseReduction)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlockNoiseReduction:
                        this._nrBlock = (NoiseReduction)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNoiseReduction:
                        this._nrMosquito = (NoiseReduction)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HorizontalNoiseReduction:
                        this._nrHorz = (NoiseReduction)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VerticalNoiseReduction:
                        this._nrVert = (NoiseReduction)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        this._blankingT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom:
                        this._blankingB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft:
                        this._blankingL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight:
                        this._blankingR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecallMemory:
                        // A recall memory reply records the preset number. SavePreset has no reply
                        // case and is only ever set from code.
                        this._recallPreset = (MemoryPreset)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDLanguage:
                        this._osdLanguage = (OSDLanguage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDMenuPos:
                        this._osdMenuPos = (OSDMenuPosition)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDTransparency:
                        this._osdTransparency = (OSDTransparency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDTimer:
                        this._osdTimer = (OSDTimer)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDMessageBox:
                        this._osdMessageBox = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.StartupLogo:
                        this._startupLogo = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankScreen:
                        this._blankScreen = (BlankScreen)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Trigger1:
                        this._trigger1 = (Trigger)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Trigger2:
                        this._trigger2 = (Trigger)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AutoSource:
                        this._autoSource = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanStandby:
                        this._lanStandby = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpCustomMode:
                        // The warp slot reply sets _warpCustomModeEx, which also drives
                        // WarpSlotID.
                        this._warpCustomModeEx = (WarpCustomMode2)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpDB9Mode:
                        this._warpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpChipSelect:
                        this._warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CoolingCondition:
                        this._coolingCondition = (CoolingCondition)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ScreenSetting:
                        this._screenSetting = (ScreenSetting)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HighAltitude:
                        this._highAltitude = (Altitude)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.NetworkMode:
                        this._networkMode = (NetworkMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanIP:
                        // LAN address fields hold the text exactly as received. LanIP also becomes
                        // the warp connection address.
                        this._lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanGateway:
                        this._lanGateway = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDNS:
                        this._lanDNS = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanAmxControl:
                        this._lanAmxControl = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanPower:
                        this._lanPower = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanMac:
                        this._lanMac = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Shutter:
                        // Shutter and Power are assigned through the base class properties rather
                        // than through fields, so whatever their setters do also runs on every
                        // such reply.
                        this.Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        this.Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:
                        // Both software version commands write the same field, so whichever reply
                        // arrives last is the one shown.
                        this._softVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ActiveSource:
                        this._activeSource = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Signal:
                        this._signal = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.HRefresh:
                        this._hRefresh = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.VRefresh:
                        this._vRefresh = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.PixelClock:
                        this._pixelClock = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.TotalHours:
                        // Total hours is parsed as an integer, unlike the lamp and laser hour
                        // fields, which stay text.
                        this._totalHours = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ACVoltage:
                        this._acVoltage = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.AtmosphereAltitude:
                        this._atmosAltitude = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.AtmospherePressure:
                        this._atmosPressure = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.TiltDegree:
                        this._tiltDegree = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PortraitDegree:
                        this._portraitDegree = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Tilt:
                        this._tilt = (Tilt)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AltitudeInfo:
                        this._altitudeInfo = (AltitudeInfo)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserPowerInfo:
                        this._laserPowerInfo = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PowerInTemperature:
                        this._powerInTemp = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RadiatorInTemperature:
                        this._radiatorInTemp = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DmdTemperature:
                        this._dmdTemp = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserBank1Temperature:
                        this._laserBank1Temp = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserBank2Temperature:
                        this._laserBank2Temp = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.WaterPumpSpeed:
                        this._waterPumpSpeed = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FanSpeedInfo:
                        this._fanSpeedInfo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ErrorStatus:
                        this._errorStatus = (DRATEREX.Projector.Model.MercuryQuad.ErrorStatus)e.Response.GetIntegerValue();
                        // Any status other than Error clears the cached error code, so a code from
                        // an earlier fault is not shown once the projector reports no error. A
                        // fresh code arrives only through a separate ErrorCode reply, and that
                        // command is left out of the ErrorInformation read list in
                        // GetCategoryParameters.
                        if (this._errorStatus != DRATEREX.Projector.Model.MercuryQuad.ErrorStatus.Error)
                        {
                            this._errorCode = 0;
                        }
                        break;
                    case ProjectorCommand.ErrorCode:
                        this._errorCode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        this._lamp1Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        this._lamp2Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        this._lamp3Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        this._lamp4Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.IREnable:
                        this._irEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.IRCode:
                        this._irCode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        this._pipMode = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.PipInput:
                        this._pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        this._pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AutoPowerOn:
                        this._autoPowerOn = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        this._autoPowerOff = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SchedulePower:
                        this._schedulePower = e.Response.GetBoolValue();
                        break;
                    // A days reply of 0x41 becomes the eight-digit binary text 01000001. Text that
                    // is not hex makes the converter return null, and the ?? then keeps the
                    // schedule's previous value.
                    case ProjectorCommand.Schedule1OnDay:
                        //Only update value if a new value is available
                        this._schedule1OnDay = this.ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? this._schedule1OnDay;
                        break;
                    // A time reply of 7:5 is stored as 07:05. Text that does not split into
                    // exactly two parts is stored as 0:0. Only a null reply falls back to the
                    // previous value.
                    case ProjectorCommand.Schedule1OnTime:
                        //Only update value if a new value is available
                        this._schedule1OnTime = this.ScheduleTimePacketToData(e.Response.GetStringValue()) ?? this._schedule1OnTime;
                        break;
                    case ProjectorCommand.Schedule1OffDay:
                        //Only update value if a new value is available
                        this._schedule1OffDay = this.ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? this._schedule1OffDay;
                        break;
                    case ProjectorCommand.Schedule1OffTime:
                        //Only update value if a new value is available
                        this._schedule1OffTime = this.ScheduleTimePacketToData(e.Response.GetStringValue()) ?? this._schedule1OffTime;
                        break;
                    case ProjectorCommand.Schedule2OnDay:
                        //Only update value if a new value is available
                        this._schedule2OnDay = this.ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? this._schedule2OnDay;
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        //Only update value if a new value is available
                        this._schedule2OnTime = this.ScheduleTimePacketToData(e.Response.GetStringValue()) ?? this._schedule2OnTime;
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        //Only update value if a new value is available
                        this._schedule2OffDay = this.ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? this._schedule2OffDay;
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        //Only update value if a new value is available
                        this._schedule2OffTime = this.ScheduleTimePacketToData(e.Response.GetStringValue()) ?? this._schedule2OffTime;
                        break;
                    // A date reply with three slash-separated parts is stored reversed with
                    // colons, for example 12/3/4 becomes 04:03:0012. A reply without three parts
                    // becomes a fixed fallback string rather than null, so the ?? keeps the old
                    // value only when the reply itself is null.
                    case ProjectorCommand.Date:
                        //Only update value if a new value is available
                        this._date = DatePacketToData(e.Response.GetStringValue()) ?? this._date;
                        break;
                    // Unlike the schedule fields, Time is assigned without a ?? fallback. A null
                    // from the converter therefore replaces the cached time.
                    case ProjectorCommand.Time:
                        this._time = ScheduleTimePacketToData(e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.TimeZone:
                        // Time zone is kept as the plain integer reply.
                        this._timeZone = e.Response.GetIntegerValue();
                        break;
                }
            }

            //Pass event up to base class
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// This method will reset the projector parameters to their default values. 
        /// </summary>
        public void ResetDefaults()
        {
            // Laser status and the four keystone corners get fixed zero values. Everything after
            // them comes from the Default column of ProjectorParameters. Fields not assigned
            // anywhere in this method keep their current values across a reset. These include the
            // blanking sides, picture mode, dynamic black, LAN standby, the 24p 3D mode and
            // cooling condition.
            this._laserStatus = 0;
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;

            //The following values should read from the projector as soon
            //as the connection has been made. The default values from
            //the parameter database will be a good starting point.

            //Check parameters.xml to see the actual default values
            this._3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
            // Each Default is an int cast straight to the enum type. A table default outside an
            // enum's named values is stored without any check.
            this._3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
            this._3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
            this._3dSyncRef = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
            this._testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            this._colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
            this._colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorCommand.ColorMode].Default;
            this._colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorCommand.ColorMax].Default;
            this._aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            this._orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            this._overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            this._input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
            this._laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
            // Numeric settings take the table default unchanged. The ranges printed in the
            // property display names are not enforced here.
            this._3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
            this._brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            this._contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            this._gamma = ProjectorParameters.Parameters[ProjectorCommand.Gamma].Default;
            this._hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            this._saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            this._sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            this._redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
            this._greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
            this._blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
            this._redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
            this._greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
            this._blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
            this._horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
            this._vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
            this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            this._horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            this._vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            this._vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            this._laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            this._edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
            this._edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
            this._edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
            this._edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
            this._edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
            this._edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
            this._edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
            this._edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
            this._vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
            this._vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
            this._colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
            // Boolean defaults pass through Convert.ToBoolean, so a table default of zero means
            // false and any other number means true.
            this._edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            this._edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            this._edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            this._edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            this._edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
            this._highAltitude = (Altitude)ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default;
            this._autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            this._autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            this._startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            this._blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
            this._trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
            this._trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
            this._autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            this._irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
            this._irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
            this._lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
            this._recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
            this._osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
            this._osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            this._osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
            this._osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            this._osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);
            this._lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            this._freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
            this._autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoTestPattern].Default);
            this._digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            this._digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            this._digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            this._activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            this._nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
            this._nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
            this._nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
            this._nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
            this._nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
            this._3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            this._screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;
            this._pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            this._pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            this._pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            this._networkMode = (NetworkMode)ProjectorParameters.Parameters[ProjectorCommand.NetworkMode].Default;
            this._lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            this._lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanPower].Default);
            this._totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            // ErrorStatus and ErrorCode are each reset from the table independently. The rule in
            // OnCommandSent that clears the code when the status is not Error does not run here.
            this._errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorCommand.ErrorStatus].Default;
            this._errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;
            this._altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorCommand.AltitudeInfo].Default;
            this._powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            this._dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTemperature].Default;
            this._hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
            this._hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
            this._hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
            this._hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
            this._hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
            this._hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
            this._hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
            this._hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
            this._hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
            this._hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
            this._hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
            this._hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
            this._hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
            this._hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
            this._hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
            this._hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
            this._hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
            this._hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
            this._hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
            this._hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
            this._hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
            this._timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            this._schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);
            this._arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            this._arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            this._arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            this._arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            this._lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;
            this._lampCount = (LampCount)ProjectorParameters.Parameters[ProjectorCommand.LampCount].Default;
            this._lampPower = ProjectorParameters.Parameters[ProjectorCommand.LampPow].Default;

            //set Strings to empty strings
            if (this._signal == null) this._signal = string.Empty;
            if (this._hRefresh == null) this._hRefresh = string.Empty;
            if (this._vRefresh == null) this._vRefresh = string.Empty;
            if (this._pixelClock == null) this._pixelClock = string.Empty;
            // Only null strings are replaced, so text already read from the projector survives a
            // reset, including the LAN address the warp connection uses. LanMac, the warp COM port
            // and the service LAN strings are not in this list and can remain null.
            if (this._lanIP == null) this._lanIP = string.Empty;
            if (this._lanSubnet == null) this._lanSubnet = string.Empty;
            if (this._lanGateway == null) this._lanGateway = string.Empty;
            if (this._lanDNS == null) this._lanDNS = string.Empty;
            if (this._softVersion == null) this._softVersion = string.Empty;
            if (this._laserHours == null) this._laserHours = string.Empty;
            if (this._atmosAltitude == null) this._atmosAltitude = string.Empty;
            if (this._atmosPressure == null) this._atmosPressure = string.Empty;
            if (this._fanSpeedInfo == null) this._fanSpeedInfo = string.Empty;
            if (this._date == null) this._date = string.Empty;
            if (this._time == null) this._time = string.Empty;
            // Schedule, date and time fields start empty. OnCommandSent's ?? fallback keeps that
            // value if the first reply cannot be parsed.
            if (this._schedule1OnDay == null) this._schedule1OnDay = string.Empty;
            if (this._schedule1OnTime == null) this._schedule1OnTime = string.Empty;
            if (this._schedule1OffDay == null) this._schedule1OffDay = string.Empty;
            if (this._schedule1OffTime == null) this._schedule1OffTime = string.Empty;
            if (this._schedule2OnDay == null) this._schedule2OnDay = string.Empty;
            if (this._schedule2OnTime == null) this._schedule2OnTime = string.Empty;
            if (this._schedule2OffDay == null) this._schedule2OffDay = string.Empty;
            if (this._schedule2OffTime == null) this._schedule2OffTime = string.Empty;
            if (this._acVoltage == null) this._acVoltage = string.Empty;
            if (this._lamp1Hours == null) this._lamp1Hours = string.Empty;
            if (this._lamp2Hours == null) this._lamp2Hours = string.Empty;
            if (this._lamp3Hours == null) this._lamp3Hours = string.Empty;
            if (this._lamp4Hours == null) this._lamp4Hours = string.Empty;
            if (this._activeSource == null) this._activeSource = string.Empty;

            // Clearing works in place. Arrays already handed out through McgdData, Tcgd1Data and
            // Tcgd2Data show the zeros too, because they are the same objects.
            Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
            Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
            Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);

            _digitalZoomPanBoundsLow = -320; //Corresponds to project bounds of 0 - 640;
            _digitalZoomPanBoundsHigh = 320;
            _digitalZoomScanBoundsLow = -200; //Corresponds to project bounds of 0 - 400;
            _digitalZoomScanBoundsHigh = 200;
        }

        /// <summary>
        /// Get the filtered list of all parameters related to a category (EdgeBlend ignores the model type filter value)
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // The list starts as null. For SystemConfig it stays null while the projector is off,
            // so callers get no list at all rather than an empty one.
            List<ProjectorCommand> paramlist = null;
            // SystemConfig is narrowed to three commands: input, edge-blend status and 3D format.
            // They are offered only when GetPowerStatus reports power through either Power or
            // LanPower.
            if (category == CommandCategory.SystemConfig)
            {
                //Only send System Config commands if powered on
                if (this.GetPowerStatus())
                {
                    paramlist = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input,
                            ProjectorCommand.EdgeBlendStatus,
                            ProjectorCommand.Format3D
                        });
                }
            }
            else if (category == CommandCategory.Warp)
            {
                // Warp takes the whole warp category list from the parameter table, with no
                // filtering for this model.
                paramlist = ProjectorParameters.GetParameters(CommandCategory.Warp);
            }
            else if (category == CommandCategory.Blanking)
            {
                // Blanking reads the warp commands first and then appends the blanking commands. A
                // request for the blanking category therefore also refreshes the warp settings,
                // and the returned list begins with the warp commands.
                paramlist = ProjectorParameters.GetParameters(CommandCategory.Warp);
                paramlist.AddRange(ProjectorParameters.GetParameters(CommandCategory.Blanking));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                // Edge blend takes the whole category list. This is not the whitelist used by
                // EdgeBlendProjectorParameterInfoTable.
                paramlist = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.ErrorInformation)
            {
                // ErrorCode is taken out of the error information list, so reading that category
                // never asks for the code. The code arrives only when ErrorCode is requested on
                // its own.
                paramlist = ProjectorParameters.GetParameters(CommandCategory.ErrorInformation);
                paramlist.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.PIP)
            {
                // The PIP category is extended with all edge-blend commands and then all 3D
                // settings commands, in that order after the PIP commands.
                paramlist = ProjectorParameters.GetParameters(CommandCategory.PIP);
                paramlist.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                paramlist.AddRange(ProjectorParameters.GetParameters(CommandCategory.Settings3D));
            }
            else if (category == CommandCategory.Network)
            {
                paramlist = ProjectorParameters.GetParameters(CommandCategory.Network);
                // In Service network mode, LanAmxControl and LanDHCP are removed from the network
                // list. In any other mode the full list is returned. The decision uses the cached
                // NetworkMode, so it depends on the last mode read or set.
                if (this.NetworkMode == NetworkMode.Service)
                {
                    paramlist.Remove(ProjectorCommand.LanAmxControl);
                    paramlist.Remove(ProjectorCommand.LanDHCP);
                }
            }
            else
                paramlist = ProjectorParameters.GetParameters(category);
            
            return paramlist;
        }

        /// <summary>
        /// Get a filtered list of useable parameters for this projector.
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag filtering is handed straight to the parameter table, without a model-specific
            // filter here.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Helper function to return a DataPacket object for reading a projector parameters
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // One read packet is made per readable command, addressed with this projector's MAC,
            // in the same order as the input array.
            List<DataPacket> packetList = new List<DataPacket>();

            //Iterate Commands
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pinfo = ProjectorParameters.Parameters[parameters[i]];
                // Write-only commands are skipped, so the result can be shorter than the input.
                if (!pinfo.WriteOnly)
                    packetList.Add(new DataPacket(pinfo.Command, this.MAC));
            }
            return packetList.ToArray();
        }

        /// <summary>
        /// Helper function to return a DataPacket object for changing a projector parameters
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds write packets from the cached fields in input order, one for each writable
            // command that has a case below.
            List<DataPacket> packetList = new List<DataPacket>();

            //Iterate Commands
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pinfo = ProjectorParameters.Parameters[parameters[i]];
                // Read-only commands are dropped before the switch, whatever their case below
                // would build.
                if (!pinfo.ReadOnly)
                {
                    // The packet stays null for a writable command without a case. Such a command
                    // then produces no packet and is left out of the result without an error.
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input:
                            // Enum settings are sent as their integer values, the same numbers
                            // OnCommandSent casts back when the reply comes in.
                            packet = new DataPacket(pinfo.Command, (int)this._input,this.MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(pinfo.Command, (int)this._testPattern, this.MAC);
                            break;
                        case ProjectorCommand.LensLock:
                            // Booleans are sent as 1 for true and 0 for false through
                            // Convert.ToInt32.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._lensLock), this.MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(pinfo.Command, this._brightness, this.MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(pinfo.Command, this._contrast, this.MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(pinfo.Command, this._gamma, this.MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(pinfo.Command, this._hue, this.MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(pinfo.Command, this._saturation, this.MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._freeze), this.MAC);
                            break;
                        case ProjectorCommand.PictureMode:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._pictureMode), this.MAC);
                            break;
                        case ProjectorCommand.DynamicBlack:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._dynamicBlack), this.MAC);
                            break;
                        case ProjectorCommand.ColorSpace:
                            packet = new DataPacket(pinfo.Command, (int)this._colorSpace, this.MAC);
                            break;

                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(pinfo.Command, (int)this._colorTemp, this.MAC);
                            break;
                        case ProjectorCommand.ColorMax:
                            packet = new DataPacket(pinfo.Command, (int)this._colorMax, this.MAC);
                            break;
                        case ProjectorCommand.ColorMode:
                            packet = new DataPacket(pinfo.Command, (int)this._colorMode, this.MAC);
                            break;

                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(pinfo.Command, this._redLift, this.MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(pinfo.Command, this._greenLift, this.MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(pinfo.Command, this._blueLift, this.MAC);
                            break;

                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(pinfo.Command, this._redGain, this.MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(pinfo.Command, this._greenGain, this.MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(pinfo.Command, this._blueGain, this.MAC);
                            break;

                        case ProjectorCommand.AutoTestPattern:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._autoTestPattern), this.MAC);
                            break;

                        // MCGD Registers                        
                        case ProjectorCommand.UserMCGDGX:
                            // Gamut values are multiplied by P7_SCALE_FACTOR and rounded to the
                            // nearest integer by Convert.ToInt32 rather than truncated. So 0.313
                            // goes out as 313 even if the float product comes to 312.99998.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[0] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDGY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[1] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDRX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[2] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDRY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[3] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDBX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[4] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDBY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[5] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDWX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[6] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserMCGDWY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._mcgdData[7] * P7_SCALE_FACTOR), this.MAC);
                            break;

                        //TCGD1 Registers
                        case ProjectorCommand.UserTCGDGX:
                            // TCGD1 uses the same scaling and rounding. Its indices must stay
                            // aligned with the decoding switch in OnCommandSent.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[0] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDGY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[1] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDRX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[2] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDRY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[3] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDBX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[4] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDBY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[5] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDWX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[6] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDWY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[7] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDMX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[8] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDMY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[9] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDYX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[10] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDYY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[11] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDCX:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[12] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDCY:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd1Data[13] * P7_SCALE_FACTOR), this.MAC);
                            break;

                        //TCGD2 Registers
                        case ProjectorCommand.UserTCGDGX2:
                            // TCGD2 mirrors TCGD1 at the same indices, using the commands for the
                            // second register set.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[0] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDGY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[1] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDRX2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[2] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDRY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[3] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDBX2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[4] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDBY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[5] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDWX2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[6] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDWY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[7] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDMX2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[8] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDMY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[9] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDYX2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[10] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDYY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[11] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDCX2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[12] * P7_SCALE_FACTOR), this.MAC);
                            break;
                        case ProjectorCommand.UserTCGDCY2:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._tcgd2Data[13] * P7_SCALE_FACTOR), this.MAC);
                            break;

                        case ProjectorCommand.HSGHueRed:
                            // HSG values go out unscaled, exactly as stored by replies or setters.
                            packet = new DataPacket(pinfo.Command, this._hsgHueRed, this.MAC);
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            packet = new DataPacket(pinfo.Command, this._hsgHueGreen, this.MAC);
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            packet = new DataPacket(pinfo.Command, this._hsgHueBlue, this.MAC);
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            packet = new DataPacket(pinfo.Command, this._hsgHueCyan, this.MAC);
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            packet = new DataPacket(pinfo.Command, this._hsgHueMagenta, this.MAC);
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            packet = new DataPacket(pinfo.Command, this._hsgHueYellow, this.MAC);
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            packet = new DataPacket(pinfo.Command, this._hsgSaturationRed, this.MAC);
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            packet = new DataPacket(pinfo.Command, this._hsgSaturationGreen, this.MAC);
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            packet = new DataPacket(pinfo.Command, this._hsgSaturationBlue, this.MAC);
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            packet = new DataPacket(pinfo.Command, this._hsgSaturationCyan, this.MAC);
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            packet = new DataPacket(pinfo.Command, this._hsgSaturationMagenta, this.MAC);
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            packet = new DataPacket(pinfo.Command, this._hsgSaturationYellow, this.MAC);
                            break;
                        case ProjectorCommand.HSGGainRed:
                            packet = new DataPacket(pinfo.Command, this._hsgGainRed, this.MAC);
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            packet = new DataPacket(pinfo.Command, this._hsgGainGreen, this.MAC);
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            packet = new DataPacket(pinfo.Command, this._hsgGainBlue, this.MAC);
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            packet = new DataPacket(pinfo.Command, this._hsgGainCyan, this.MAC);
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            packet = new DataPacket(pinfo.Command, this._hsgGainMagenta, this.MAC);
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            packet = new DataPacket(pinfo.Command, this._hsgGainYellow, this.MAC);
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            packet = new DataPacket(pinfo.Command, this._hsgWhiteBalanceRed, this.MAC);
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            packet = new DataPacket(pinfo.Command, this._hsgWhiteBalanceGreen, this.MAC);
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            packet = new DataPacket(pinfo.Command, this._hsgWhiteBalanceBlue, this.MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(pinfo.Command, (int)this._aspectRatio, this.MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(pinfo.Command, (int)this._overScan, this.MAC);
                            break;
                        case ProjectorCommand.DigitalZoom:
                            // Digital zoom, pan and scan are sent as stored. The pan and scan
                            // bounds are not applied to them here.
                            packet = new DataPacket(pinfo.Command, this._digitalZoom, this.MAC);
                            break;
                        case ProjectorCommand.DigitalPan:
                            packet = new DataPacket(pinfo.Command, this._digitalZoomPan, this.MAC);
                            break;
                        case ProjectorCommand.DigitalScan:
                            packet = new DataPacket(pinfo.Command, this._digitalZoomScan, this.MAC);
                            break;
                        case ProjectorCommand.ActiveWarp:
                            packet = new DataPacket(pinfo.Command, (int)this._activeWarp, this.MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(pinfo.Command, this._horzKeystone, this.MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(pinfo.Command, this._vertKeystone, this.MAC);
                            break;
                        case ProjectorCommand.HPinBarrel:
                            packet = new DataPacket(pinfo.Command, this._horzPinBarrel, this.MAC);
                            break;
                        case ProjectorCommand.VPinBarrel:
                            packet = new DataPacket(pinfo.Command, this._vertPinBarrel, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            // Each corner coordinate is its own command. A changed Point reaches
                            // the projector in full only when both its X and Y commands are in the
                            // requested list.
                            packet = new DataPacket(pinfo.Command, this._4cornerUL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(pinfo.Command, this._4cornerUL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(pinfo.Command, this._4cornerUR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(pinfo.Command, this._4cornerUR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(pinfo.Command, this._4cornerLL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(pinfo.Command, this._4cornerLL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(pinfo.Command, this._4cornerLR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(pinfo.Command, this._4cornerLR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(pinfo.Command, this._rotation, this.MAC);
                            break;
                        case ProjectorCommand.ArcTop:
                            packet = new DataPacket(pinfo.Command, this._arcTop, this.MAC);
                            break;
                        case ProjectorCommand.ArcBottom:
                            packet = new DataPacket(pinfo.Command, this._arcBottom, this.MAC);
                            break;
                        case ProjectorCommand.ArcLeft:
                            packet = new DataPacket(pinfo.Command, this._arcLeft, this.MAC);
                            break;
                        case ProjectorCommand.ArcRight:
                            packet = new DataPacket(pinfo.Command, this._arcRight, this.MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(pinfo.Command, this._sharpness, this.MAC);
                            break;
                        case ProjectorCommand.TemporalNoiseReduction:
                            // Noise reduction levels go through Convert.ToInt32, which yields the
                            // enum's underlying number, the same as an int cast.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._nrTemporal), this.MAC);
                            break;
                        case ProjectorCommand.BlockNoiseReduction:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._nrBlock), this.MAC);
                            break;
                        case ProjectorCommand.MosquitoNoiseReduction:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._nrMosquito), this.MAC);
                            break;
                        case ProjectorCommand.HorizontalNoiseReduction:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._nrHorz), this.MAC);
                            break;
                        case ProjectorCommand.VerticalNoiseReduction:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._nrVert), this.MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(pinfo.Command, this._horzPosition, this.MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(pinfo.Command, this._vertPosition, this.MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // 3D format, dark time, dominance, 24p mode and sync reference are
                            // sent as enum integers. The synch offset is sent as the raw integer.
                            packet = new DataPacket(pinfo.Command, (int)this._3dFormat, this.MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(pinfo.Command, (int)this._3dDarkTime, this.MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(pinfo.Command, this._3dSynchOffset, this.MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            packet = new DataPacket(pinfo.Command, (int)this._3dDominance, this.MAC);
                            break;
                        case ProjectorCommand.Mode24p3D:
                            packet = new DataPacket(pinfo.Command, (int)this._mode24p3D, this.MAC);
                            break;
                        case ProjectorCommand.SyncRef3D:
                            packet = new DataPacket(pinfo.Command, (int)this._3dSyncRef, this.MAC);
                            break;
                        case ProjectorCommand.DLPlink3D:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._3dDlpLink), this.MAC);
                            break;
                        case ProjectorCommand.LaserMode:
                            packet = new DataPacket(pinfo.Command, (int)this._laserMode, this.MAC);
                            break;
                        case ProjectorCommand.LaserPower:
                            packet = new DataPacket(pinfo.Command, this._laserPower, this.MAC);
                            break;
                        case ProjectorCommand.LampMode:
                            packet = new DataPacket(pinfo.Command, (int)this._lampMode, this.MAC);
                            break;
                        case ProjectorCommand.LampCount:
                            packet = new DataPacket(pinfo.Command, (int)this._lampCount, this.MAC);
                            break;
                        case ProjectorCommand.LampPow:
                            packet = new DataPacket(pinfo.Command, this._lampPower, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendStatus:
                            // Edge-blend status and alignment pattern go out as 1 or 0. The
                            // offline sides, BLU sides and BLU colour levels go out unscaled.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._edgeBlendStatus), this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._edgeBlendAlignPattern), this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLURed:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluRed, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluGreen, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            packet = new DataPacket(pinfo.Command, this._edgeBlendBluBlue, this.MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power are read from the base class properties that
                            // OnCommandSent updates on each reply.
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this.Shutter), this.MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this.Power), this.MAC);
                            break;
                        case ProjectorCommand.VGATracking:
                            packet = new DataPacket(pinfo.Command, this._vgaTracking, this.MAC);
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            packet = new DataPacket(pinfo.Command, this._vgaSyncLevel, this.MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(pinfo.Command, this._vgaPhase, this.MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            // Blanking sides are sent as stored. They are never changed by
                            // ResetDefaults, so they keep the last reply or setter value.
                            packet = new DataPacket(pinfo.Command, this._blankingT, this.MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(pinfo.Command, this._blankingB, this.MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(pinfo.Command, this._blankingL, this.MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(pinfo.Command, this._blankingR, this.MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(pinfo.Command, (int)this._orientation, this.MAC);
                            break;
                        case ProjectorCommand.StartupLogo:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._startupLogo), this.MAC);
                            break;
                        case ProjectorCommand.BlankScreen:
                            packet = new DataPacket(pinfo.Command, (int)this._blankScreen, this.MAC);
                            break;
                        case ProjectorCommand.Trigger1:
                            packet = new DataPacket(pinfo.Command, (int)this._trigger1, this.MAC);
                            break;
                        case ProjectorCommand.Trigger2:
                            packet = new DataPacket(pinfo.Command, (int)this._trigger2, this.MAC);
                            break;
                        case ProjectorCommand.AutoSource:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._autoSource), this.MAC);
                            break;
                        case ProjectorCommand.LanStandby:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._lanStandby), this.MAC);
                            break;
                        case ProjectorCommand.WarpCustomMode:
                            // The warp slot, DB9 mode and chip select are sent as enum integers.
                            packet = new DataPacket(pinfo.Command, (int)this._warpCustomModeEx, this.MAC);
                            break;
                        case ProjectorCommand.WarpDB9Mode:
                            packet = new DataPacket(pinfo.Command, (int)this._warpDB9Mode, this.MAC);
                            break;
                        case ProjectorCommand.WarpChipSelect:
                            packet = new DataPacket(pinfo.Command, (int)this._warpChipSelect, this.MAC);
                            break;
                        case ProjectorCommand.CoolingCondition:
                            packet = new DataPacket(pinfo.Command, (int)this._coolingCondition, this.MAC);
                            break;
                        case ProjectorCommand.ScreenSetting:
                            packet = new DataPacket(pinfo.Command, (int)this._screenSetting, this.MAC);
                            break;
                        case ProjectorCommand.HighAltitude:
                            packet = new DataPacket(pinfo.Command, (int)this._highAltitude, this.MAC);
                            break;
                        case ProjectorCommand.RecallMemory:
                            packet = new DataPacket(pinfo.Command, (int)this._recallPreset, this.MAC);
                            break;
                        case ProjectorCommand.SaveMemory:
                            // SaveMemory sends _savePreset, which is only set through the
                            // write-only SavePreset property. Until then it holds the enum's zero
                            // value.
                            packet = new DataPacket(pinfo.Command, (int)this._savePreset, this.MAC);
                            break;
                        case ProjectorCommand.OSDLanguage:
                            packet = new DataPacket(pinfo.Command, (int)this._osdLanguage, this.MAC);
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            packet = new DataPacket(pinfo.Command, (int)this._osdMenuPos, this.MAC);
                            break;
                        case ProjectorCommand.OSDTransparency:
                            packet = new DataPacket(pinfo.Command, (int)this._osdTransparency, this.MAC);
                            break;
                        case ProjectorCommand.OSDTimer:
                            packet = new DataPacket(pinfo.Command, (int)this._osdTimer, this.MAC);
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._osdMessageBox), this.MAC);
                            break;
                        case ProjectorCommand.NetworkMode:
                            packet = new DataPacket(pinfo.Command, (int)this._networkMode, this.MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._lanDHCP), this.MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            // LAN address strings are sent exactly as stored, with no format
                            // checks.
                            packet = new DataPacket(pinfo.Command, this._lanIP, this.MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(pinfo.Command, this._lanSubnet, this.MAC);
                            break;
                        case ProjectorCommand.LanGateway:
                            packet = new DataPacket(pinfo.Command, this._lanGateway, this.MAC);
                            break;
                        case ProjectorCommand.LanDNS:
                            packet = new DataPacket(pinfo.Command, this._lanDNS, this.MAC);
                            break;
                        case ProjectorCommand.LanAmxControl:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._lanAmxControl), this.MAC);
                            break;
                        case ProjectorCommand.LanPower:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._lanPower), this.MAC);
                            break;
                        case ProjectorCommand.LanMac:
                            packet = new DataPacket(pinfo.Command, this._lanMac, this.MAC);
                            break;
                        case ProjectorCommand.IREnable:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._irEnable), this.MAC);
                            break;
                        case ProjectorCommand.IRCode:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._irCode), this.MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._pipMode), this.MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(pinfo.Command, (int)this._pipInput, this.MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(pinfo.Command, (int)this._pipPosition, this.MAC);
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._autoPowerOn), this.MAC);
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._autoPowerOff), this.MAC);
                            break;
                        case ProjectorCommand.SchedulePower:
                            packet = new DataPacket(pinfo.Command, Convert.ToInt32(this._schedulePower), this.MAC);
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            // Schedule days are converted from the user's binary text to hex:
                            // 01000001 goes out as 0x41. Text that is not a binary number goes out
                            // as 0x00.
                            packet = new DataPacket(pinfo.Command, this.ScheduleDaysDataToPacket(this._schedule1OnDay), this.MAC);
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            // Schedule times lose their padding: 07:05 goes out as 7:5. Text that
                            // does not split into two numbers goes out as 0:0.
                            packet = new DataPacket(pinfo.Command, this.ScheduleTimeDataToPacket(this._schedule1OnTime), this.MAC);
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            packet = new DataPacket(pinfo.Command, this.ScheduleDaysDataToPacket(this._schedule1OffDay), this.MAC);
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            packet = new DataPacket(pinfo.Command, this.ScheduleTimeDataToPacket(this._schedule1OffTime), this.MAC);
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            packet = new DataPacket(pinfo.Command, this.ScheduleDaysDataToPacket(this._schedule2OnDay), this.MAC);
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            packet = new DataPacket(pinfo.Command, this.ScheduleTimeDataToPacket(this._schedule2OnTime), this.MAC);
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            packet = new DataPacket(pinfo.Command, this.ScheduleDaysDataToPacket(this._schedule2OffDay), this.MAC);
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            packet = new DataPacket(pinfo.Command, this.ScheduleTimeDataToPacket(this._schedule2OffTime), this.MAC);
                            break;
                        case ProjectorCommand.Date:
                            // The stored date C:B:A is reversed back to A/B/C with leading zeros
                            // dropped, so 04:03:0012 goes out as 12/3/4. A malformed value goes
                            // out as a fixed fallback string.
                            packet = new DataPacket(pinfo.Command, this.DateDataToPacket(this._date), this.MAC);
                            break;
                        case ProjectorCommand.Time:
                            // Time is sent exactly as stored, without the conversion the schedule
                            // times get.
                            packet = new DataPacket(pinfo.Command, this._time, this.MAC);
                            break;
                        case ProjectorCommand.TimeZone:
                            // Time zone goes out as the plain integer.
                            packet = new DataPacket(pinfo.Command, this._timeZone, this.MAC);
                            break;
                    }
                    //Add packet to list
                    if (packet != null)
                    {
                        packetList.Add(packet);
                    }
                }
            }
            //Turn list into array
            return packetList.ToArray();
        }

        /// <summary>
        /// Save Settings => write projector parameters to backup file
        /// </summary>
        /// <param name="fileName"></param>
        public override void SaveSettings(string fileName)
        {
            // A new ProjectorBackupFile is made for each call with the given name. The saving
            // itself is done by that class, with this projector passed in.
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            // Restore mirrors save: a fresh ProjectorBackupFile for the given name does the work,
            // with this projector passed in.
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);
        }

        /// <summary>
        /// Only Power and Shutter are taken from a status object. Every other field waits for its
        /// own command reply.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        public WarpMode GetWarpMode()
        {
            // Returns the cached active warp, the same value as ActiveWarp.
            return _activeWarp;
        }

        /// <summary>
        /// Classifies the blend by which of the four offline sides are non-zero. All zero gives
        /// Off, and all four non-zero gives FourSide. A single side, or an opposite pair (top with
        /// bottom, or left with right), gives BlackLevel. Every other mix falls through to TwoSide.
        /// For example, top 100 and left 50 with the rest 0 is TwoSide, and so is any three-side
        /// mix. Sign does not matter, and the BLU values are not looked at.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            //Check each direction
            if (this._edgeBlendT == 0 && this._edgeBlendB == 0 &&
                this._edgeBlendL == 0 && this._edgeBlendR == 0)
                return EdgeBlendMode.Off;
            else if (this._edgeBlendT != 0 && this._edgeBlendB != 0 &&
                this._edgeBlendL != 0 && this._edgeBlendR != 0)
                return EdgeBlendMode.FourSide;
            else if (this._edgeBlendT != 0 && this._edgeBlendB == 0 &&
                this._edgeBlendL == 0 && this._edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            else if (this._edgeBlendT == 0 && this._edgeBlendB != 0 &&
                this._edgeBlendL == 0 && this._edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            else if (this._edgeBlendT == 0 && this._edgeBlendB == 0 &&
                this._edgeBlendL != 0 && this._edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            else if (this._edgeBlendT == 0 && this._edgeBlendB == 0 &&
                this._edgeBlendL == 0 && this._edgeBlendR != 0)
                return EdgeBlendMode.BlackLevel;
            else if (this._edgeBlendT != 0 && this._edgeBlendB != 0 &&
                this._edgeBlendL == 0 && this._edgeBlendR == 0)
                return EdgeBlendMode.BlackLevel;
            else if (this._edgeBlendT == 0 && this._edgeBlendB == 0 &&
                this._edgeBlendL != 0 && this._edgeBlendR != 0)
                return EdgeBlendMode.BlackLevel;
            else
                return EdgeBlendMode.TwoSide;
        }

        /// <summary>
        /// helper function to convert the schedule weekday representation as used by the projector
        /// to the one seen by the user
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        private string ScheduleDaysPacketToData(string days)
        {
            // Spaces and a lower-case 0x prefix are removed, and the rest is read as hex and
            // rewritten as binary padded to eight digits. So 0x41 becomes 01000001 and 0x7F
            // becomes 01111111. A value above 0xFF gives more than eight digits, because padding
            // never shortens.
            try
            {
                return Convert.ToString(Convert.ToInt64(days.Replace(" ", "").Replace("0x", ""), 16), 2).PadLeft(8, '0');
            }
            catch
            {
                // Null marks text that could not be parsed. OnCommandSent's ?? then keeps the
                // schedule's previous value.
                return null;
            }
        }

        /// <summary>
        /// helper function to convert the schedule time representation as used by the projector
        /// to the one seen by the user
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private string ScheduleTimePacketToData(string time)
        {
            try
            {
                // Spaces are removed before splitting, so 7 : 5 and 7:5 read the same.
                string[] timeParts = time.Replace(" ", "").Split(':');

                // Text without exactly one colon, such as 12:30:00, is normalised to 0:0 rather
                // than reported as null.
                if (timeParts.Length != 2) 
                    return "0:0";

                // Each part is left-padded to two digits, so 7:5 becomes 07:05. Parts longer than
                // two digits are kept whole, and nothing checks that they are numbers.
                return timeParts[0].PadLeft(2, '0') + ":" + timeParts[1].PadLeft(2, '0');
            }
            catch
            {
                // Only an exception gives null here, such as a null input reaching Replace.
                return null;
            }
        }

        /// <summary>
        /// helper function to convert the date representation as used by the projector
        /// to the one seen by the user
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string DatePacketToData(string date)
        {
            try
            {
                // Parts are split on slashes once spaces are removed.
                string[] dateParts = date.Replace(" ", "").Split('/');

                // Text that is not three parts gives a fixed fallback string instead of null.
                // OnCommandSent's ?? fallback therefore does not apply to it.
                if (dateParts.Length != 3)
                    return "2001/01/01";

                // The order is reversed: the third part comes first padded to two digits, then the
                // second padded to two, then the first padded to four. So 12/3/4 becomes
                // 04:03:0012. DateDataToPacket undoes this.
                return dateParts[2].PadLeft(2, '0') + ":" + dateParts[1].PadLeft(2, '0') + ":" + dateParts[0].PadLeft(4, '0');
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// helper function to convert the schedule weekday representation as seen by the user
        /// to the one used by the mystique interface
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        private string ScheduleDaysDataToPacket(string days)
        {
            // Any character other than 0 or 1, or a value too large for 64 bits, makes
            // Convert.ToUInt64 throw, and the catch turns that into 0x00. For example, 01000001 is
            // 65, formatted as 41 and returned as 0x41, and 1 becomes 0x01.
            try
            {
                //convert from binary to hex, at least 2 digits
                string dataPacket = string.Format("{0:X2}", Convert.ToUInt64(days, 2));

                //pad 0x to the start of the string
                return "0x" + dataPacket;
            }
            catch
            {
                return "0x00";
            }
        }
        /// <summary>
        /// helper function to convert the schedule time representation as seen by the user
        /// to the one used by the mystique interface
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private string ScheduleTimeDataToPacket(string time)
        {
            try
            {
                // Each part is parsed as an Int16 and printed back without padding, reversing
                // ScheduleTimePacketToData: 07:05 becomes 7:5. A non-numeric part or a null input
                // throws and gives 0:0.
                string[] timeParts = time.Replace(" ", "").Split(':');

                if (timeParts.Length != 2)
                    return "0:0";

                return Convert.ToInt16(timeParts[0]).ToString() + ":" + Convert.ToInt16(timeParts[1]).ToString();
            }
            catch
            {
                return "0:0";
            }
        }
        /// <summary>
        /// helper function to convert the date representation as seen by the user
        /// to the one used by the mystique interface
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string DateDataToPacket(string date)
        {
            try
            {
                // The stored date must be three colon-separated numbers, the form DatePacketToData
                // produces.
                string[] dateParts = date.Replace(" ", "").Split(':');

                if (dateParts.Length != 3)
                    return "2001/01/01";

                // Int16 parsing drops leading zeros, and the parts are reversed back, so
                // 04:03:0012 becomes 12/3/4. A part that is not numeric, or outside the Int16
                // range, throws and gives the fallback.
                return Convert.ToInt16(dateParts[2]).ToString() + "/" + Convert.ToInt16(dateParts[1]).ToString() + "/" + Convert.ToInt16(dateParts[0]).ToString();
            }
            catch
            {
                return "2001/01/01";
            }
        }

        /// <summary>
        /// helper function to return the upper bounds digital zoom from the packet data string
        /// </summary>
        /// <param name="bounds"></param>
        /// <returns></returns>
        private int GetDigiBoundsHigh(string bounds)
        {
            try
            {
                //Check for different message types depending on whether the pan or
                //the scan bounds is being queried
                if (bounds.Contains("/"))
                {
                    // With a slash, the high bound is the text after it. For -320/320 the
                    // substring is /320, and trimming the slash and then the spaces leaves 320.
                    // Without a slash, the whole text is the bound, so a single number sets both
                    // high and low.
                    return Convert.ToInt32(bounds.Substring(bounds.IndexOf("/")).Trim('/').Trim());
                }
                else
                {
                    return Convert.ToInt32(bounds.Trim());
                }
            }
            catch
            {
                // Any parse failure, including a null text, gives 0, which the caller stores as
                // the bound.
                return 0;
            }
        }

        /// <summary>
        /// helper function to return the lower bounds digital zoom from the packet data string
        /// </summary>
        /// <param name="bounds"></param>
        /// <returns></returns>
        private int GetDigiBoundsLow(string bounds)
        {
            try
            {
                //Check for different message types depending on whether the pan or
                //the scan bounds is being queried
                if (bounds.Contains("/"))
                {
                    // The low bound is the text before the slash, trimmed: for -320/320 that is
                    // -320.
                    return Convert.ToInt32(bounds.Substring(0, bounds.IndexOf("/")).Trim());
                }
                else
                {
                    return Convert.ToInt32(bounds.Trim());
                }
            }
            catch
            {
                return 0;
            }
        }

        public bool GetPowerStatus()
        {
            // Power counts as on when either the Power flag or LanPower is set.
            // GetCategoryParameters uses this to decide whether SystemConfig commands are offered
            // at all.
            return (Power || LanPower);
        }

        #region Overrides


        /// <summary>
        /// The overrides below are constant answers for this model: 3D and blanking are supported,
        /// while lamp compensation and an installed router are not.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return true; }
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
        /// IP setting over UDP is reported as supported for this model, regardless of NetworkMode
        /// or LanDHCP.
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

        #region Properties

        /// <summary>
        /// Laser mode holds the enum integer from replies or from the parameter table default.
        /// </summary>
        [Category("Laser Information")]
        [DisplayName("Laser Mode")]
        public LaserMode LaserMode
        {
            get { return this._laserMode; }
            set { this._laserMode = value; }
        }

        /// <summary>
        /// Hidden from the grid and answered from Information.Status rather than from a field here.
        /// The lamp count decoded from replies is exposed separately as LampCountEx.
        /// </summary>
        [Browsable(false)]
        [Category("Lamp Information")]
        [DisplayName("Lamp Count")]
        public override int LampCount
        {
            get { return this.Information.Status.LampCount; }
        }



        /// <summary>
        /// Read-only here. The field is zeroed in ResetDefaults and otherwise changes only through
        /// the LaserStatus reply case.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("Laser Status")]
        [Description("The status of the lasers.")]
        public int LaserStatus
        {
            get { return this._laserStatus; }
        }

        /// <summary>
        /// Laser power is sent unscaled by the LaserPower write packet.
        /// </summary>
        [Category("Laser Information")]
        [DisplayName("Laser Power")]
        [Description("The power in percent of the lasers.")]
        public int LaserPower
        {
            get { return this._laserPower; }
            set { this._laserPower = value; }
        }

        /// <summary>
        /// Text as received from the projector, shown read-only in the grid.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("Laser Hours")]
        [ReadOnly(true)]
        [Description("The laser hours since operation.")]
        public string LaserHours
        {
            get { return this._laserHours; }
        }


        /// <summary>
        /// The DefaultValue of 190 only tells the property grid which value counts as default. The
        /// actual starting value comes from the parameter table in ResetDefaults.
        /// </summary>
        [Category("3D")]
        [DisplayName("Synch Offset (-150 - 330)")]
        [DefaultValue(190)]
        [Description("Synch offset delay.")]
        [Editor(typeof(SetThreeDSynchOffsetCommandUITypeEditor), typeof(UITypeEditor))]
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Normal is the value the group mapping uses for left-eye dominance.
        /// </summary>
        [Category("3D")]
        [DisplayName("Dominance 3D")]
        [Description("3D display might appear more clearly and not flicker.")]
        [DefaultValue((Dominance3D)0)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Also set by SetGroup3DEnable and the group 3D format mapping. SystemConfig reads it when
        /// the projector is powered.
        /// </summary>
        [Category("3D")]
        [DisplayName("3D Format")]
        [Description("Select the dual pipe src format")]
        [DefaultValue((Format3D)0)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// DarkTime3D values are sent as enum integers. The group setter cannot select the longest
        /// one.
        /// </summary>
        [Category("3D")]
        [DisplayName("3D DarkTime(500 - 2000)")]
        [Description("Darktime reduces ghosting and/or flicker of 3D image.")]
        [DefaultValue((DarkTime3D)0)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// The 3D emitter sync reference takes its start value from the parameter table.
        /// </summary>
        [Category("3D")]
        [DisplayName("Sync Ref 3D")]
        [Description("3D emitter output synch. to DLP/LCD or Input")]
        [DefaultValue((EmitterOutControl3D)0)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public EmitterOutControl3D SyncRef3D
        {
            get { return _3dSyncRef; }
            set { _3dSyncRef = value; }
        }

        /// <summary>
        /// The DLPLink3D flag is stored and sent as 1 or 0.
        /// </summary>
        [Category("3D")]
        [DisplayName("3D DLP Link")]
        [Description("DLP Link is detected.")]
        [DefaultValue(false)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool DLPLink3D
        {
            get { return _3dDlpLink; }
            set { _3dDlpLink = value; }
        }

        /// <summary>
        /// Setting Input only changes the cache. The group input mapping writes the same field.
        /// </summary>
        [Category("General")]
        [DisplayName("Source")]
        [Description("Input source")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Input Input
        {
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Group test pattern choices write the same field through their own mapping.
        /// </summary>
        [Category("Test Pattern")]
        [DisplayName("Test Pattern")]
        [Description("Select an internally generated test pattern.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// ColorTemp, ColorMode and ColorMax are independent fields here. The group gamut setter
        /// keeps mode and preset consistent, but these setters do not touch each other.
        /// </summary>
        [Category("Color Space")]
        [DisplayName("Color Temp")]
        [Description("Color Temperature settings.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// ColorMode selects between the temperature and ColorMax presets. The group setters always
        /// assign it alongside one of them.
        /// </summary>
        [Category("Color Space")]
        [DisplayName("Color Mode")]
        [Description("The current color mode.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public ColorMode ColorMode
        {
            get { return _colorMode; }
            set { _colorMode = value; }
        }

        /// <summary>
        /// ColorMax is set to a preset by the group gamut setter, together with ColorMax mode.
        /// </summary>
        [Category("Color Space")]
        [DisplayName("Color Max")]
        [Description("The current color max settings.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public ColorMax ColorMax
        {
            get { return _colorMax; }
            set { _colorMax = value; }
        }

        /// <summary>
        /// The aspect ratio takes its start value from the parameter table and is sent as its enum
        /// integer.
        /// </summary>
        [Category("Aspect Ratio")]
        [DisplayName("Aspect Ratio")]
        [Description("Select the aspect ratio.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// The group orientation mapping writes the same field.
        /// </summary>
        [Category("Orientation")]
        [DisplayName("Orientation")]
        [Description("Select the orientation for front or rear projection mounted on a desktop or ceiling.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Point is a struct and the getter returns a copy. Changing one coordinate therefore needs
        /// a whole new Point assigned back.
        /// </summary>
        [Category("Keystone")]
        [DisplayName("Corner 4 UL")]
        [Description("4 corner upper left.")]
        [Editor(typeof(SetCorner4CommandUITypeEditor), typeof(UITypeEditor))]
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        [Category("Keystone")]
        [DisplayName("Corner 4 UR")]
        [Description("4 corner upper right.")]
        [Editor(typeof(SetCorner4CommandUITypeEditor), typeof(UITypeEditor))]
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        [Category("Keystone")]
        [DisplayName("Corner 4 LL")]
        [Description("4 corner lower left.")]
        [Editor(typeof(SetCorner4CommandUITypeEditor), typeof(UITypeEditor))]
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        [Category("Keystone")]
        [DisplayName("Corner 4 LR")]
        [Description("4 corner lower right.")]
        [Editor(typeof(SetCorner4CommandUITypeEditor), typeof(UITypeEditor))]
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// The range in the display name is a label only. The setter stores any integer, and the
        /// write packet sends it unchanged.
        /// </summary>
        [Category("Settings 1")]
        [DisplayName("Brightness (50 - 540)")]
        [Description("Sets the brightness level of video images")]
        [Editor(typeof(SetBrightnessCommandUITypeEditor), typeof(UITypeEditor))]
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        [Category("Settings 1")]
        [DisplayName("Contrast (300 - 700)")]
        [Description("Sets the contrast level of video images")]
        [Editor(typeof(SetContrastCommandUITypeEditor), typeof(UITypeEditor))]
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Holds the 0 to 5 index used by the group gamma mapping, or whatever integer the
        /// projector last reported.
        /// </summary>
        [Category("Settings 1")]
        [DisplayName("Gamma")]
        [Description("Gamma parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        [Category("Settings 1")]
        [DisplayName("Hue (0 - 360)")]
        [Description("Sets the hue of video images")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        [Category("Settings 1")]
        [DisplayName("Saturation (0 - 200)")]
        [Description("Sets the saturation of video images")]
        [Editor(typeof(SetSaturationCommandUITypeEditor), typeof(UITypeEditor))]
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        [Category("Settings 1")]
        [DisplayName("Sharpness (0 - 15)")]
        [Description("Sets the sharpness of video images")]
        [Editor(typeof(SetSharpnessCommandUITypeEditor), typeof(UITypeEditor))]
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// The lift and gain ranges in these display names are labels only. The setters store any
        /// integer.
        /// </summary>
        [Category("Settings 2")]
        [DisplayName("Red Lift (-6000 - 6000)")]
        [Description("Sets the Red Black Level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Green Lift (-6000 - 6000)")]
        [Description("Sets the red Green Level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        [Category("Settings 2")]
        [DisplayName("BlueLift (-6000 - 6000)")]
        [Description("Sets the blue Black Level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Red Gain (0 - 16384)")]
        [Description("Sets the Red White Level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Green Gain (0 - 16384)")]
        [Description("Sets the Green White Level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        [Category("Settings 2")]
        [DisplayName("BlueGain (0 - 16384)")]
        [Description("Sets the Blue White Level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Position, keystone, pin barrel and rotation are raw integers sent as stored, with no
        /// check against the percentage labels.
        /// </summary>
        [Category("Settings 3")]
        [DisplayName("Horizontal Position (0%)")]
        [Description("Input source")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        [Category("Settings 3")]
        [DisplayName("Vertical Position (0%)")]
        [Description("Vertical Position")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        [Category("Settings 3")]
        [DisplayName("Horizontal KeyStone (0%)")]
        [Description("Keystone parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        [Category("Settings 3")]
        [DisplayName("Vertical KeyStone (0%)")]
        [Description("Keystone parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        [Category("Settings 3")]
        [DisplayName("Horizontal Pin Barrel(0%)")]
        [Description("Pin barrel parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int HorzPinBarrel
        {
            get { return _horzPinBarrel; }
            set { _horzPinBarrel = value; }
        }

        [Category("Settings 3")]
        [DisplayName("Vertical Pin Barrel (0%)")]
        [Description("Pin barrel parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int VertPinBarrel
        {
            get { return _vertPinBarrel; }
            set { _vertPinBarrel = value; }
        }

        [Category("Settings 3")]
        [DisplayName("Rotation (0%)")]
        [Description("Rotation parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Filled by either software version reply. The property has no setter.
        /// </summary>
        [Category("General")]
        [DisplayName("Software version")]
        [Description("The mystique software version.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string SoftVersion
        {
            get { return _softVersion; }
        }

        /// <summary>
        /// Whether this side is zero feeds GetEdgeBlendMode. The sign of the value does not affect
        /// the classification.
        /// </summary>
        [Category("Edge Blend Off Line")]
        [DisplayName("Edgeblend Top")]
        [Description("EdgeBlend Top (@-1000- 0  -+1000@)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendTop
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        [Category("Edge Blend Off Line")]
        [DisplayName("Edgeblend Bottom")]
        [Description("EdgeBlend Bottom (@-1000- 0  -+1000@)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBottom
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        [Category("Edge Blend Off Line")]
        [DisplayName("Edgeblend Left")]
        [Description("EdgeBlend Left (@-1000 -  0  -+1000@)	")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendLeft
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        [Category("Edge Blend Off Line")]
        [DisplayName("Edgeblend Right")]
        [Description("EdgeBlend Right (@-1000- 0  -+1000@)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendRight
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// The BLU sides are stored and sent, but they play no part in GetEdgeBlendMode.
        /// </summary>
        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Top (0-1024)")]
        [Description("BLUEdgeBlend Top (0-1024)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluTop
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Bottom (0-1024)")]
        [Description("BLUEdgeBlend Bottom (0-1024)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluBottom
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Left (0-1024)")]
        [Description("BLUEdgeBlend Left (0-1024)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluLeft
        {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
        }

        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Right (0-1024)")]
        [Description("BLUEdgeBlend Right (0-1024)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluRight
        {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
        }

        /// <summary>
        /// BLU colour levels are raw integers, with no check against the 0 to 100 label.
        /// </summary>
        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Red (0-100)")]
        [Description("BLUEdgeBlend Red (0-100)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluRed
        {
            get { return _edgeBlendBluRed; }
            set { _edgeBlendBluRed = value; }
        }

        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Blue (0-100)")]
        [Description("BLUEdgeBlend Blue (0-100)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluBlue
        {
            get { return _edgeBlendBluBlue; }
            set { _edgeBlendBluBlue = value; }
        }

        [Category("BLU Edge Blend")]
        [DisplayName("BLU EdgeBlend Green (0-100)")]
        [Description("BLUEdgeBlend Green (0-100)")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int EdgeBlendBluGreen
        {
            get { return _edgeBlendBluGreen; }
            set { _edgeBlendBluGreen = value; }
        }

        /// <summary>
        /// The overscan enum is sent as its integer value.
        /// </summary>
        [Category("Settings 4")]
        [DisplayName("Overscan parameter")]
        [Description("Overscan parameter")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// VGA phase, tracking and sync level are reset from the parameter table and sent
        /// unchanged.
        /// </summary>
        [Category("Settings 4")]
        [DisplayName("VGA Phase (@0-31@)")]
        [Description("VGA Phase")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Blanking sides are not reset by ResetDefaults. They are read as part of the Blanking
        /// category, after the warp commands.
        /// </summary>
        [Category("Settings 4")]
        [DisplayName("Blanking Top (0.0%)")]
        [Description("Blanking Top")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int BlankingTop
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        [Category("Settings 4")]
        [DisplayName("Blanking Bottom (0.0%)")]
        [Description("Blanking Bottom")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int BlankingBottom
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        [Category("Settings 4")]
        [DisplayName("Blanking Left (0.0%)")]
        [Description("Blanking Left")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int BlankingLeft
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        [Category("Settings 4")]
        [DisplayName("Blanking Right (0.0%)")]
        [Description("Blanking Right")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int BlankingRight
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        [Category("Settings 4")]
        [DisplayName("VGA Tracking (@0-4095@)")]
        [Description("VGA Tracking")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int VGATracking
        {
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
        }

        [Category("Settings 4")]
        [DisplayName("VGA SyncLevel (@0-7@)")]
        [Description("VGA SyncLevel")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int VGASyncLevel
        {
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
        }

        #region CMS
        /// <summary>
        /// ColorSpace.Auto is reachable through the group gamut setter. Other colour spaces come
        /// from replies or this setter.
        /// </summary>
        [Category("Color Space")]
        [DisplayName("Color Space")]
        [Description("The current color space.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public ColorSpace ColorSpace
        {
            get { return _colorSpace; }
            set { _colorSpace = value; }
        }
        #endregion

        #region EdgeBlend
        /// <summary>
        /// One of the three commands read in the SystemConfig category while powered. It is sent as
        /// 1 or 0.
        /// </summary>
        [Category("Edge Blend")]
        [DisplayName("EdgeBlend Status")]
        [Description("The current EdgeBlend status")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool EdgeBlendStatus
        {
            get { return _edgeBlendStatus; }
            set { _edgeBlendStatus = value; }
        }

        [Category("Edge Blend")]
        [DisplayName("Align Pattern")]
        [Description("Switches the alignment pattern on/off")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool EdgeBlendAlignPattern
        {
            get { return _edgeBlendAlignPattern; }
            set { _edgeBlendAlignPattern = value; }
        }
        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        public int EdgeBlendBluAll { get; set; }
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }
        #endregion

        /// <summary>
        /// The field has no initialiser and is not reset, so it holds the enum's zero value until a
        /// reply or setter changes it.
        /// </summary>
        [Category("3D")]
        [DisplayName("24p 3D Mode")]
        [Description("Configures 24p mode for 3D")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Display24P3DMode Mode24p3D
        {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
        }

        /// <summary>
        /// Starts at Level4 from the initialiser, then takes the parameter table default.
        /// </summary>
        [Category("High Altitude")]
        [DisplayName("High Altitude")]
        [Description("This function enables the projector to install it in high-altitude places where the fans need high revolution towards high-density wind.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Altitude HighAltitude
        {
            get { return _highAltitude; }
            set { _highAltitude = value; }
        }

        /// <summary>
        /// Both automatic power flags take their start values from the parameter table through
        /// Convert.ToBoolean.
        /// </summary>
        [Category("Settings 5")]
        [DisplayName("Auto Power")]
        [Description("This function allows the Power button to switch the projector on or off.  When disabled the power button only turns the projector off.")]
        [DefaultValue(false)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool AutoPowerOn
        {
            get { return _autoPowerOn; }
            set { _autoPowerOn = value; }
        }

        [Category("Settings 5")]
        [DisplayName("Auto Power Off")]
        [Description("This function powers on and off the projector among input signal detection and non-detection.")]
        [DefaultValue(false)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool AutoPowerOff
        {
            get { return _autoPowerOff; }
            set { _autoPowerOff = value; }
        }

        /// <summary>
        /// The startup logo flag is sent as 1 or 0. Its start value comes from the table.
        /// </summary>
        [Category("Settings 5")]
        [DisplayName("Startup Logo")]
        [Description("This function doesn't display opening logo.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        [DefaultValue(false)]
        public bool StartupLogo
        {
            get { return _startupLogo; }
            set { _startupLogo = value; }
        }

        [Category("Settings 5")]
        [DisplayName("Blank Screen Option")]
        [Description("Blank Screen Option")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public BlankScreen BlankScreen
        {
            get { return _blankScreen; }
            set { _blankScreen = value; }
        }

        /// <summary>
        /// Each trigger output is a separate enum field and command.
        /// </summary>
        [Category("Settings 5")]
        [DisplayName("Trigger 1 (0-2)")]
        [Description("Trigger output parameter.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Trigger Trigger1
        {
            get { return _trigger1; }
            set { _trigger1 = value; }
        }

        [Category("Settings 5")]
        [DisplayName("Trigger 2 (0-3)")]
        [Description("Trigger output parameter.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Trigger Trigger2
        {
            get { return _trigger2; }
            set { _trigger2 = value; }
        }

        /// <summary>
        /// AutoTestPattern is a boolean sent as 1 or 0, with its start value from the table.
        /// </summary>
        [Category("Settings 5")]
        [DisplayName("Internal Test Pattern")]
        [Description("Automatically exits the internal test pattern after 30s of no action.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool AutoTestPattern
        {
            get { return _autoTestPattern; }
            set { _autoTestPattern = value; }
        }

        [Category("Settings 5")]
        [DisplayName("Auto Source")]
        [Description("Auto source check detection.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool AutoSource
        {
            get { return _autoSource; }
            set { _autoSource = value; }
        }

        [Category("Settings 5")]
        [DisplayName("IR Control")]
        [Description("Turns the IR remote control on or off.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool IREnable
        {
            get { return _irEnable; }
            set { _irEnable = value; }
        }

        /// <summary>
        /// The IR code is an integer sent through Convert.ToInt32.
        /// </summary>
        [Category("Settings 5")]
        [DisplayName("IR Remote Code Number")]
        [Description("IR Remote Code Number")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int IRCode
        {
            get { return _irCode; }
            set { _irCode = value; }
        }

        /// <summary>
        /// LAN standby is not reset by ResetDefaults, so it keeps the last reply or setter value.
        /// </summary>
        [Category("Settings 5")]
        [DisplayName("LAN Standby")]
        [Description("Stanby mode")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool LanStandby
        {
            get { return _lanStandby; }
            set { _lanStandby = value; }
        }

        /// <summary>
        /// The DB9 mode has no initialiser and no reset, so it holds the enum's zero value until a
        /// reply arrives.
        /// </summary>
        [Category("Warp")]
        [DisplayName("Warp DB9 Mode")]
        [Description("Selects the DB9 operation mode.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public Warp.WarpDB9Mode WarpDB9Mode
        {
            get { return this._warpDB9Mode; }
            set { this._warpDB9Mode = value; }
        }

        /// <summary>
        /// OSD enums carry initialiser values that ResetDefaults replaces with table defaults.
        /// </summary>
        [Category("Settings 7")]
        [DisplayName("OSD Language (0-3)")]
        [Description("OSD language setting.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public OSDLanguage OSDLanguage
        {
            get { return _osdLanguage; }
            set { _osdLanguage = value; }
        }

        [Category("Settings 7")]
        [DisplayName("OSD Menu Position (0-4)")]
        [Description("OSD Menu position.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public OSDMenuPosition OSDMenuPos
        {
            get { return _osdMenuPos; }
            set { _osdMenuPos = value; }
        }

        [Category("Settings 7")]
        [DisplayName("OSD Transperency (0-5)")]
        [Description("OSD Transparency option.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public OSDTransparency OSDTransparency
        {
            get { return _osdTransparency; }
            set { _osdTransparency = value; }
        }

        [Category("Settings 7")]
        [DisplayName("OSD Timer (0-6)")]
        [Description("Turns on and off.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public OSDTimer OSDTimer
        {
            get { return _osdTimer; }
            set { _osdTimer = value; }
        }

        [Category("Settings 7")]
        [DisplayName("OSD Message Box")]
        [Description("Enables the OSD Message Box")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool OSDMessageBox
        {
            get { return _osdMessageBox; }
            set { _osdMessageBox = value; }
        }

        /// <summary>
        /// LanDHCP is removed from the Network read list while NetworkMode is Service.
        /// </summary>
        [Category("Network")]
        [DisplayName("LAN DHCP")]
        [Description("Enables or disables the LAN DHCP")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Marked read-only in the grid, yet the setter stores the value and a LanIP write packet
        /// sends it. The warp connection reads the same field.
        /// </summary>
        [Category("Network")]
        [DisplayName("LAN IP Address")]
        [ReadOnly(true)]
        [Description("LAN IP Address.")]
        [Editor(typeof(ReadOnlyCommandIPAddressUITypeEditor), typeof(UITypeEditor))]
        public override string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }


        [Category("Network")]
        [DisplayName("LAN Subnet Mask")]
        [Description("LAN Subnet Mask.")]
        [Editor(typeof(SetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gateway and DNS are text sent exactly as stored.
        /// </summary>
        [Category("Network")]
        [DisplayName("LAN Gateway")]
        [Description("LAN Gateway")]
        [Editor(typeof(SetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string LanGateway
        {
            get { return _lanGateway; }
            set { _lanGateway = value; }
        }

        [Category("Network")]
        [DisplayName("LAN DNS")]
        [Description("LAN DNS")]
        [Editor(typeof(SetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string LanDNS
        {
            get { return _lanDNS; }
            set { _lanDNS = value; }
        }

        /// <summary>
        /// The grid default is the enum value -1. The field itself starts at MemoryPreset.None and
        /// then takes the table default.
        /// </summary>
        [Category("General")]
        [DisplayName("Memory Recall")]
        [Description("Memory Recall")]
        [DefaultValue((MemoryPreset)(-1))]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public MemoryPreset RecallPreset
        {
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        /// <summary>
        /// Write-only and hidden. The value is used only by the SaveMemory write packet.
        /// </summary>
        [Browsable(false)]
        [Category("General")]
        [DisplayName("Memory Save")]
        [Description("Memory Save.")]
        [DefaultValue((MemoryPreset)0)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }


        /// <summary>
        /// The input status strings are filled only by replies and start empty after ResetDefaults.
        /// </summary>
        [Category("Input Status")]
        [DisplayName("Source")]
        [ReadOnly(true)]
        [Description("Source")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string ActiveSource
        {
            get { return _activeSource; }
        }

        [Category("Input Status")]
        [DisplayName("Signal Format (Read Only)")]
        [ReadOnly(true)]
        [Description("Signal Format.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string Signal
        {
            get { return _signal; }
        }

        [Category("Input Status")]
        [DisplayName("Horizontal Refresh")]
        [ReadOnly(true)]
        [Description("Horizontal Refresh.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string HRefresh
        {
            get { return _hRefresh; }
        }

        [Category("Input Status")]
        [DisplayName("Vertical Refresh")]
        [ReadOnly(true)]
        [Description("Vertical Refresh.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string VRefresh
        {
            get { return _vRefresh; }
        }

        [Category("Input Status")]
        [DisplayName("Pixel Clock")]
        [ReadOnly(true)]
        [Description("Pixel Clock.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string PixelClock
        {
            get { return _pixelClock; }
        }

        /// <summary>
        /// The lens lock flag is sent as 1 or 0.
        /// </summary>
        [Category("Settings 7")]
        [DisplayName("Lens Lock")]
        [Description("Controls whether the lens can be zoomed, focused, or shifted or not.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool LensLock
        {
            get { return _lensLock; }
            set { _lensLock = value; }
        }

        /// <summary>
        /// The freeze flag is sent as 1 or 0.
        /// </summary>
        [Category("Settings 1")]
        [DisplayName("FREEZE")]
        [Description("Pause image.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// Digital zoom is an unchecked integer sent as stored.
        /// </summary>
        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom")]
        [Description("Select a magnification or reduction level")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoom
        {
            get { return _digitalZoom; }
            set { _digitalZoom = value; }
        }

        /// <summary>
        /// The pan value is stored without checking it against DigitalZoomPanBoundsLow and
        /// DigitalZoomPanBoundsHigh, which come from DigitalPanBounds replies.
        /// </summary>
        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom Pan")]
        [Description("Sets the pan offset for the scaling within the panel.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoomPan
        {
            get { return _digitalZoomPan; }
            set { _digitalZoomPan = value; }
        }

        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom Scan")]
        [Description("Sets the scan offset for the scaling within the panel.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoomScan
        {
            get { return _digitalZoomScan; }
            set { _digitalZoomScan = value; }
        }

        /// <summary>
        /// GetWarpMode returns the same value.
        /// </summary>
        [Category("Warp")]
        [DisplayName("Active Warp")]
        [Description("Warp setting")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public WarpMode ActiveWarp
        {
            get { return _activeWarp; }
            set { _activeWarp = value; }
        }

        /// <summary>
        /// Cooling condition has no initialiser and is not reset, so it stays at the enum's zero
        /// value until set.
        /// </summary>
        [Category("Quad System")]
        [DisplayName("Cooling Condition (0-3)")]
        [Description("A special cooling condition for inter-net cafes or shopping malls.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public CoolingCondition CoolingCondition
        {
            get { return _coolingCondition; }
            set { _coolingCondition = value; }
        }

        /// <summary>
        /// Written under the PictureMode command, while replies arrive under PictureModeShort. It
        /// is not reset by ResetDefaults.
        /// </summary>
        [Category("Settings 2")]
        [DisplayName("Picture Mode (0-6)")]
        [Description("The mode that optimizes the image for the environment.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public PictureMode PictureMode
        {
            get { return _pictureMode; }
            set { _pictureMode = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Dynamic Black")]
        [Description("On :Zero black level gives max. Contrast. Off :Gradation is reserved.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        /// <summary>
        /// The grid default is Medium, and the field initialiser matches it before ResetDefaults
        /// applies the table value.
        /// </summary>
        [Category("Settings 2")]
        [DisplayName("Temporal NR (0-4)")]
        [Description("Temporal Noise Reduction, Medium")]
        [DefaultValue((NoiseReduction)2)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public NoiseReduction TemporalNoiseReduction
        {
            get { return _nrTemporal; }
            set { _nrTemporal = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Block NR (0-4)")]
        [Description("Block Noise Reduction, Medium.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public NoiseReduction BlockNoiseReduction
        {
            get { return _nrBlock; }
            set { _nrBlock = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Mosquito NR (0-4)")]
        [Description("Mosquito Noise Reduction, Medium.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public NoiseReduction MosquitoNoiseReduction
        {
            get { return _nrMosquito; }
            set { _nrMosquito = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Horizontal NR (0-4)")]
        [Description("Horizontal Noise Reduction.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public NoiseReduction HorizontalNoiseReduction
        {
            get { return _nrHorz; }
            set { _nrHorz = value; }
        }

        [Category("Settings 2")]
        [DisplayName("Vertical NR (0-4)")]
        [Description("Vertical Noise Reduction.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public NoiseReduction VerticalNoiseReduction
        {
            get { return _nrVert; }
            set { _nrVert = value; }
        }

        /// <summary>
        /// The screen setting is sent as its enum integer.
        /// </summary>
        [Category("High Altitude")]
        [DisplayName("Screen Setting")]
        [Description("Turns on or off")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public ScreenSetting ScreenSetting
        {
            get { return _screenSetting; }
            set { _screenSetting = value; }
        }

        /// <summary>
        /// The PIP category read list also pulls in the edge-blend and 3D commands.
        /// </summary>
        [Category("Picture in Picture")]
        [DisplayName("Pip Mode")]
        [Description("This function displays two images that can be switched to 16:9 full screen and double window display.")]
        [DefaultValue(false)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        [Category("Picture in Picture")]
        [DisplayName("Pip Input")]
        [Description("This function displays two images that can be switched to 16:9 full screen and double window display.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        [Category("Picture in Picture")]
        [DisplayName("Pip Position")]
        [Description("This function displays two images that can be switched to 16:9 full screen and double window display.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Decides which network commands GetCategoryParameters offers. LanMode exposes the same
        /// value as an int.
        /// </summary>
        [Category("Network")]
        [DisplayName("Network Mode")]
        [Description("")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public NetworkMode NetworkMode
        {
            get { return _networkMode; }
            set { _networkMode = value; }
        }
    
        /// <summary>
        /// LanAmxControl is removed from the Network read list in Service mode.
        /// </summary>
        [Category("Network")]
        [DisplayName("LAN AMX Control")]
        [Description("Enables or disables AMX")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool LanAmxControl
        {
            get { return _lanAmxControl; }
            set { _lanAmxControl = value; }
        }

        /// <summary>
        /// Counts as powered in GetPowerStatus, alongside Power.
        /// </summary>
        [Category("Network")]
        [DisplayName("LAN Power")]
        [Description("Enables or disables  Power")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool LanPower
        {
            get { return _lanPower; }
            set { _lanPower = value; }
        }

        /// <summary>
        /// Not touched by ResetDefaults, so it can remain null until a LanMac reply arrives.
        /// </summary>
        [Category("Network")]
        [DisplayName("MAC Address")]
        [Description("Display only MAC Address.")]
        [Editor(typeof(SetMACAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        /// <summary>
        /// No reply case fills the service LAN fields in this class. They change only through their
        /// setters and can be null.
        /// </summary>
        [Category("Network")]
        [DisplayName("Service LAN IP Address")]
        [ReadOnly(true)]
        [Description("Service LAN IP Address.")]
        [Editor(typeof(GetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string ServiceLanIP
        {
            get { return _serviceLanIP; }
            set { _serviceLanIP = value; }
        }

        [Category("Network")]
        [DisplayName("Service LAN Subnet Mask")]
        [ReadOnly(true)]
        [Description("Service LAN Subnet Mask.")]
        [Editor(typeof(GetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string ServiceLanSubnet
        {
            get { return _serviceLanSubnet; }
            set { _serviceLanSubnet = value; }
        }

        [Category("Network")]
        [DisplayName("Service LAN Gateway")]
        [ReadOnly(true)]
        [Description("Service LAN Gateway.")]
        [Editor(typeof(GetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string ServiceLanGateway
        {
            get { return _serviceLanGateway; }
            set { _serviceLanGateway = value; }
        }

        [Category("Network")]
        [DisplayName("Service LAN DNS")]
        [ReadOnly(true)]
        [Description("Service LAN DNS.")]
        [Editor(typeof(GetIPAddressCommandUITypeEditor), typeof(UITypeEditor))]
        public string ServiceLanDNS
        {
            get { return _serviceLanDNS; }
            set { _serviceLanDNS = value; }
        }

        [Category("Network")]
        [DisplayName("Service MAC Address")]
        [Description("Display only MAC Address.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string ServiceLanMac
        {
            get { return _serviceLanMac; }
            set { _serviceLanMac = value; }
        }


        /// <summary>
        /// The environment strings are text exactly as received, and start empty after
        /// ResetDefaults.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("AC Voltage")]
        [ReadOnly(true)]
        [Description("Read only AC Voltage.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string ACVoltage
        {
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }

        [Category("Error/Laser Information")]
        [DisplayName("Atmos Altitude gauge")]
        [ReadOnly(true)]
        [Description("Read only Atmos Altitude.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string AtmosAltitude
        {
            get { return _atmosAltitude; }
            set { _atmosAltitude = value; }
        }

        [Category("Error/Laser Information")]
        [DisplayName("Atmos Pressure gauge")]
        [ReadOnly(true)]
        [Description("Read only Atmos Pressure.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string AtmosPressure
        {
            get { return _atmosPressure; }
            set { _atmosPressure = value; }
        }

        /// <summary>
        /// An integer read from the TotalHours reply and reset from the table.
        /// </summary>
        [Category("Lamp 1")]
        [DisplayName("Total Hours")]
        [ReadOnly(true)]
        [Description("Total Hours since operation.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        /// <summary>
        /// A status other than Error clears ErrorCode when the reply is decoded.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("Error Status")]
        [ReadOnly(true)]
        [Description("The Error status.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public ErrorStatus ErrorStatus
        {
            get { return _errorStatus; }
            set { _errorStatus = value; }
        }


        /// <summary>
        /// Zeroed whenever a non-Error status reply arrives.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("Error Code")]
        [ReadOnly(true)]
        [Description("The Error code.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }


        /// <summary>
        /// Tilt and portrait degrees are not reset, so they start at zero until a reply.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("Tilt in degrees")]
        [ReadOnly(true)]
        [Description("The Tilt in degrees.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int TiltDegree
        {
            get { return _tiltDegree; }
            set { _tiltDegree = value; }
        }

        [Category("Error/Laser Information")]
        [DisplayName("Portrait degree")]
        [ReadOnly(true)]
        [Description("The Portrait in degrees.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int PortraitDegree
        {
            get { return _portraitDegree; }
            set { _portraitDegree = value; }
        }

        [Category("Error/Laser Information")]
        [DisplayName("Tilt")]
        [ReadOnly(true)]
        [Description("The Tilt.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public Tilt Tilt
        {
            get { return _tilt; }
            set { _tilt = value; }
        }


        [Category("Error/Laser Information")]
        [DisplayName("Altitude Info")]
        [ReadOnly(true)]
        [Description("The Altitude Info.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public AltitudeInfo AltitudeInfo
        {
            get { return _altitudeInfo; }
            set { _altitudeInfo = value; }
        }

        [Category("Laser Information")]
        [DisplayName("Laser Power Info")]
        [ReadOnly(true)]
        [Description("The Laser Power Info.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }


        /// <summary>
        /// The temperature getters expose reply values only. PowerInTemp and DMDTemp are reset from
        /// the table; the others keep zero until a reply.
        /// </summary>
        [Category("Temperature")]
        [DisplayName("Power IN Temperature")]
        [ReadOnly(true)]
        [Description("The Power IN Temperature.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int PowerInTemp
        {
            get { return _powerInTemp; }
        }

        [Category("Temperature")]
        [DisplayName("Radiator IN Temperature")]
        [ReadOnly(true)]
        [Description("The Radiator IN Temperature.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int RadiatorInTemp
        {
            get { return _radiatorInTemp; }
        }

        [Category("Temperature")]
        [DisplayName("DMD Temperature")]
        [ReadOnly(true)]
        [Description("The DMD Temperature.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int DMDTemp
        {
            get { return _dmdTemp; }
        }

        [Category("Temperature")]
        [DisplayName("Laser Bank #1 Temperature")]
        [ReadOnly(true)]
        [Description("The Laser Bank #1 Temperature.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int LaserBank1Temp
        {
            get { return _laserBank1Temp; }
        }


        [Category("Temperature")]
        [DisplayName("Laser Bank #2 Temperature")]
        [ReadOnly(true)]
        [Description("The Laser Bank #2 Temperature.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int LaserBank2Temp
        {
            get { return _laserBank2Temp; }
        }

        [Category("Temperature")]
        [DisplayName("Water Pump Speed")]
        [ReadOnly(true)]
        [Description("The Water Pump Speed.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int WaterPumpSpeed
        {
            get { return _waterPumpSpeed; }
        }

        /// <summary>
        /// The fan speed is kept as text exactly as received.
        /// </summary>
        [Category("Error/Laser Information")]
        [DisplayName("FAN Speed Info")]
        [ReadOnly(true)]
        [Description("The FAN Speed.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string FanSpeedInfo
        {
            get { return _fanSpeedInfo; }
        }

        #region HSG
        /// <summary>
        /// HSG values for hue, saturation, gain and white balance are raw integers, reset from the
        /// table and sent unscaled.
        /// </summary>
        [Category("Settings 6")]
        [DisplayName("Hue Red")]
        [Description("Hue Red")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGHueRed
        {
            get { return _hsgHueRed; }
            set { _hsgHueRed = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Hue Green")]
        [Description("Hue Green")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGHueGreen
        {
            get { return _hsgHueGreen; }
            set { _hsgHueGreen = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Hue Blue")]
        [Description("Hue Blue")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGHueBlue
        {
            get { return _hsgHueBlue; }
            set { _hsgHueBlue = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Hue Cyan")]
        [Description("Hue Cyan")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGHueCyan
        {
            get { return _hsgHueCyan; }
            set { _hsgHueCyan = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Hue Magenta")]
        [Description("Hue Magenta")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGHueMagenta
        {
            get { return _hsgHueMagenta; }
            set { _hsgHueMagenta = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Hue Yellow")]
        [Description("Hue Yellow")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGHueYellow
        {
            get { return _hsgHueYellow; }
            set { _hsgHueYellow = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Saturation Red")]
        [Description("Saturation Red")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGSaturationRed
        {
            get { return _hsgSaturationRed; }
            set { _hsgSaturationRed = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Saturation Green")]
        [Description("Saturation Green")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGSaturationGreen
        {
            get { return _hsgSaturationGreen; }
            set { _hsgSaturationGreen = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Saturation Blue")]
        [Description("Saturation Blue")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGSaturationBlue
        {
            get { return _hsgSaturationBlue; }
            set { _hsgSaturationBlue = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Saturation Cyan")]
        [Description("Saturation Cyan")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGSaturationCyan
        {
            get { return _hsgSaturationCyan; }
            set { _hsgSaturationCyan = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Saturation Magenta")]
        [Description("Saturation Magenta")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGSaturationMagenta
        {
            get { return _hsgSaturationMagenta; }
            set { _hsgSaturationMagenta = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Saturation Yellow")]
        [Description("Saturation Yellow")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGSaturationYellow
        {
            get { return _hsgSaturationYellow; }
            set { _hsgSaturationYellow = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Gain Red")]
        [Description("Gain Red")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGGainRed
        {
            get { return _hsgGainRed; }
            set { _hsgGainRed = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Gain Green")]
        [Description("Gain Green")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGGainGreen
        {
            get { return _hsgGainGreen; }
            set { _hsgGainGreen = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Gain Blue")]
        [Description("Gain Blue")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGGainBlue
        {
            get { return _hsgGainBlue; }
            set { _hsgGainBlue = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Gain Cyan")]
        [Description("Gain Cyan")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGGainCyan
        {
            get { return _hsgGainCyan; }
            set { _hsgGainCyan = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Gain Magenta")]
        [Description("Gain Magenta")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGGainMagenta
        {
            get { return _hsgGainMagenta; }
            set { _hsgGainMagenta = value; }
        }

        [Category("Settings 6")]
        [DisplayName("Gain Yellow")]
        [Description("Gain Yellow")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGGainYellow
        {
            get { return _hsgGainYellow; }
            set { _hsgGainYellow = value; }
        }

        [Category("Settings 6")]
        [DisplayName("White Balance Red")]
        [Description("White Balance Red")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGWhiteBalanceRed
        {
            get { return _hsgWhiteBalanceRed; }
            set { _hsgWhiteBalanceRed = value; }
        }

        [Category("Settings 6")]
        [DisplayName("White Balance Green")]
        [Description("White Balance Green")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGWhiteBalanceGreen
        {
            get { return _hsgWhiteBalanceGreen; }
            set { _hsgWhiteBalanceGreen = value; }
        }

        [Category("Settings 6")]
        [DisplayName("White Balance Blue")]
        [Description("White Balance Blue")]
        [Editor(typeof(HSGCommandUITypeEditor), typeof(UITypeEditor))]
        public int HSGWhiteBalanceBlue
        {
            get { return _hsgWhiteBalanceBlue; }
            set { _hsgWhiteBalanceBlue = value; }
        }
        #endregion

        /// <summary>
        /// These bounds start at -320 and 320 for pan and -200 and 200 for scan. Each
        /// DigitalPanBounds or DigitalScanBounds reply replaces them.
        /// </summary>
        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom Pan Low")]
        [ReadOnly(true)]
        [Description("Sets the pan offset for the scaling within the panel.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoomPanBoundsLow
        {
            get { return _digitalZoomPanBoundsLow; }
            set { _digitalZoomPanBoundsLow = value; }
        }

        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom Pan High")]
        [ReadOnly(true)]
        [Description("Sets the pan offset for the scaling within the panel.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoomPanBoundsHigh
        {
            get { return _digitalZoomPanBoundsHigh; }
            set { _digitalZoomPanBoundsHigh = value; }
        }

        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom Scan Low")]
        [ReadOnly(true)]
        [Description("Sets the scan offset for the scaling within the panel.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoomScanBoundsLow
        {
            get { return _digitalZoomScanBoundsLow; }
            set { _digitalZoomScanBoundsLow = value; }
        }

        [Category("Digital Zoom")]
        [DisplayName("Digital Zoom Scan High")]
        [ReadOnly(true)]
        [Description("Sets the scan offset for the scaling within the panel.")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public int DigitalZoomScanBoundsHigh
        {
            get { return _digitalZoomScanBoundsHigh; }
            set { _digitalZoomScanBoundsHigh = value; }
        }

        /// <summary>
        /// Holds the reversed colon form made by DatePacketToData, such as 04:03:0012. The write
        /// path expects that same form.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Date")]
        [ReadOnly(true)]
        [Description("Date")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Holds the padded form, such as 07:05, after a reply. The write packet sends it back
        /// unchanged.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Time")]
        [ReadOnly(true)]
        [Description("Time")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Time zone is a plain integer with no range check.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Time Zone (GMT) (0-24)")]
        [Description("Time Zone")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        /// <summary>
        /// The schedule power flag is sent as 1 or 0.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule Power (0-1)")]
        [Description("Setting the schedule power functions.")]
        [DefaultValue(false)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public bool SchedulePower
        {
            get { return _schedulePower; }
            set { _schedulePower = value; }
        }

        /// <summary>
        /// Eight binary digits, such as 01000001, which the write path turns into 0x41.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 1 On Day")]
        [Description("Enter up to 8 Bits byte value in the Binary form.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule1OnDay
        {
            get { return _schedule1OnDay; }
            set { _schedule1OnDay = value; }
        }

        /// <summary>
        /// Two colon-separated numbers, such as 07:05, sent as 7:5.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 1 On Time")]
        [Description("Setting the schedule time value.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule1OnTime
        {
            get { return _schedule1OnTime; }
            set { _schedule1OnTime = value; }
        }

        /// <summary>
        /// Same binary day form as the other schedule day fields.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 1 Off Day")]
        [Description("Enter up to 8 Bits byte value in the Binary form.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule1OffDay
        {
            get { return _schedule1OffDay; }
            set { _schedule1OffDay = value; }
        }

        /// <summary>
        /// Same time form as the other schedule time fields.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 1 Off Time")]
        [Description("Setting the schedule time value.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule1OffTime
        {
            get { return _schedule1OffTime; }
            set { _schedule1OffTime = value; }
        }

        /// <summary>
        /// Second schedule days use the same binary form.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 2 On Day")]
        [Description("Enter up to 8 Bits byte value in the Binary form.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule2OnDay
        {
            get { return _schedule2OnDay; }
            set { _schedule2OnDay = value; }
        }

        /// <summary>
        /// Second schedule on-time uses the same conversion.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 2 On Time")]
        [Description("Setting the schedule time value.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule2OnTime
        {
            get { return _schedule2OnTime; }
            set { _schedule2OnTime = value; }
        }

        /// <summary>
        /// Second schedule off-days use the same binary form.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 2 Off Day")]
        [Description("Enter up to 8 Bits byte value in the Binary form.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule2OffDay
        {
            get { return _schedule2OffDay; }
            set { _schedule2OffDay = value; }
        }

        /// <summary>
        /// Second schedule off-time uses the same conversion.
        /// </summary>
        [Category("Date/Time")]
        [DisplayName("Schedule 2 Off Time")]
        [Description("Setting the schedule time value.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public string Schedule2OffTime
        {
            get { return _schedule2OffTime; }
            set { _schedule2OffTime = value; }
        }

        /// <summary>
        /// A constant answer, hidden from the grid.
        /// </summary>
        [Browsable(false)]
        [DisplayName("Warp Type")]
        [Description("Selects the warp interface.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public ResFormat DPWarpType
        {
            get { return ResFormat.ICHIPS; }
        }

        /// <summary>
        /// An integer view of NetworkMode. The setter casts without a range check, so any int
        /// becomes a NetworkMode value.
        /// </summary>
        [Category("Network")]
        [DisplayName("LAN Mode")]
        [Description("Mode select service 0 or user 1 mode")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int LanMode
        {
            get { return (int)this.NetworkMode; }
            set { this.NetworkMode = (NetworkMode)value; }
        }

        /// <summary>
        /// Arc values are raw integers, reset from the table and sent unscaled.
        /// </summary>
        [Category("Quad System")]
        [DisplayName("Arc Top")]
        [Description("Mystique Arc Top parameter.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int ArcTop
        {
            get { return _arcTop; }
            set { _arcTop = value; }
        }

        [Category("Quad System")]
        [DisplayName("Arc Bottom")]
        [Description("Mystique Arc Bottom parameter.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int ArcBottom
        {
            get { return _arcBottom; }
            set { _arcBottom = value; }
        }

        [Category("Quad System")]
        [DisplayName("Arc Left")]
        [Description("Mystique Arc Left parameter.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int ArcLeft
        {
            get { return _arcLeft; }
            set { _arcLeft = value; }
        }

        [Category("Quad System")]
        [DisplayName("Arc Right")]
        [Description("Mystique Arc Right parameter.")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int ArcRight
        {
            get { return _arcRight; }
            set { _arcRight = value; }
        }

        /// <summary>
        /// Also supplies WarpSlotID as its integer. The type converter controls how the grid shows
        /// it.
        /// </summary>
        [Category("Quad System")]
        [DisplayName("Warp Slot")]
        [TypeConverter(typeof(WarpCustomMode2Converter))]
        [Description("Selects warp/blend data slot")]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public WarpCustomMode2 WarpCustomModeEx
        {
            get { return _warpCustomModeEx; }
            set { _warpCustomModeEx = value; }
        }

        /// <summary>
        /// The lamp mode is sent as its enum integer.
        /// </summary>
        [Category("Lamp")]
        [DisplayName("Lamp Mode")]
        [Description("This function allows the lamps 1 and 2 to be used in Normal or Intercross mode.")]
        [DefaultValue(((LampMode)0))]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public LampMode LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// The cached lamp count from replies, separate from the overridden LampCount.
        /// </summary>
        [Category("Lamp")]
        [DisplayName("Lamp Count")]
        [Description("This function allows the lamps to be Single Lamp, Dual, Intercross, or Real Time.")]
        [DefaultValue(((LampCount)0))]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public LampCount LampCountEx
        {
            get { return _lampCount; }
            set { _lampCount = value; }
        }

        /// <summary>
        /// Lamp power is sent unscaled, and its start value comes from the table.
        /// </summary>
        [Category("Lamp")]
        [DisplayName("Lamp Bright (0 - 100%)")]
        [Description("Set the brightness level for the lamps.")]
        [DefaultValue(100)]
        [Editor(typeof(SetValueCommandUITypeEditor), typeof(UITypeEditor))]
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp hour strings are filled by replies and start empty after ResetDefaults.
        /// </summary>
        [Category("Lamp 1")]
        [DisplayName("Lamp 1 Hours")]
        [ReadOnly(true)]
        [Description("Lamp 1 used hours status")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string Lamp1Hours
        {
            get { return _lamp1Hours; }
            set { _lamp1Hours = value; }
        }

        [Category("Lamp 2")]
        [DisplayName("Lamp 2 Hours")]
        [ReadOnly(true)]
        [Description("Lamp 2 used hours status")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
            set { _lamp2Hours = value; }
        }

        [Category("Lamp 3")]
        [DisplayName("Lamp 3 Hours")]
        [ReadOnly(true)]
        [Description("Lamp 3 used hours status")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
            set { _lamp3Hours = value; }
        }

        [Category("Lamp 4")]
        [DisplayName("Lamp 4 Hours")]
        [ReadOnly(true)]
        [Description("Lamp 4 used hours status")]
        [Editor(typeof(ReadOnlyCommandUITypeEditor), typeof(UITypeEditor))]
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
            set { _lamp4Hours = value; }
        }

        public override int WarpSlotID
        {
            // The integer of _warpCustomModeEx, so changing WarpCustomModeEx changes the reported
            // slot at once.
            get { return (int)this._warpCustomModeEx; }
        }

        public override int MaskSlotID
        {
            // Always 0 for this model.
            get { return 0; }
        }

        #endregion

        #region Variable Declarations
        /// <summary>
        /// These initialisers last only until Init calls ResetDefaults, which replaces most of them
        /// from the parameter table.
        /// </summary>
        private Dominance3D _3dDominance = Dominance3D.Normal;
        private Format3D _3dFormat = Format3D.Off;
        private DarkTime3D _3dDarkTime = DarkTime3D.t650us;
        private EmitterOutControl3D _3dSyncRef;
        private Point _4cornerUL = Point.Empty;
        private Point _4cornerUR = Point.Empty;
        private Point _4cornerLL = Point.Empty;
        private Point _4cornerLR = Point.Empty;
        private TestPattern _testPattern = TestPattern.Off;
        private ColorTemp _colorTemp = ColorTemp.Native;
        private ColorMode _colorMode = ColorMode.ColorTemperature;
        private ColorMax _colorMax = ColorMax.User1;
        private AspectRatio _aspectRatio;
        private Orientation _orientation = Orientation.FrontTableTop;
        private Overscan _overScan;
        private ColorSpace _colorSpace;
        /// <summary>
        /// No initialiser and not reset, so these hold the enum's zero value until a reply or
        /// setter changes them.
        /// </summary>
        private Display24P3DMode _mode24p3D;
        private BlankScreen _blankScreen = BlankScreen.Blue;
        private MemoryPreset _recallPreset;
        /// <summary>
        /// Set only through SavePreset and read only by the SaveMemory packet.
        /// </summary>
        private MemoryPreset _savePreset;

        private Trigger _trigger1;
        private Trigger _trigger2;

        private Input _input = Input.DisplayPort;
        private LaserMode _laserMode;

        #region Warp/Blend
        /// <summary>
        /// The warp slot, DB9 mode and chip select have no initialisers and are not reset, so they
        /// start at zero.
        /// </summary>
        private WarpCustomMode2 _warpCustomModeEx;
        private Warp.WarpDB9Mode _warpDB9Mode;
        private WarpChipSelect _warpChipSelect;
        private OSDLanguage _osdLanguage = OSDLanguage.English;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        private WarpMode _activeWarp = WarpMode.Off;
        private Altitude _highAltitude;
        private CoolingCondition _coolingCondition;
        private PictureMode _pictureMode;
        private NoiseReduction _nrTemporal;
        private NoiseReduction _nrBlock;
        private NoiseReduction _nrMosquito;
        private NoiseReduction _nrHorz;
        private NoiseReduction _nrVert;
        private ScreenSetting _screenSetting;
        private PipInput _pipInput = DRATEREX.Projector.Model.MercuryQuad.PipInput.HDMI1;
        private PipPosition _pipPosition;
        private NetworkMode _networkMode;
        private ErrorStatus _errorStatus;
        private AltitudeInfo _altitudeInfo;
        private Tilt _tilt;
        #endregion



        private LampMode _lampMode = LampMode.Normal;
        private LampCount _lampCount = DRATEREX.Projector.Model.MercuryQuad.LampCount.Single;

        #region Misc State Data
        /// <summary>
        /// Integer settings start at zero, and most are overwritten by ResetDefaults. The blanking
        /// sides, radiator and laser bank temperatures, water pump speed, tilt and portrait degrees
        /// and laser power info keep zero until a reply.
        /// </summary>
        private int _laserStatus = 0;
        private int _3dSynchOffset = 0;
        private int _brightness = 0;
        private int _contrast = 0;
        private int _hue = 0;
        private int _saturation = 0;
        private int _sharpness = 0;
        private int _redLift = 0;
        private int _greenLift = 0;
        private int _blueLift = 0;
        private int _redGain = 0;
        private int _greenGain = 0;
        private int _blueGain = 0;
        private int _horzPosition = 0;
        private int _vertPosition = 0;
        private int _horzKeystone = 0;
        private int _vertKeystone = 0;
        private int _horzPinBarrel = 0;
        private int _vertPinBarrel = 0;
        private int _rotation = 0;
        private int _vgaPhase = 0;
        private int _gamma = 0;
        private int _laserPower = 0;
        private int _edgeBlendT = 0;
        private int _edgeBlendB = 0;
        private int _edgeBlendL = 0;
        private int _edgeBlendR = 0;
        private int _edgeBlendBluT = 0;
        private int _edgeBlendBluB = 0;
        private int _edgeBlendBluL = 0;
        private int _edgeBlendBluR = 0;
        private int _edgeBlendBluRed = 0;
        private int _edgeBlendBluGreen = 0;
        private int _edgeBlendBluBlue = 0;
        private int _blankingT = 0;
        private int _blankingB = 0;
        private int _blankingL = 0;
        private int _blankingR = 0;
        private int _vgaTracking = 0;
        private int _vgaSyncLevel = 0;
        private int _digitalZoom = 0;
        private int _digitalZoomPan = 0;
        /// <summary>
        /// These four bounds match the values ResetDefaults assigns again.
        /// </summary>
        private int _digitalZoomPanBoundsLow = -320;
        private int _digitalZoomPanBoundsHigh = 320;
        private int _digitalZoomScan = 0;
        private int _digitalZoomScanBoundsLow = -200;
        private int _digitalZoomScanBoundsHigh = 200;
        private int _irCode = 0;
        private int _totalHours = 0;
        private int _errorCode = 0;
        private int _tiltDegree = 0;
        private int _portraitDegree = 0;
        private int _laserPowerInfo = 0;
        private int _powerInTemp = 0;
        private int _radiatorInTemp = 0;
        private int _dmdTemp = 0;
        private int _laserBank1Temp = 0;
        private int _laserBank2Temp = 0;
        private int _waterPumpSpeed = 0;
        private int _hsgHueRed = 0;
        private int _hsgHueGreen = 0;
        private int _hsgHueBlue = 0;
        private int _hsgHueCyan = 0;
        private int _hsgHueMagenta = 0;
        private int _hsgHueYellow = 0;
        private int _hsgSaturationRed = 0;
        private int _hsgSaturationGreen = 0;
        private int _hsgSaturationBlue = 0;
        private int _hsgSaturationCyan = 0;
        private int _hsgSaturationMagenta = 0;
        private int _hsgSaturationYellow = 0;
        private int _hsgGainRed = 0;
        private int _hsgGainGreen = 0;
        private int _hsgGainBlue = 0;
        private int _hsgGainCyan = 0;
        private int _hsgGainMagenta = 0;
        private int _hsgGainYellow = 0;
        private int _hsgWhiteBalanceRed = 0;
        private int _hsgWhiteBalanceGreen = 0;
        private int _hsgWhiteBalanceBlue = 0;
        private int _timeZone = 0;

        private int _arcTop = 0;
        private int _arcBottom = 0;
        private int _arcLeft = 0;
        private int _arcRight = 0;
        private int _lampPower = 0;

        /// <summary>
        /// Boolean settings start false. Most are then set from the table through
        /// Convert.ToBoolean.
        /// </summary>
        private bool _edgeBlendStatus = false;
        private bool _edgeBlendAlignPattern = false;
        private bool _autoPowerOff = false;
        private bool _autoPowerOn = false;
        private bool _startupLogo = false;
        private bool _autoSource = false;
        private bool _lanDHCP = false;
        private bool _irEnable = false;
        private bool _lanStandby = false;
        private bool _osdMessageBox = false;
        /// <summary>
        /// Toggled only through the warp interface property and never sent.
        /// </summary>
        private bool _warpEnabled = false;
        private bool _lensLock = false;
        private bool _freeze = false;
        private bool _autoTestPattern = false;
        private bool _dynamicBlack = false;
        private bool _3dDlpLink = false;
        private bool _pipMode = false;
        private bool _lanAmxControl = false;
        private bool _lanPower = false;
        private bool _schedulePower = false;

        #endregion

        #region Strings
        /// <summary>
        /// All strings start null. ResetDefaults replaces most with empty strings but leaves
        /// LanMac, the warp COM port and the service LAN strings null.
        /// </summary>
        private string _softVersion = null;
        private string _laserHours = null;
        private string _lanIP = null;
        private string _lanSubnet = null;
        private string _lanGateway = null;
        private string _lanDNS = null;
        private string _lanMac = null;
        private string _signal = null;
        private string _hRefresh = null;
        private string _vRefresh = null;
        private string _pixelClock = null;
        private string _warpComPort = null;
        private string _serviceLanIP = null;
        private string _serviceLanSubnet = null;
        private string _serviceLanGateway = null;
        private string _serviceLanDNS = null;
        private string _serviceLanMac = null;
        private string _atmosAltitude = null;
        private string _atmosPressure = null;
        private string _fanSpeedInfo = null;
        private string _date = null;
        private string _time = null;
        private string _schedule1OnDay = null;
        private string _schedule1OnTime = null;
        private string _schedule1OffDay = null;
        private string _schedule1OffTime = null;
        private string _schedule2OnDay = null;
        private string _schedule2OnTime = null;
        private string _schedule2OffDay = null;
        private string _schedule2OffTime = null;
        private string _acVoltage = null;
        private string _activeSource = null;
        private string _lamp1Hours = null;
        private string _lamp2Hours = null;
        private string _lamp3Hours = null;
        private string _lamp4Hours = null;
        #endregion

        #region Cinema/Gamut/TCPS
        /// <summary>
        /// Gamut registers travel as integers 1000 times the stored float. So 313 on the wire is
        /// 0.313 in the arrays, and 0.313 is sent back as 313.
        /// </summary>
        private const float P7_SCALE_FACTOR = 1000F;
        //Gamut Data for Quad Mystique
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Eight entries hold four x/y pairs, indexed 0 to 7 by both switches.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// Fourteen entries, seven x/y pairs, for each TCGD set. The decoding and encoding switches
        /// use indices up to 13.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        #endregion

        /// <summary>
        /// Fixed port returned as the warp connection port.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;
        #endregion
    }
}
