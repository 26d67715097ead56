/*
 * Holds the lookup table that describes the commands of this projector model. For each
 * ProjectorCommand, a ParameterInfo gives its category, value type, display name, optional numbers
 * and Set/Get/Validate flags. CreateParameterTable builds the table once, the first time the
 * Parameters property is read, and all callers then share it. Both GetParameters overloads walk
 * that same table. They return the commands that belong to one category, or those that carry all
 * of a given set of flags.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
    /// <summary>
    /// Summary description for ProjectorParameters.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Members
        /// <summary>
        /// Stays null until Parameters is first read. After that it holds the single table every
        /// caller sees, so a change made through the returned dictionary is visible everywhere.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        #endregion

        #region Methods
        ///<summary>
        /// CreateParameterTable
        ///</summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored through the indexer, so assigning the same command twice keeps
            // the later ParameterInfo instead of throwing as Dictionary.Add would.
            Dictionary<ProjectorCommand,ParameterInfo> parameters = new Dictionary<ProjectorCommand,ParameterInfo>();

            // None gets an entry from the single-argument ParameterInfo constructor, so looking up
            // ProjectorCommand.None finds a value rather than throwing KeyNotFoundException.
            parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // Device Discovery
            //                    Command                         Category                        Type		        Name                    Flags
            parameters[ProjectorCommand.Discovery]           = new ParameterInfo(CommandCategory.DeviceDiscovery,ProjectorCommand.Discovery,typeof(string),"Discovery",ParameterFlags.Get);
            // LAN IP and subnet sit in the Network category, apart from Discovery's
            // DeviceDiscovery. All three carry only the Get flag.
            parameters[ProjectorCommand.LanIP]               = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanIP,typeof(string),"Lan IP",ParameterFlags.Get);
            parameters[ProjectorCommand.LanSubnet]           = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanSubnet,typeof(string),"Lan Subnet",ParameterFlags.Get);

            // Source parameters
            parameters[ProjectorCommand.Input]          = new ParameterInfo(CommandCategory.Sources,    ProjectorCommand.Input,   typeof(InputMLS),"Input source",ParameterFlags.SetGet | ParameterFlags.Validate);
            // Enum-typed entries pass the enum type itself, here FormatterPatternMLS, as the value
            // type and give no numbers.
            parameters[ProjectorCommand.TestPattern]          = new ParameterInfo(CommandCategory.Sources,    ProjectorCommand.TestPattern,   typeof(FormatterPatternMLS),"Test Pattern",ParameterFlags.SetGet | ParameterFlags.Validate);
            // Integer entries use one of two longer constructors. NumberOfMLS passes two numbers,
            // 1 and 4, while Brightness below passes three.
            parameters[ProjectorCommand.NumberOfMLS]            = new ParameterInfo(CommandCategory.Sources,ProjectorCommand.NumberOfMLS,typeof(Int32),"Number of MLS",1,4,ParameterFlags.SetGet|ParameterFlags.Validate);

            // Image
            parameters[ProjectorCommand.Brightness]           = new ParameterInfo(CommandCategory.Image,      ProjectorCommand.Brightness,    typeof(Int32),  "Brightness",   -50,    50,     0,          ParameterFlags.SetGet);
            // Brightness and Contrast share -50, 50, 0 and are flagged SetGet without Validate. A
            // query for SetGet combined with Validate therefore leaves them out.
            parameters[ProjectorCommand.Contrast]             = new ParameterInfo(CommandCategory.Image,      ProjectorCommand.Contrast,      typeof(Int32),  "Contrast",     -50,    50,     0,          ParameterFlags.SetGet);
            // Gamma's third number, 24, lies within its first two, 10 and 30. Every three-number
            // row in the table follows the same pattern, for example LaserPower with 0, 100, 50.
            parameters[ProjectorCommand.Gamma]                = new ParameterInfo(CommandCategory.Image,      ProjectorCommand.Gamma,         typeof(Int32),  "Gamma",        10,     30,     24,         ParameterFlags.SetGet | ParameterFlags.Validate);
            // Freeze spells its flags as Get | Set where its neighbours use SetGet.
            parameters[ProjectorCommand.Freeze]               = new ParameterInfo(CommandCategory.Image,      ProjectorCommand.Freeze,        typeof(Boolean), "Freeze",                                        ParameterFlags.Get | ParameterFlags.Set);

            // Color
            parameters[ProjectorCommand.Gamut]           = new ParameterInfo(CommandCategory.Color,ProjectorCommand.Gamut,typeof(GamutMLS),"Gamut",ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.ColorSamplingFormat]  = new ParameterInfo(CommandCategory.Color,ProjectorCommand.ColorSamplingFormat,typeof(ColorSamplingFormat),"Color Sampling Format",ParameterFlags.SetGet|ParameterFlags.Validate);
            // The colorspace matrix is typed float[], like the TCGD and MCGD tables further down.
            parameters[ProjectorCommand.CSCMatrix]          = new ParameterInfo(CommandCategory.Color,ProjectorCommand.CSCMatrix,typeof(float[]),"Colorspace Matrix",ParameterFlags.SetGet|ParameterFlags.Validate);
            // ColorspacePresets sits among the colour entries but is filed under
            // CommandCategory.ColorSpace, so GetParameters(CommandCategory.Color) does not return
            // it.
            parameters[ProjectorCommand.ColorspacePresets]    = new ParameterInfo(CommandCategory.ColorSpace,ProjectorCommand.ColorspacePresets,typeof(CSCPresetMLS),"Colorspace Presets",ParameterFlags.SetGet|ParameterFlags.Validate);

            // The three channel gains repeat the -50, 50, 0 numbers of Brightness and Contrast.
            parameters[ProjectorCommand.RedGain]              = new ParameterInfo(CommandCategory.Color,      ProjectorCommand.RedGain,       typeof(Int32),  "Red gain",     -50,    50,     0,          ParameterFlags.SetGet);
            parameters[ProjectorCommand.GreenGain]            = new ParameterInfo(CommandCategory.Color,      ProjectorCommand.GreenGain,     typeof(Int32),  "Green gain",   -50,    50,     0,          ParameterFlags.SetGet);
            parameters[ProjectorCommand.BlueGain]             = new ParameterInfo(CommandCategory.Color,      ProjectorCommand.BlueGain,      typeof(Int32),  "Blue gain",    -50,    50,     0,          ParameterFlags.SetGet);

            // TCGD
            parameters[ProjectorCommand.TCGD1Data]     = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.TCGD1Data, typeof (float[]), "TCGD1 Data", ParameterFlags.SetGet | ParameterFlags.Validate);
            // MCGDData shares the TCGD category with TCGD1Data.
            parameters[ProjectorCommand.MCGDData]      = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.MCGDData,typeof(float[]),"MCGD data",ParameterFlags.SetGet|ParameterFlags.Validate);

            // Format
            parameters[ProjectorCommand.BlankingTop]          = new ParameterInfo(CommandCategory.Misc,ProjectorCommand.BlankingTop,typeof(Int32),"Top Blanking",0,500,0,ParameterFlags.SetGet|ParameterFlags.Validate);
            // All four blanking edges share the numbers 0, 500, 0, the Misc category and the
            // SetGet | Validate flags.
            parameters[ProjectorCommand.BlankingBottom]       = new ParameterInfo(CommandCategory.Misc,ProjectorCommand.BlankingBottom,typeof(Int32),"Bottom Blanking",0,500,0,ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.BlankingLeft]         = new ParameterInfo(CommandCategory.Misc,ProjectorCommand.BlankingLeft,typeof(Int32),"Left Blanking",0,500,0,ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.BlankingRight]        = new ParameterInfo(CommandCategory.Misc,ProjectorCommand.BlankingRight,typeof(Int32),"Right Blanking",0,500,0,ParameterFlags.SetGet|ParameterFlags.Validate);
            // BlankingCoordinates carries its value as a string and has no numbers, unlike the
            // four single-edge entries above it.
            parameters[ProjectorCommand.BlankingCoordinates]    = new ParameterInfo(CommandCategory.Misc,ProjectorCommand.BlankingCoordinates,typeof(string),"Blanking Coords",ParameterFlags.SetGet|ParameterFlags.Validate);

            // The scaler switch is a bool and its coordinates are a string, both under
            // CommandCategory.Scaler.
            parameters[ProjectorCommand.ScalerEnabled]         = new ParameterInfo(CommandCategory.Scaler,ProjectorCommand.ScalerEnabled,typeof(bool),"Enable Scaler",ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.ScalerCoordinates]         = new ParameterInfo(CommandCategory.Scaler,ProjectorCommand.ScalerCoordinates,typeof(string),"Scaler Coords",ParameterFlags.SetGet|ParameterFlags.Validate);

            // LaserPower is the integer 0, 100, 50 entry in the Power category. It is a different
            // key from ProjectorCommand.Power in the Setup group below.
            parameters[ProjectorCommand.LaserPower]                = new ParameterInfo(CommandCategory.Power,      ProjectorCommand.LaserPower,         typeof(Int32),  "Laser power",  0,      100,    50,         ParameterFlags.SetGet | ParameterFlags.Validate);


            // Setup
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Orientation,typeof(Orientation1),"Orientation",ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.HighAltitude]         = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.HighAltitude,typeof(Boolean),"High Altitude",ParameterFlags.SetGet);
            parameters[ProjectorCommand.PictureMute]          = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.PictureMute,typeof(Boolean),"Picture Mute",ParameterFlags.SetGet|ParameterFlags.Validate);
            // ProjectorCommand.Power is registered with a Boolean value type under the name Power
            // status.
            parameters[ProjectorCommand.Power]          = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Power,typeof(Boolean),"Power status",ParameterFlags.SetGet|ParameterFlags.Validate);

            //3D
            parameters[ProjectorCommand.Enable3D]             = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.Enable3D,typeof(Boolean),"Enables 3D",ParameterFlags.SetGet);
            // All 3D entries fall in CommandCategory.Enable3D. Enable3D, Format3D,
            // FrameMultiplier3D and Dominance lack the Validate flag; the dark-time and sync
            // entries carry it.
            parameters[ProjectorCommand.Format3D]           = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.Format3D,typeof(Format3DMLS),"3D Format",ParameterFlags.SetGet);
            parameters[ProjectorCommand.FrameMultiplier3D]  = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.FrameMultiplier3D,typeof(FrameMultiplier3D_1),"3D Frame rate multiplier",ParameterFlags.SetGet);
            parameters[ProjectorCommand.Dominance]            = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.Dominance,typeof(Dominance3DMLS),"3D Dominance",ParameterFlags.SetGet);
            parameters[ProjectorCommand.DarkTime3D]              = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.DarkTime3D,typeof(DarkTime3DMLS),"3D Dark time",ParameterFlags.SetGet|ParameterFlags.Validate);
            // The sync offset takes the two-number form, -1500 and 1500, with no third number.
            parameters[ProjectorCommand.SynchOffset3D]         = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.SynchOffset3D,typeof(Int32),"3D sync offset",-1500,1500,ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.SyncInPolarity3D]                = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.SyncInPolarity3D,typeof(SyncPolarity3D),"3D Sync In Polarity",ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.SyncOutPolarity3D]                = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.SyncOutPolarity3D,typeof(SyncPolarity3D),"3D Sync Out Polarity",ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.SyncInEnabled3D]            = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.SyncInEnabled3D,typeof(Boolean),"3D Sync In Enable",ParameterFlags.SetGet|ParameterFlags.Validate);
            parameters[ProjectorCommand.SyncOutEnabled3D]           = new ParameterInfo(CommandCategory.Enable3D,ProjectorCommand.SyncOutEnabled3D,typeof(Boolean),"3D Sync Out Enable",ParameterFlags.SetGet|ParameterFlags.Validate);

            // On Screen Display
            parameters[ProjectorCommand.OSDMenuDisplay]          = new ParameterInfo(CommandCategory.OSD,ProjectorCommand.OSDMenuDisplay,typeof(Boolean),"OSD Enable",ParameterFlags.SetGet);
            parameters[ProjectorCommand.OSDMenuPos]  = new ParameterInfo(CommandCategory.OSD,ProjectorCommand.OSDMenuPos,typeof(OSDMenuPositionMLS),"OSD Menu Position",ParameterFlags.SetGet);
            // OSDTimer also takes the two-number form, 0 and 120.
            parameters[ProjectorCommand.OSDTimer]                 = new ParameterInfo(CommandCategory.OSD,ProjectorCommand.OSDTimer,typeof(Int32),"OSD Timeout",0,120,ParameterFlags.SetGet);
            parameters[ProjectorCommand.OSDMessageBox]  = new ParameterInfo(CommandCategory.OSD,ProjectorCommand.OSDMessageBox,typeof(Boolean),"OSD Notification",ParameterFlags.SetGet);
            // Both Easystart entries are grouped under OSD; EsaystartSettings is a Boolean and
            // Easystart is a string.
            parameters[ProjectorCommand.EsaystartSettings]       = new ParameterInfo(CommandCategory.OSD,ProjectorCommand.EsaystartSettings,typeof(Boolean),"OSD Input Source",ParameterFlags.SetGet);
            parameters[ProjectorCommand.Easystart]               = new ParameterInfo(CommandCategory.OSD,ProjectorCommand.Easystart,typeof(string),"OSD version",ParameterFlags.SetGet);
            parameters[ProjectorCommand.DigtialZoomer]         = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.DigtialZoomer, typeof(Boolean), "OSD Zoom", ParameterFlags.SetGet);

            // Version
            parameters[ProjectorCommand.ModelName]            = new ParameterInfo(CommandCategory.Version,ProjectorCommand.ModelName,typeof(string),"Model name",ParameterFlags.Get);
            // Every Version and VideoBoard entry is a string flagged Get only, including the
            // hours, cycle count, interlock and temperature readings.
            parameters[ProjectorCommand.SerialNumber]         = new ParameterInfo(CommandCategory.Version,ProjectorCommand.SerialNumber,typeof(string),"Serial number",ParameterFlags.Get);
            parameters[ProjectorCommand.SoftwareVersion]      = new ParameterInfo(CommandCategory.Version,ProjectorCommand.SoftwareVersion,typeof(string),"Software version",ParameterFlags.Get);

            parameters[ProjectorCommand.FirmwareVersion]        = new ParameterInfo(CommandCategory.Version,ProjectorCommand.FirmwareVersion,typeof(string),"Firmware version",ParameterFlags.Get);
            parameters[ProjectorCommand.FactoryROMVersion]         = new ParameterInfo(CommandCategory.Version,ProjectorCommand.FactoryROMVersion,typeof(string),"Factory ROM",ParameterFlags.Get);
            parameters[ProjectorCommand.RouterVersion]         = new ParameterInfo(CommandCategory.Version,ProjectorCommand.RouterVersion,typeof(string), "Router Version", ParameterFlags.Get);

            // The video board values use their own VideoBoard category, so a query for
            // CommandCategory.Version does not include them.
            parameters[ProjectorCommand.VideoBoardId]              = new ParameterInfo(CommandCategory.VideoBoard,ProjectorCommand.VideoBoardId,typeof(string),"Video Board Id",ParameterFlags.Get);
            parameters[ProjectorCommand.VideoSoftwareVersion]           = new ParameterInfo(CommandCategory.VideoBoard,ProjectorCommand.VideoSoftwareVersion,typeof(string),"Video Software Version",ParameterFlags.Get);

            parameters[ProjectorCommand.BoardID]          = new ParameterInfo(CommandCategory.Version,ProjectorCommand.BoardID,typeof(string),"Hardware",ParameterFlags.Get);
            parameters[ProjectorCommand.LensType]             = new ParameterInfo(CommandCategory.Version,ProjectorCommand.LensType,typeof(string),"Lens Mount Version",ParameterFlags.Get);
            parameters[ProjectorCommand.SequenceVersion]      = new ParameterInfo(CommandCategory.Version,ProjectorCommand.SequenceVersion,typeof(string),"Sequence Version",ParameterFlags.Get);
            parameters[ProjectorCommand.StandbyHours]           = new ParameterInfo(CommandCategory.Version,ProjectorCommand.StandbyHours,typeof(string),"Standby Hours",ParameterFlags.Get);
            parameters[ProjectorCommand.InterlockStatus]              = new ParameterInfo(CommandCategory.Version,ProjectorCommand.InterlockStatus,typeof(string),"Interlock Status",ParameterFlags.Get);
            parameters[ProjectorCommand.PowerCycles]         = new ParameterInfo(CommandCategory.Version,ProjectorCommand.PowerCycles,typeof(string),"Power Cycles",ParameterFlags.Get);
            parameters[ProjectorCommand.InLetTemp]            = new ParameterInfo(CommandCategory.Version,ProjectorCommand.InLetTemp,typeof(string),"InLet Temperature",ParameterFlags.Get);
            parameters[ProjectorCommand.ExhaustTemp]          = new ParameterInfo(CommandCategory.Version,ProjectorCommand.ExhaustTemp,typeof(string),"Exhaust Temperature",ParameterFlags.Get);
            parameters[ProjectorCommand.DMDTemp]              = new ParameterInfo(CommandCategory.Version,ProjectorCommand.DMDTemp,typeof(string),"DMD Temp",ParameterFlags.Get);
            parameters[ProjectorCommand.ICPTemp]              = new ParameterInfo(CommandCategory.Version,ProjectorCommand.ICPTemp,typeof(string),"ICP Temp",ParameterFlags.Get);

            // InfraRed
            parameters[ProjectorCommand.FactoryProtect]             = new ParameterInfo(CommandCategory.InfraRed,ProjectorCommand.FactoryProtect,typeof(Boolean),"Factory Protect",ParameterFlags.SetGet | ParameterFlags.Validate);

            // The filled table goes back to the Parameters getter, which caches it in _parameters.
            return parameters;
        }

        ///<summary>
        /// GetParameters
        ///</summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Reading Parameters here builds the table on first use, so neither overload needs a
            // separate setup call.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // The result follows the dictionary's enumeration order, which Dictionary does not
            // promise will match the order in which entries were added.
            foreach (KeyValuePair<ProjectorCommand,ParameterInfo> keyPair in parameters)
            {
                // Category is compared for exact equality. A category with no entries gives an
                // empty list, never null.
                if (keyPair.Value.Category == category)
                {
                    list.Add(keyPair.Key);
                }
            }
            return list;
        }

        ///<summary>
        /// GetParameters
        ///</summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand,ParameterInfo> keyPair in parameters)
            {
                // An entry qualifies only when it has every requested bit. For example, SetGet |
                // Validate matches Input, which has SetGet | Validate, but not Brightness, which
                // has SetGet only. A flags value with no bits set makes the test 0 == 0, so every
                // entry is returned.
                if ((keyPair.Value.Flags & flags) == flags)
                {
                    list.Add(keyPair.Key);
                }
            }
            return list;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Parameters
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on the first read; later reads return that same dictionary
                // instance.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        #endregion
    }
}
