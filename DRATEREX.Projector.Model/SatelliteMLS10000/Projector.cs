using System;
using System.Collections.Generic;
using System.Diagnostics;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools.Comms;
using System.Xml;

namespace DRATEREX.Projector.Model.SatelliteMLS10000
{
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSSource, IPicMuteProjector
    {
        #region Constants
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;

        public const int TCGD_TABLE_SIZE = 8;
        #endregion

        #region Properties

        /// <summary>
        /// This model reports one TCGD table, although both Tcgd1Data and Tcgd2Data are allocated.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// This hides the base Power with new, so the UpdateStatus call happens only when the
        /// property is used through this type, not through a base reference.
        /// </summary>
        public new bool Power
        {
            
            get { return base.Power; }
            set
            {
                base.Power = value;
                // UpdateStatus runs after the base power changes so the group view sees the new
                // state; a reply carrying POWER also passes through here.
                UpdateStatus(null);
            }
        }

        /// <summary>
        /// Picture mute maps straight onto the base Shutter, so MUTE packets and IPicMuteProjector
        /// read and write the same state.
        /// </summary>
        public bool PictureMute
        {
            get
            {
                return Shutter;
            }
            set
            {
                Shutter = value;
            }
        }

        /// <summary>
        /// The setters are protected, so callers outside the class and its subclasses can change
        /// elements but cannot replace these arrays.
        /// </summary>
        public float[] McgdData
        {
            get;
            protected set;
        } = new float[Projector.MCGD_TABLE_SIZE];

        public float[] Tcgd1Data
        {
            get;
            protected set;
        } = new float[Projector.TCGD_TABLE_SIZE];

        public float[] Tcgd2Data
        {
            get;
            protected set;
        } = new float[Projector.TCGD_TABLE_SIZE];

        public float[] CSCMatrix
        {
            get;
            protected set;
        } = new float[Projector.CSC_TABLE_SIZE];

        public const int COLTGT_TABLE_SIZE = 6;
        /// <summary>
        /// ColorTarget and ColorSensor have public setters; if one is replaced by a shorter array,
        /// the fill calls still ask for COLTGT_TABLE_SIZE or COLSEN_TABLE_SIZE values.
        /// </summary>
        public int[] ColorTarget
        {
            get;
            set;
        } = new int[COLTGT_TABLE_SIZE];

        public const int COLSEN_TABLE_SIZE = 3;
        public int[] ColorSensor
        {
            get;
            set;
        } = new int[COLSEN_TABLE_SIZE];
        public string ColorSensorType
        {
            get;
            set;
        } = string.Empty;

        public LaserMode LaserMode
        {
            get;
            set;
        } = LaserMode.Normal;
        public int LaserPower
        {
            get;
            set;
        } = 0;
        public bool ConstantBrightness
        {
            get;
            set;
        } = false;
        public bool ConstantBrightnessState
        {
            get;
            set;
        } = false;
        public int ConstantBrightnessTarget
        {
            get;
            set;
        } = 0;

        public OSDLanguageUFT OSDLanguageUFT
        {
            get;
            set;
        } = OSDLanguageUFT.English;

        #region LAN

        #endregion

        #region Read only

        public string SoftwareVersion
        {
            get;
            set;
        } = string.Empty;
        public string SoftwareVer1
        {
            get;
            set;
        } = string.Empty;
        public string SoftwareVer2
        {
            get;
            set;
        } = string.Empty;


        public ACVoltage ACVoltage
        {
            get;
            set;
        } = ACVoltage.V90_150;
        public AltitudeInfo AltitudeInfo
        {
            get;
            set;
        } = AltitudeInfo.Altitude5500;
        public string LaserPowerInfo
        {
            get;
            set;
        } = string.Empty;
        public string PowerInTemp
        {
            get;
            set;
        } = string.Empty;
        public string Pump1Speed
        {
            get;
            set;
        } = string.Empty;
        public string Pump2Speed
        {
            get;
            set;
        } = string.Empty;
        public string LaserHours
        {
            get;
            set;
        } = string.Empty;
        public string TotalHours
        {
            get;
            set;
        } = string.Empty;
        public ErrorStatus ErrorStatus
        {
            get;
            set;
        } = ErrorStatus.None;
        public int ErrorCode
        {
            get;
            set;
        } = 0;
        #endregion

        #region Laser calibration
        public bool LaserCalibEnable
        {
            get;
            set;
        } = false;
        public int LaserCalibRed
        {
            get;
            set;
        } = 0;
        public int LaserCalibGreen
        {
            get;
            set;
        } = 0;
        public int LaserCalibBlue
        {
            get;
            set;
        } = 0;
        public int LaserDACBitSize
        {
            get;
            set;
        } = 0;
        /// <summary>
        /// This array holds three entries and is written and restored as one backup parameter.
        /// </summary>
        public int[] LaserStringSize
        {
            get;
            set;
        } = new int[3];
        #endregion
        #endregion

        #region Private Fields


        #endregion

        #region Constructors

        public Projector()
        {
            InitModel(ModelType.SatelliteMLS10000);
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            InitModel(ModelType.SatelliteMLS10000);
        }

        #endregion

        #region FOR DEBUG only virtual projector
        /// <summary>
        /// This fills the status fields with fixed sample values so a virtual projector shows
        /// content with no device attached.
        /// </summary>
        public override void InitVirtualProjector()
        {
            AltitudeInfo = AltitudeInfo.Altitude2800;

            LaserPowerInfo = "laser power..";
            PowerInTemp = "60";
            Pump1Speed = "12";
            Pump2Speed = "24";
            // The same string is put into both hour counters.
            TotalHours = LaserHours = "123456789";

            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";

        }
        #endregion

        #region Public Methods
        #region IGroupProjector
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // not used
        }
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
#if false
            switch (parameter)
            {
                case GroupTestPattern.CrossHatch:
                    break;
                case GroupTestPattern.Focus:
                    break;
            }
#endif
        }

        /// <summary>
        /// Every group getter returns -1 for all values, and the matching setters do nothing, so
        /// group changes have no effect on this model.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
#if false
            switch (parameter)
            {
                case GroupTestPattern.CrossHatch:
                    break;
                case GroupTestPattern.Focus:
                    break;
            }
#endif
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
#if false
            switch (parameter)
            {
                case GroupInput.Input:
                    break;
                case GroupInput.Auto:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
#if false
            switch (parameter)
            {
                case GroupInput.Input:
                    break;
                case GroupInput.Auto:
                    break;
            }
#endif
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
#if false
            switch (parameter)
            {
                case GroupOrientation.Keystone:
                    break;
                case GroupOrientation.Key:
                    break;
                case GroupOrientation.Flip:
                    break;
                case GroupOrientation.Stretch:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
#if false
            switch (parameter)
            {
                case GroupOrientation.Keystone:
                    break;
                case GroupOrientation.Key:
                    break;
                case GroupOrientation.Flip:
                    break;
                case GroupOrientation.Stretch:
                    break;
            }
#endif
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
#if false
            switch (parameter)
            {
                case GroupGamma.GammaCurve:
                    break;
                case GroupGamma.Strength:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
#if false
            switch (parameter)
            {
                case GroupGamma.GammaCurve:
                    break;
                case GroupGamma.Strength:
                    break;
            }
#endif
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
#if false
            switch (parameter)
            {
                case GroupColorTemp.ColorTempCurve:
                    break;
                case GroupColorTemp.Strength:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
#if false
            switch (parameter)
            {
                case GroupColorTemp.ColorTempCurve:
                    break;
                case GroupColorTemp.Strength:
                    break;
            }
#endif
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
#if false
            switch (parameter)
            {
                case GroupGamut.GamutCurve:
                    break;
                case GroupGamut.Strength:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
#if false
            switch (parameter)
            {
                case GroupGamut.GamutCurve:
                    break;
                case GroupGamut.Strength:
                    break;
            }
#endif
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupFormat3D.Format3D:
                    break;
                case GroupFormat3D.Sync:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupFormat3D.Format3D:
                    break;
                case GroupFormat3D.Sync:
                    break;
            }
#endif
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupFrameRate3D.FrameRate:
                    break;
                case GroupFrameRate3D.Start:
                    break;
            }
#endif

        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupFrameRate3D.FrameRate:
                    break;
                case GroupFrameRate3D.Start:
                    break;
            }
#endif
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupDarkTime3D.DarkTime:
                    break;
                case GroupDarkTime3D.Range:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupDarkTime3D.DarkTime:
                    break;
                case GroupDarkTime3D.Range:
                    break;
            }
#endif
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupDominance3D.Dominance:
                    break;
                case GroupDominance3D.Range:
                    break;
            }
#endif
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
#if false
            switch (parameter)
            {
                case GroupDominance3D.Dominance:
                    break;
                case GroupDominance3D.Range:
                    break;
            }
#endif
            return -1;
        }
        #endregion
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            // Parse errors are cleared first so the packet reports only failures from this read.
            dat.ResetParseError();

            bool ret = true;

            switch (dat.Command)
            {
                case ProjectorCommand.ColorTarget:
                    // The packet fills the existing array in place, up to COLTGT_TABLE_SIZE
                    // values, and the array reference stays the same.
                    dat.GetIntegerValues(ColorTarget, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserMode:
                    // The false argument is passed through unchanged to GetEnumValue; the cast
                    // only converts whatever number it returns.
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

                //------------------------
                // LAN
                //------------------------
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    LanIP= dat.GetStringValue();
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
                          
                //------------------------
                // Read only
                //------------------------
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
                case ProjectorCommand.PicMute:
                    // Assigning PictureMute writes the base Shutter.
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.POWER:
                    // Going through Power here, and not the base, makes a received power reply
                    // call UpdateStatus.
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ErrorStatus:
                    ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;

                default:
                    // Action commands carry no stored value, so they count as handled and return
                    // true; any other unknown command returns false.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }
                    else
                    {
                        ret = false;
                    }
                    break;
            }

            return ret;
        }

        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;
            packet.ResetParseError();

            bool ret = true;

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
                    // Booleans sent as 0/1 use SetValue01, while LanDHCP uses plain SetValue, so
                    // the two may encode differently.
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.POWER:
                    packet.SetValue01(Power);
                    break;
                case ProjectorCommand.LaserMode:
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
                //------------
                // LAN
                //-----------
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
                case ProjectorCommand.MacAddress:
                    packet.SetValue(MAC);
                    break;

                case ProjectorCommand.ModelName:
                    packet.SetValue(ModelName);
                    break;
                case ProjectorCommand.SerialNo:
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
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    else
                    {
                        // A virtual projector skips the assert and keeps its command, so a packet
                        // built in CreateWritePackets is still added to the list there.
                        if (!IsVirtualProjector)
                        {
                            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                            // Setting the command to Unknown is the signal CreateWritePackets uses
                            // to leave the packet out.
                            packet.Command = ProjectorCommand.Unknown;
                        }
                    }

                    // Action commands also return false here, because no value was written into
                    // the packet.
                    ret = false;
                    break;
            }
            return ret;
        }
        #endregion

        #region Events
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only successful data replies update local values; an error reply or a missing
            // response leaves them unchanged, and the base handler still runs after this.
            if (e != null && e.Response != null && e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }
        #endregion

        #region Parameter Methods
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parms = null;
            switch (category)
            {
                case CommandCategory.Control:
                case CommandCategory.Status:
                case CommandCategory.System:
                case CommandCategory.Installation:
                case CommandCategory.Action:
                case CommandCategory.Other:
                    break;
            }

            // The result comes from ProjectorParameters whatever the category is; the switch above
            // has no effect on it.
            parms = ProjectorParameters.GetParameters(category);

            return parms;
        }
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetlist = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The indexer throws KeyNotFoundException for a command missing from
                // ProjectorParameters.Parameters.
                var dat = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters get no read packet, so the result can be shorter than the
                // request.
                if (!dat.WriteOnly)
                {
                    packetlist.Add(new DataPacket(dat.Command, MAC));
                }
            }
            return packetlist.ToArray();
        }

        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetlist = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                var dat = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters are skipped after the assert, so release builds drop them
                // from the batch without failing.
                if (dat.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + dat.Command.ToString());
                    continue;
                }
                var pk = new DataPacket(dat.Command, MAC);
                // The current local value is copied into the outgoing packet; a command
                // GetCommandValue cannot fill becomes Unknown and is skipped below.
                GetCommandValue(pk);
                if (pk.Command != ProjectorCommand.Unknown)
                    packetlist.Add(pk);
            }
            return packetlist.ToArray();
        }

        #endregion

        #region Backup/Restore
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }
        /// <summary>
        /// Restoring changes local properties only; nothing is sent to the device here.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }
        #endregion
        #region Virtual Methods

        /// <summary>
        /// Setting Power through this type also calls UpdateStatus, so applying a status refreshes
        /// the group each time.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }
        #endregion

        #region IMLSSource
        /// <summary>
        /// The MLS status character depends only on power; shutter state does not change it.
        /// </summary>
        public char GetStatus()
        {
            return ProjectorStatusMLS.GetMLSStatus(Power);
        }
        #endregion

        #region IMLSSource Members

        public override bool IsMLSSourceProjector
        {
            get { return true; }
        }
        #endregion
        /// <summary>
        /// Blanking is reported as unsupported while a router is reported as installed; both values
        /// are fixed and do not depend on the device.
        /// </summary>
        public override bool SupportsBlanking
        {
            get
            {
                return false;
            }
        }
        public override bool HasRouterInstalled
        {
            get
            {
                return true;
            }
        }
    }
    #region Backup/Restore
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region Constructors
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }
        #endregion

        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector;
            // Any projector other than this model writes nothing, leaving the file with only what
            // the base class writes around this call.
            if(baseprojector is Projector)
               projector = (Projector)baseprojector;
            else
                return;

            // Only colour and laser calibration values are written; power, mute, LAN and read-only
            // status values stay out of the backup.
            WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget);
            WriteParameter(writer, ProjectorCommand.ColorSensor, projector.ColorSensor);
            WriteParameter(writer, ProjectorCommand.ColorSensorType, projector.ColorSensorType);
            WriteParameter(writer, ProjectorCommand.LaserCalibEnable, projector.LaserCalibEnable);
            WriteParameter(writer, ProjectorCommand.LaserCalibRed, projector.LaserCalibRed);
            WriteParameter(writer, ProjectorCommand.LaserCalibGreen, projector.LaserCalibGreen);
            WriteParameter(writer, ProjectorCommand.LaserCalibBlue, projector.LaserCalibBlue);
            WriteParameter(writer, ProjectorCommand.LaserDacBitSize, projector.LaserDACBitSize);
            WriteParameter(writer, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector;
            // The cast target is this model's Projector, so any other projector type leaves the
            // backup untouched instead of throwing.
            if(baseprojector is Projector)
                    projector = (Projector)baseprojector;
            else
                return;

            // LaserPower is read back here although WriteSettings never writes it, so a file
            // produced by WriteSettings gives it whatever ReadIntParameter returns for an absent
            // entry.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            // ColorTarget and ColorSensor are filled in place, so the arrays keep their sizes of 6
            // and 3 and other holders of the same array see the restored values.
            ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget);
            ReadParameter(reader, ProjectorCommand.ColorSensor, projector.ColorSensor);
            projector.ColorSensorType = ReadStringParameter(reader, ProjectorCommand.ColorSensorType);
            projector.LaserCalibEnable = ReadBoolParameter(reader, ProjectorCommand.LaserCalibEnable);
            projector.LaserCalibRed = ReadIntParameter(reader, ProjectorCommand.LaserCalibRed);
            projector.LaserCalibGreen = ReadIntParameter(reader, ProjectorCommand.LaserCalibGreen);
            projector.LaserCalibBlue = ReadIntParameter(reader, ProjectorCommand.LaserCalibBlue);
            projector.LaserDACBitSize = ReadIntParameter(reader, ProjectorCommand.LaserDacBitSize);
            ReadParameter(reader, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }
    }


    #endregion
}
