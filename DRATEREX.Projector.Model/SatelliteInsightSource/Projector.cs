/*
 * Models one laser-source projector as a cache of its settings that is kept in step with the
 * device through data packets. Replies to sent commands pass through OnCommandSent into
 * SetCommandValue, which stores each value in a property. GetCommandValue does the reverse,
 * copying a property into an outgoing packet, and CreateWritePackets uses it to fill write
 * requests. The ProjectorParameters table decides which commands exist and whether each can be
 * read or written; the read and write packet builders and the parameter-list methods all consult
 * it. The group-control interface is present but has no effect, and settings backup goes through
 * this model's ProjectorBackupFile subclass.
 */
using System;
using System.Diagnostics;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteInsightSource
{
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSSource
    {
        /// <summary>
        /// Fixed lengths for the array settings. ColorTarget, ColorSensor and LaserStringSize are
        /// allocated at these sizes, and SetCommandValue reads packet values using the same
        /// constants, so changing a constant changes both the allocation and the number of values
        /// read.
        /// </summary>
        private const int CSC_TABLE_SIZE        = 12;
        private const int MCGD_TABLE_SIZE       = 8;
        public  const int TCGD_TABLE_SIZE       = 8;
        public  const int COLTGT_TABLE_SIZE     = 6;
        /// <summary>
        /// Sizes both ColorSensor and LaserStringSize, at three entries each.
        /// </summary>
        public  const int COLSEN_TABLE_SIZE     = 3;

        public int TcgdCount => 1;

        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] CSCMatrix { get; protected set; } = new float[CSC_TABLE_SIZE];
        /// <summary>
        /// Received as six integer values and sent back whole by GetCommandValue; the backup file
        /// also writes and reads it.
        /// </summary>
        public int[] ColorTarget { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];
        /// <summary>
        /// Empty until a ColorSensorType reply arrives; the other string settings below start empty
        /// the same way.
        /// </summary>
        public string ColorSensorType { get; set; } = string.Empty;

        /// <summary>
        /// Starts at AutoColor. On receipt it is decoded from the packet with GetEnum, and when
        /// sent it is cast back to its integer value.
        /// </summary>
        public LaserPreset LaserPreset { get; set; } = LaserPreset.AutoColor;
        public int LaserPower { get; set; } = 0;
        /// <summary>
        /// Held as text exactly as received from the device.
        /// </summary>
        public string LaserHours { get; set; } = string.Empty;
        public string RouterVersion { get; set; } = string.Empty;
        public string SoftwareVersion { get; set; } = string.Empty;

        /// <summary>
        /// These calibration values, LaserPower, the color target and sensor arrays, and the sensor
        /// type are the settings this model's backup file writes and reads.
        /// </summary>
        public bool LaserCalibEnable { get; set; } = false;
        public int LaserCalibRed { get; set; } = 0;
        public int LaserCalibGreen { get; set; } = 0;
        public int LaserCalibBlue { get; set; } = 0;
        public int LaserDACBitSize { get; set; } = 0;
        /// <summary>
        /// Three values, sized by COLSEN_TABLE_SIZE like ColorSensor.
        /// </summary>
        public int[] LaserStringSize { get; set; } = new int[COLSEN_TABLE_SIZE];

        /// <summary>
        /// Both constructors tag the instance with the SatelliteInsightSource model type; the
        /// second passes known projector information to the base first.
        /// </summary>
        public Projector()
        {
            InitModel(ModelType.SatelliteInsightSource);
        }

        public Projector(ProjectorInformation information) : base(information)
        {
            InitModel(ModelType.SatelliteInsightSource);
        }

        #region Power and Shutter

        /// <summary>
        /// Turn power on or off
        /// </summary>
        public new bool Power
        {
            get { return base.Power; }
            // Hides the base property, so every write also calls UpdateStatus after the base value
            // changes. This includes writes from SetCommandValue and GetStatusSettings.
            set { base.Power = value; UpdateStatus(); }
        }

        #endregion

        #region IGroupProjector Interface

        /// <summary>
        /// Every group method in this region is an empty explicit implementation: setters ignore
        /// their argument and getters return -1, so group operations change nothing on this model.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            return -1;
        }
        #endregion

        #region Settings database

        /// <summary>
        /// Stores a value received from the device into the matching property. The packet's parse
        /// error is reset first so that a failure from earlier parsing does not carry over. Returns
        /// true when the command was stored or is an action command, and false for any other
        /// command this model does not keep.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is rejected with false before any property is touched.
            if (dat == null)
                return false;

            dat.ResetParseError();
            bool bRval = true;

            switch (dat.Command)
            {
                case ProjectorCommand.ColorTarget:
                    // The existing array is passed in with its fixed size rather than replaced.
                    dat.GetIntegerValues(ColorTarget, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserPreset:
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
                case ProjectorCommand.Shutter:
                // Shutter and PicMute share the single Shutter property, so either command updates
                // the same state.
                case ProjectorCommand.PicMute:
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    // Goes through this class's Power property, so UpdateStatus runs as well.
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
                default: // not handled, ignore it
                    // Action commands carry no stored value and so count as handled; only unknown
                    // non-action commands produce false.
                    if (ProjectorCommands.IsAction(dat.Command) == false)
                    {
                        bRval = false;
                    }
                    break;
            } // switch

            return bRval;
        }

        /// <summary>
        /// Copies the cached property for the packet's command into the packet, the reverse of
        /// SetCommandValue. It also answers ModelName and Serial from values held by the base
        /// class.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool bRval = true;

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
                case ProjectorCommand.Shutter:
                case ProjectorCommand.PicMute:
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
                    // The enum is sent as its integer value, which GetEnum decodes again when a
                    // reply comes back.
                    packet.SetValue((int)LaserPreset);
                    break;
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
                default: // not handled, ignore it or assert
                    if (ProjectorCommands.IsAction(packet.Command) == false)
                    {
                        // For a real projector, an unmatched command raises a debug assert and is
                        // cleared to NONE, and CreateWritePackets uses that to drop the packet. A
                        // virtual projector keeps the command and only returns false.
                        if (IsVirtualProjector == false)
                        {
                            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                            packet.Command = ProjectorCommand.NONE; // clear the command if not handled
                        }

                        bRval = false;
                    }
                    break;
            } // switch

            return bRval;
        }

        /// <summary>
        /// Applies the values carried by each successful reply before handing the event to the
        /// base. As a result, the cached properties already hold the reply's value when the base
        /// handling runs.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e != null && e.Response != null)
            {
                // handle it here or in the base
                if (e.Response.IsDataPacket && e.Response.IsError == false) // handle ack or data
                {
                    // Error replies and non-data responses are not parsed, so the cached values
                    // stay unchanged.
                    SetCommandValue(e.Response);
                }
            }

            base.OnCommandSent(sender, e);
        }
        #endregion

        #region Parameter Methods
        /// <summary>
        /// This query and the two below all read the shared static table in ProjectorParameters.
        /// </summary>
        public override System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        public override System.Collections.Generic.List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            System.Collections.Generic.List<ProjectorCommand> categorylist = null;

            // Only the default branch exists, so every category is looked up in the table.
            switch (category)
            {
                default:
                    categorylist = ProjectorParameters.GetParameters(category);
                    break;
            }

            return categorylist;
        }

        public override System.Collections.Generic.List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        #endregion

        #region Command Packet Methods

        /// <summary>
        /// Builds one read request per requested command, addressed to this projector's MAC, and
        /// skips write-only entries. The result keeps the input order and can be shorter than the
        /// input.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            System.Collections.Generic.List<DataPacket> packetlist = new System.Collections.Generic.List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws for a command missing from the table, so every
                // requested command must be registered in ProjectorParameters.
                ParameterInfo pinfo = ProjectorParameters.Parameters[parameters[i]];

                if (pinfo.WriteOnly == false) // skip write only paramters
                {
                    packetlist.Add(new DataPacket(pinfo.Command, this.MAC));
                }
            }

            return packetlist.ToArray();
        }

        /// <summary>
        /// Builds write requests that carry the current property values. Read-only commands raise a
        /// debug assert and are skipped, and each remaining packet is filled through
        /// GetCommandValue.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            System.Collections.Generic.List<DataPacket> packetlist = new System.Collections.Generic.List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pinfo = ProjectorParameters.Parameters[parameters[i]];

                if (pinfo.ReadOnly) // skip read only paramters
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pinfo.Command.ToString());
                    continue;
                }

                DataPacket datapacket = new DataPacket(pinfo.Command, this.MAC);

                // On a real projector, GetCommandValue sets Command to NONE when it holds no value
                // for it, and such packets are left out of the result.
                GetCommandValue(datapacket);

                // only data packets for projector have supporting data
                if (datapacket.Command != ProjectorCommand.NONE)
                    packetlist.Add(datapacket);
            }

            return packetlist.ToArray();
        }
        #endregion

        #region Backup and Restore

        /// <summary>
        /// Save settings to a file
        /// </summary>
        /// <param name="fileName">File name and path.</param>
        public override void SaveSettings(string fileName)
        {
            // The model's own ProjectorBackupFile subclass is constructed here; it defines which
            // laser and color settings are written.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restore settings from a file
        /// </summary>
        /// <param name="fileName">File name and path.</param>
        public override void RestoreSettings(string fileName)
        {
            // The same subclass defines which settings are read back into this instance.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }
        #endregion

        /// <summary>
        /// Copies power and shutter from a status report. Assigning Power here also triggers
        /// UpdateStatus through this class's property.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #region IMLSSource Interface

        public char GetStatus()
        {
            // The status character depends on Power alone, through ProjectorStatusMLS.
            return ProjectorStatusMLS.GetMLSStatus(Power);
        }
        #endregion

        #region Feature Flags
        /// <summary>
        /// Agrees with the IMLSSource implementation above; blanking is reported as unsupported and
        /// a router as installed.
        /// </summary>
        public override bool IsMLSSourceProjector => true;

        public override bool SupportsBlanking => false;

        public override bool HasRouterInstalled => true;
        #endregion
    } // end Projector
} // end namespace
