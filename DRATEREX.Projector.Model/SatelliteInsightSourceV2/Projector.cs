/*
 * Holds the cached parameter values of one projector model and converts them to and from
 * DataPackets. Replies arrive through OnCommandSent, which passes each non-error data packet to
 * SetCommandValue to update the matching property. Writes go the other way: CreateWritePackets
 * builds a packet per command and has GetCommandValue fill it from the properties. Which commands
 * can be read or written is decided by the shared static table in ProjectorParameters. Every group
 * setting is a no-op, and backup and restore are handed to this model's ProjectorBackupFile.
 */
using System.Collections.Generic;
using System.Diagnostics;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteInsightSourceV2
{
    /// <summary>
    /// Every IGroupProjector member is implemented explicitly, so it is reachable only through an
    /// IGroupProjector reference. Each group setter ignores its argument, and each group getter
    /// returns -1.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSSource
    {
        #region Constants
        /// <summary>
        /// These lengths size the arrays below. SetCommandValue passes the same constants to
        /// GetIntegerValues, so changing a constant also changes how many values are parsed into
        /// the matching array.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The last three sizes are public, so code outside this class can size its own buffers to
        /// match.
        /// </summary>
        public const int TCGD_TABLE_SIZE = 8;
        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Projector() : base()
        {
            // Both constructors tag the instance with its model type once the base constructor has
            // run.
            InitModel(ModelType.SatelliteInsightSourceV2);
        }

        public Projector(ProjectorInformation information) : base(information)
        {
            InitModel(ModelType.SatelliteInsightSourceV2);
        }
        #endregion

        #region Groups support

        /// <summary>
        /// Fixed at 1, whatever the state of Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        #region IGroupProjector Members
        /// <summary>
        /// Has no effect on this model, because the argument is discarded.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            //No support
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        /// <summary>
        /// Returns -1 for every query. Each of the other group getters below does the same.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            const int param = -1;

            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            //No support
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            const int param = -1;
            return param;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            const int param = -1;
            return param;
        }

        #endregion

        #endregion

        #region Projector data

        /// <summary>
        /// Gets/sets power status of projector
        /// </summary>
        public new bool Power
        {
            // The getter reads the stored value straight from the base class.
            get { return base.Power; }
            set
            {
                // This property is declared with new, not override, so the UpdateStatus call below
                // runs only when the setter is reached through a reference typed as this class.
                // SetCommandValue and GetStatusSettings both reach it that way.
                base.Power = value;
                UpdateStatus();
            }
        }

        /// <summary>
        /// The gamut tables start as zero-filled arrays of fixed length. The protected setters stop
        /// outside code from replacing an array, but callers can still change its elements.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];

        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public float[] CSCMatrix { get; protected set; } = new float[CSC_TABLE_SIZE];

        /// <summary>
        /// SetCommandValue fills this array in place and never replaces the reference. The backup
        /// file's ReadSettings also passes it in to be filled.
        /// </summary>
        public int[] ColorTarget { get; set; } = new int[COLTGT_TABLE_SIZE];

        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];

        /// <summary>
        /// Stays an empty string until a ColorSensorType reply is stored.
        /// </summary>
        public string ColorSensorType { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to AutoColor until a LaserPreset reply arrives.
        /// </summary>
        public LaserPreset LaserPreset { get; set; } = LaserPreset.AutoColor;

        /// <summary>
        /// Stays 0 until a reply is stored or a backup is restored.
        /// </summary>
        public int LaserPower { get; set; } = 0;

        public string LaserHours { get; set; } = string.Empty;

        public string RouterVersion { get; set; } = string.Empty;

        public string SoftwareVersion { get; set; } = string.Empty;

        /// <summary>
        /// The laser calibration values below are only stored and sent from here. No calculation in
        /// this class uses them.
        /// </summary>
        public bool LaserCalibEnable { get; set; } = false;
        
        public int LaserCalibRed { get; set; } = 0;

        public int LaserCalibGreen { get; set; } = 0;

        public int LaserCalibBlue { get; set; } = 0;

        public int LaserDACBitSize { get; set; } = 0;

        /// <summary>
        /// Sized with COLSEN_TABLE_SIZE, so it holds three values, the same as ColorSensor.
        /// </summary>
        public int[] LaserStringSize { get; set; } = new int[COLSEN_TABLE_SIZE];

        #endregion

        #region Parameter support

        /// <summary>
        /// Stores a packet's payload in the matching property. Returns false for a null packet, or
        /// for a command that has no case here and that ProjectorCommands.IsAction does not class
        /// as an action. An action returns true without storing anything.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null) return false;

            // Clears any earlier parse error on the packet, so an error flag seen after this call
            // comes from the getters below.
            dat.ResetParseError();  // Reset just in case we use it

            bool found = true;
            switch (dat.Command)
            {
                case ProjectorCommand.ColorTarget:
                    // The existing array is passed in to be filled, so anyone holding a reference
                    // to ColorTarget sees the new values.
                    dat.GetIntegerValues(ColorTarget, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserPreset:
                    // The value is read as a LaserPreset enum, while GetCommandValue sends it back
                    // out as a plain int.
                    LaserPreset = (LaserPreset)dat.GetEnum(typeof(LaserPreset));
                    break;
                case ProjectorCommand.LaserPower:
                    LaserPower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserHours:
                    LaserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.RouterVersion:
                    RouterVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion:
                    SoftwareVersion = dat.GetStringValue();
                    break;
                // PicMute and Shutter both map onto the single Shutter property, so a reply to
                // either one changes the same state.
                case ProjectorCommand.PicMute:
                case ProjectorCommand.Shutter:
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    // This goes through the new Power setter, so every power reply also runs
                    // UpdateStatus.
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LaserCalibEnable:
                    LaserCalibEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LaserCalibRed:
                    LaserCalibRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserCalibGreen:
                    LaserCalibGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserCalibBlue:
                    LaserCalibBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserDacBitSize:
                    LaserDACBitSize = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserStringSize:
                    dat.GetIntegerValues(LaserStringSize, COLSEN_TABLE_SIZE);
                    break;
                // Action commands carry no value to store but still count as handled. Only a
                // command that is neither listed nor an action returns false.
                default:
                    if (!ProjectorCommands.IsAction(dat.Command))
                    {
                        found = false;
                    }
                    break;
            }
            return found;
        }

        /// <summary>
        /// Writes the model's current value into the packet for sending. For an unknown command on
        /// a real projector it asserts and sets the command to None, which makes CreateWritePackets
        /// drop the packet.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null) return false;

            // Clears any stale parse error before the value is written into the packet.
            packet.ResetParseError();

            bool found = true;
            switch (packet.Command)
            {
                case ProjectorCommand.ColorTarget:
                    packet.SetValue(ColorTarget);
                    break;
                case ProjectorCommand.ColorSensor:
                    packet.SetValue(ColorSensor);
                    break;
                case ProjectorCommand.ColorSensorType:
                    packet.SetValue(ColorSensorType);
                    break;
                case ProjectorCommand.PicMute:
                case ProjectorCommand.Shutter:
                    packet.SetValue(Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;
                case ProjectorCommand.LaserCalibEnable:
                    packet.SetValue(LaserCalibEnable);
                    break;
                case ProjectorCommand.LaserCalibRed:
                    packet.SetValue(LaserCalibRed);
                    break;
                case ProjectorCommand.LaserCalibGreen:
                    packet.SetValue(LaserCalibGreen);
                    break;
                case ProjectorCommand.LaserCalibBlue:
                    packet.SetValue(LaserCalibBlue);
                    break;
                case ProjectorCommand.LaserDacBitSize:
                    packet.SetValue(LaserDACBitSize);
                    break;
                case ProjectorCommand.LaserStringSize:
                    packet.SetValue(LaserStringSize);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
                case ProjectorCommand.LaserPreset:
                    // The enum is sent as its int value.
                    packet.SetValue((int)LaserPreset);
                    break;
                // ModelName and Serial are sent from here, but SetCommandValue has no case for
                // them, so replies for these two never update the model.
                case ProjectorCommand.ModelName:
                    packet.SetValue(ModelName);
                    break;
                case ProjectorCommand.Serial:
                    packet.SetValue(SerialNo);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(SoftwareVersion);
                    break;
                case ProjectorCommand.LaserHours:
                    packet.SetValue(LaserHours);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue(LanDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.RouterVersion:
                    packet.SetValue(RouterVersion);
                    break;
                default:
                    if (!ProjectorCommands.IsAction(packet.Command))
                    {
                        // A virtual projector skips both the assert and the rewrite to None. For
                        // an unmatched command, CreateWritePackets therefore still keeps its
                        // packet, even though no value was set and found is false.
                        if (IsVirtualProjector == false)
                        {
                            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                            packet.Command  = ProjectorCommand.None;
                        }
                        found           = false;
                    }
                    break;
            }
            return found;
        }

        /// <summary>
        /// Each command reply passes through here before the base handler runs. The model therefore
        /// already holds the new value when base.OnCommandSent executes.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if ((e != null) && (e.Response != null))
            {
                // Error replies and replies that are not data packets are ignored, so a failed
                // command leaves the cached value unchanged.
                if (e.Response.IsDataPacket && e.Response.IsError == false)
                {
                    SetCommandValue(e.Response);
                }
            }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Returns the shared static table itself, not a copy, so a change made to it affects every
        /// instance of this model.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// The switch has only a default branch, so every category is answered by
        /// ProjectorParameters.GetParameters. The result is never null.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Each requested command must be a key of ProjectorParameters.Parameters. The dictionary
        /// indexer throws KeyNotFoundException for any other command.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (info.WriteOnly == false) // Only add if readable
                {
                    // A read request carries only the command and the target MAC, with no value.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Read-only parameters assert and are skipped. A packet is kept only if GetCommandValue
        /// left its command as something other than None.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                // Debug.Assert is compiled out of release builds, so there a read-only parameter
                // is skipped without any signal.
                if (param.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + param.Command.ToString());
                }
                else
                {
                    // As with reads, a command missing from the parameter table throws at the
                    // indexer above before this packet is built.
                    DataPacket packet = new DataPacket(param.Command, MAC);
                    // An unknown command is rewritten to None here and then filtered out by the
                    // check below.
                    GetCommandValue(packet);  // Get value from projector model
                    if (packet.Command != ProjectorCommand.None)
                        packets.Add(packet);
                }
            }

            return packets.ToArray();
        }
        #endregion


        #region Settings
        /// <summary>
        /// Saves current settings from projector to backup file
        /// </summary>
        /// <param name="fileName">Backup file to use</param>
        public override void SaveSettings(string fileName)
        {
            // Uses this model's ProjectorBackupFile subclass, whose WriteSettings and ReadSettings
            // overrides handle the laser and colour fields.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Restores projector settings from backup file
        /// </summary>
        /// <param name="fileName"></param>
        public override void RestoreSettings(string fileName)
        {
            // Restores into this same instance, so properties not covered by the backup file keep
            // their current values.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// The Power assignment uses the new setter, so UpdateStatus runs on every status refresh.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power       = status.Power;
            Shutter     = status.Shutter;
        }

        /// <summary>
        /// Get status for projector
        /// </summary>
        /// <returns></returns>
        public char GetStatus()
        {
            // The status character depends only on Power. The shutter state does not affect it.
            return ProjectorStatusMLS.GetMLSStatus(Power);
        }
                
        /// <summary>
        /// Check source is MLS source or not
        /// </summary>
        public override bool IsMLSSourceProjector
        {
            // These three capability flags are fixed for the model and do not depend on any reply
            // from the device.
            get { return true; }
        }

        /// <summary>
        /// This projector doesn't support one touch blanking
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return false; }
        }

        /// <summary>
        /// This projector has a router installed inside.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }
        #endregion
    }    
}
