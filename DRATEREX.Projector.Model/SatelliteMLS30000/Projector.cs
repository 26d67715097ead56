/*
 * Models one projector type as a store of typed properties kept in step with the device through
 * DataPacket commands. SetCommandValue parses a packet into the matching property, and
 * OnCommandSent feeds it every error-free data response. GetCommandValue does the reverse and
 * fills a packet from a property, which CreateWritePackets relies on to build outgoing writes. The
 * ProjectorParameters tables decide which commands exist, which are read-only or write-only, and
 * which belong to each category. The model-specific ProjectorBackupFile saves and restores the
 * laser and colour settings, while every IGroupProjector member here ignores its argument.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteMLS30000
{
    /// <summary>
    /// Projector Class
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSSource, IPicMuteProjector
    {
        /// <summary>
        /// Returns the constant 1 whatever the Tcgd arrays hold; it is not derived from Tcgd1Data
        /// or Tcgd2Data.
        /// </summary>
        public int TcgdCount { get { return 1; } }
        /// <summary>
        /// Every assignment goes to the base Power first and then calls UpdateStatus(null). This
        /// applies to a parsed Power packet and to GetStatusSettings alike, so each of them also
        /// triggers that status update.
        /// </summary>
        public bool Power { get { return base.Power; } set { base.Power = value; UpdateStatus(null); } }
        /// <summary>
        /// Has no storage of its own: reading and writing go straight to Shutter. A PicMute packet
        /// and a status refresh therefore change the same value.
        /// </summary>
        public bool PictureMute { get { return Shutter; } set { Shutter = value; } }

        #region Constructors

        public Projector() : base()
        {
            // Both constructors tag the instance with the same ModelType, so base code that
            // branches on the model treats either path identically.
            InitModel(ModelType.SatelliteMLS30000);
        }

        public Projector(ProjectorInformation information) : base(information)
        {
            InitModel(ModelType.SatelliteMLS30000);
        }

        #endregion

        #region Virtual Method(s)

        /// <summary>
        /// Fills the properties that a virtual projector reports with fixed values, so later
        /// GetCommandValue calls return non-empty text for altitude, laser, temperature, pump, hour
        /// and LAN reads.
        /// </summary>
        public override void InitVirtualProjector()
        {
            AltitudeInfo = AltitudeInfo.High;

            LaserPowerInfo = "laser power..";
            PowerInTemp = "60";
            Pump1Speed = "12";
            Pump2Speed = "24";

            // A chained assignment: both hour counters receive the same string.
            TotalHours = LaserHours = "123456789";

            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";

        }

        #endregion

        #region SatelliteMLS30000.Projector Project Specific Properties

        private const int CSC_TABLE_SIZE = 12;
        
        /// <summary>
        /// The array is created at McgdData's declared length of MCGD_TABLE_SIZE (8). The const may
        /// be declared after its use because C# constants do not depend on declaration order.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        
        private const int MCGD_TABLE_SIZE = 8;
        
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public const int TCGD_TABLE_SIZE = 8;
        
        /// <summary>
        /// Holds CSC_TABLE_SIZE (12) floats. The setter is protected, so outside code can change
        /// the elements but cannot swap the array.
        /// </summary>
        public float[] CSCMatrix { get; protected set; } = new float[CSC_TABLE_SIZE];

        /// <summary>
        /// SetCommandValue passes this array instance and COLTGT_TABLE_SIZE (6) to
        /// GetIntegerValues, and the backup reader passes the same instance to ReadParameter.
        /// Replacing it through the public setter with an array of another length changes what
        /// those calls receive.
        /// </summary>
        public int[] ColorTarget { get; set; } = new int[COLTGT_TABLE_SIZE];

        public const int COLTGT_TABLE_SIZE = 6;

        /// <summary>
        /// Handled like ColorTarget, but with COLSEN_TABLE_SIZE (3) values per ColorSensor packet.
        /// </summary>
        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];

        public const int COLSEN_TABLE_SIZE = 3;

        public string ColorSensorType { get; set; } = string.Empty;

        public LaserMode LaserMode { get; set; } = LaserMode.Normal;

        public int LaserPower { get; set; } = 0;

        public bool ConstantBrightness { get; set; } = false;

        public bool ConstantBrightnessState { get; set; } = false;

        public int ConstantBrightnessTarget { get; set; } = 0;

        public OSDLanguageUFT OSDLanguageUFT { get; set; } = OSDLanguageUFT.English;

        public string SoftwareVersion { get; set; } = string.Empty;
        public string SoftwareVer1 { get; set; } = string.Empty;
        public string SoftwareVer2 { get; set; } = string.Empty;

        public ACVoltage ACVoltage { get; set; } = ACVoltage.MAX;

        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Low;


        /// <summary>
        /// These status strings are stored exactly as received and are sent back unchanged by
        /// GetCommandValue; no numeric parsing happens here.
        /// </summary>
        public string LaserPowerInfo { get; set; } = String.Empty;
        public string PowerInTemp { get; set; } = String.Empty;
        public string Pump1Speed { get; set; } = String.Empty;
        public string Pump2Speed { get; set; } = String.Empty;

        public string LaserHours { get; set; } = string.Empty;
        public string TotalHours { get; set; } = string.Empty;

        /// <summary>
        /// Error state arrives as an enum plus a separate integer code. Both are read and reported
        /// independently.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;

        public int ErrorCode { get; set; } = 0;

        /// <summary>
        /// The laser calibration values have no case in SetCommandValue or GetCommandValue. They
        /// change only through the backup file reader or direct assignment.
        /// </summary>
        public bool LaserCalibEnable { get; set; } = false;
        public int LaserCalibRed { get; set; } = 0;
        public int LaserCalibGreen { get; set; } = 0;
        public int LaserCalibBlue { get; set; } = 0;
        public int LaserDACBitSize { get; set; } = 0;
        /// <summary>
        /// A three-element array that the backup reader passes by instance to ReadParameter.
        /// </summary>
        public int[] LaserStringSize { get; set; } = new int[3];

        #endregion

        #region IGroupProjector Implementation

        /// <summary>
        /// Accepts the 3D group switch and does nothing with it.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Returns -1 for this group query, whatever the parameter, as does every
            // GetGroupParameter overload in this class.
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
            GroupFormat3D flag = parameter;
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            GroupFormat3D flag = parameter;
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            GroupFrameRate3D flag = parameter;
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            GroupFrameRate3D flag = parameter;
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            GroupDarkTime3D flag = parameter;
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            GroupDarkTime3D flag = parameter;
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            GroupDominance3D flag = parameter;
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            GroupDominance3D flag = parameter;
            return -1;
        }
        #endregion

        #region DataPacket Command Parasing Methods

        /// <summary>
        /// Virtual Method
        /// </summary>
        /// <param name="dat"></param>
        /// <returns></returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet counts as unhandled rather than throwing.
            if (dat == null)
                return false;

            // Parse errors are cleared before parsing, so any error left on the packet afterwards
            // comes from this call's Get...Value step.
            dat.ResetParseError();

            bool handled = true;
            switch (dat.Command)
            {

                // Each case copies the packet payload into one property. For example, a LaserPower
                // packet carrying 40 sets LaserPower to 40, and the method returns true.
                case ProjectorCommand.ColorTarget:
                    dat.GetIntegerValues(ColorTarget, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;

                case ProjectorCommand.LaserMode:
                    // The enum is read with GetEnumValue and cast. Its result is stored as-is,
                    // with no range check in this method.
                    LaserMode = (LaserMode)dat.GetEnumValue(typeof(LaserMode), false);
                    break;
                case ProjectorCommand.LaserPower:
                    LaserPower = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.ConstantBrightness:
                    ConstantBrightness = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ConstantBrightnessTarget:
                    ConstantBrightnessTarget = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    ConstantBrightnessState = dat.GetBoolValue();
                    break;

                case ProjectorCommand.OSDLanguage:
                    OSDLanguageUFT = (OSDLanguageUFT)dat.GetEnumValue(typeof(OSDLanguageUFT), false);
                    break;
				
				// These LAN cases write to properties this class does not declare. LanMac has no
				// case here, so an incoming MAC value goes to the default branch.
				case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanGateway:
                    LanGateway = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDNS:
                    LanDNS = dat.GetStringValue();
                    break;
                    
                case ProjectorCommand.SoftwareVersion:
                    SoftwareVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion1:
                    SoftwareVer1 = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    SoftwareVer2 = dat.GetStringValue();
                    break;

                case ProjectorCommand.ACVoltage:
                    ACVoltage = (ACVoltage)dat.GetEnumValue(typeof(ACVoltage), false);
                    break;

                case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo = (AltitudeInfo)dat.GetEnumValue(typeof(AltitudeInfo), false);
                    break;
                case ProjectorCommand.TotalHours:
                    TotalHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserHours:
                    LaserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    LaserPowerInfo = dat.GetStringValue();
                    break;
                case ProjectorCommand.PowerInTemperature:
                    PowerInTemp = dat.GetStringValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    Pump1Speed = dat.GetStringValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed2:
                    Pump2Speed = dat.GetStringValue();
                    break;
                   
                // PicMute goes through PictureMute and so sets Shutter. Power goes through the
                // overriding setter, which also calls UpdateStatus(null).
                case ProjectorCommand.PicMute:
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ErrorStatus:
                    ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;

                default:
                    // Action commands carry no state: they are reported as handled without
                    // changing anything. Any other unmatched command, such as LanMac, ModelName or
                    // Serial, returns false.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        // nothing to do
                    }
                    else
                        handled = false;
                    break;
            }
            return handled;
        }
        /// <summary>
        /// Virtual Method
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // As in SetCommandValue, a null packet returns false and nothing is written.
            if (packet == null)
                return false;

            packet.ResetParseError();

            bool handled = true;
            // Each case writes one property into the packet. This is the value CreateWritePackets
            // sends, so a command without a case here is never written to the device.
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
                    // These flags go through SetValue01, but LanDHCP below uses the plain SetValue
                    // overload for its bool.
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue01(Power);
                    break;

                case ProjectorCommand.LaserMode:
                    // Enum-backed properties are sent as their underlying int. For example,
                    // LaserMode.Normal is sent as whatever integer that member has.
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;

                case ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(ConstantBrightness);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    packet.SetValue01(ConstantBrightnessState);
                    break;
                case ProjectorCommand.ConstantBrightnessTarget:
                    packet.SetValue(ConstantBrightnessTarget);
                    break;

                case ProjectorCommand.OSDLanguage:
                    packet.SetValue((int)OSDLanguageUFT);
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
                case ProjectorCommand.LanGateway:
                    packet.SetValue(LanGateway);
                    break;
                case ProjectorCommand.LanDNS:
                    packet.SetValue(LanDNS);
                    break;
                // LanMac, ModelName and Serial can be read into a packet here, but SetCommandValue
                // has no cases for them.
                case ProjectorCommand.LanMac:
                    packet.SetValue(MAC);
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
                case ProjectorCommand.SoftwareVersion1:
                    packet.SetValue(SoftwareVer1);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    packet.SetValue(SoftwareVer2);
                    break;

                case ProjectorCommand.ACVoltage:
                    packet.SetValue((int)ACVoltage);
                    break;


                case ProjectorCommand.AltitudeInfo:
                    packet.SetValue((int)AltitudeInfo);
                    break;
                case ProjectorCommand.LaserHours:
                    packet.SetValue(LaserHours);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    packet.SetValue(LaserPowerInfo);
                    break;
                case ProjectorCommand.PowerInTemperature:
                    packet.SetValue(PowerInTemp);
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    packet.SetValue(Pump1Speed);
                    break;
                case ProjectorCommand.WaterPumpSpeed2:
                    packet.SetValue(Pump2Speed);
                    break;
                    


                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                   
                default:
                    // Action commands leave the packet untouched and count as handled.
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        // nothing to do
                    }
                    else
                    {
                        // On a real projector, an unmatched command fails a debug assert and the
                        // packet's Command is set to Invalid, which makes CreateWritePackets drop
                        // it. A virtual projector keeps the original command and only returns
                        // false, so its packet is still added.
                        if(!IsVirtualProjector)
                        {
                            System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());

                            packet.Command = ProjectorCommand.Invalid;
                        }
                        handled = false;
                    }
                    break;
            }
            return handled;
        }
        #endregion

        #region Projector Virtual Methods 
        /// <summary>
        /// Handle the response from the Command sent event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">A ConnectionDataEventArgs</param>
        protected override void OnCommandSent(object sender, DRATEREX.Tools.Comms.ConnectionDataEventArgs e)
        {
            // Only responses that are data packets without an error are parsed into properties. A
            // null event, a null response or an error response skips parsing and goes straight to
            // the base handler.
            if (e != null && e.Response != null)
            {
                if (e.Response.IsDataPacket && !e.Response.IsError)
                {
                    // The returned handled flag is ignored. Properties are updated before
                    // base.OnCommandSent runs, so the base handler sees the new values.
                    SetCommandValue(e.Response);
                }
            }
            base.OnCommandSent(sender, e);
        }
        /// <summary>
        /// Virtual method
        /// </summary>
        /// <returns></returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // The parameter table comes from ProjectorParameters rather than from any per-instance
            // state.
            return ProjectorParameters.Parameters;
        }
        /// <summary>
        /// Virtual Method
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;

            CommandCategory cat = category;

            // Delegates to ProjectorParameters.GetParameters, so the list's contents and their
            // order are decided there.
            list = ProjectorParameters.GetParameters(category);

            return list;
        }
        /// <summary>
        /// Virtual Method
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        /// <summary>
        /// Virtual Method
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one read request per command, addressed with this projector's MAC. An empty
            // array gives an empty result.
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws if a command is missing from
                // ProjectorParameters.Parameters, so every command passed in must have an entry.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Write-only commands are skipped, so the result can be shorter than the input.
                if(!info.WriteOnly)               
                    packets.Add(new DataPacket(info.Command, MAC));
                
            }
            return packets.ToArray();
        }
        /// <summary>
        /// Virtual Method
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The same lookup rule applies here: a command missing from the table throws.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                
                if (!info.ReadOnly)
                {
                    // The packet is filled from the current property value through
                    // GetCommandValue, so the properties must be set before this runs.
                    DataPacket packet = new DataPacket(info.Command, MAC);

                    GetCommandValue(packet);

                    // Drops packets that GetCommandValue marked Invalid. For example, three
                    // commands on a real projector, one read-only and one with no GetCommandValue
                    // case, yield one packet.
                    if(!packet.Command.Equals(ProjectorCommand.Invalid))
                        packets.Add(packet);
                }
                else
                {
                    // Read-only commands fail a debug assert and are left out, and the loop
                    // continues with the next one.
                    System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                }
            }

            return packets.ToArray();
        }
        /// <summary>
        /// Save the settings into the back file.
        /// </summary>
        /// <param name="fileName"></param>
        public override void SaveSettings(string fileName)
        {
            // Creates a new model-specific backup file object on each call. Its WriteSettings
            // stores LaserPower, ColorTarget, ColorSensor, ColorSensorType and the laser
            // calibration values.
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);

            pbf.SaveSettings(this);
        }
        /// <summary>
        /// Restore the settings from the backup file.
        /// </summary>
        /// <param name="fileName"></param>
        public override void RestoreSettings(string fileName)
        {
            // The matching ReadSettings reads the same parameters in the same order that
            // WriteSettings writes them. It fills ColorTarget, ColorSensor and LaserStringSize
            // through their existing array instances.
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);

            pbf.RestoreSettings(this);
        }
        /// <summary>
        /// Get the status information from the projector
        /// </summary>
        /// <param name="status"></param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Assigning Power here uses the overriding setter, so each status refresh also calls
            // UpdateStatus(null).
            Power = status.Power;
            Shutter = status.Shutter;
        }
        /// <summary>
        /// Return the projector status character used by the scan
        /// </summary>
        /// <returns></returns>
        public char GetStatus()
        {
            // The scan status character depends only on Power; Shutter and the error state do not
            // affect it.
            return ProjectorStatusMLS.GetMLSStatus(Power);
        }
        #endregion

        #region IMLSSource Methods
        /// <summary>
        /// Always reports this model as an MLS source.
        /// </summary>
        public override bool IsMLSSourceProjector { get { return (true); } }
        #endregion

        #region IBlankingProjector Methods
        /// <summary>
        /// Blanking is always reported as unsupported for this model.
        /// </summary>
        public override bool SupportsBlanking { get { return (false); } }
        #endregion

        /// <summary>
        /// Always reports a router as installed, whatever the device's state.
        /// </summary>
        public override bool HasRouterInstalled { get { return true; } }
    }
}
