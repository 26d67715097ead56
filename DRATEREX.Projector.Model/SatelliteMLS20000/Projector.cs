/*
 * Keeps a local copy of one laser projector model's settings and converts them to and from
 * DataPackets. SetCommandValue stores a packet's value in the property chosen by its command, and
 * GetCommandValue puts the property's value into a packet. OnCommandSent passes successful data
 * responses to SetCommandValue, so the properties follow what the device reports.
 * CreateReadPackets and CreateWritePackets turn lists of commands into packets addressed with MAC,
 * using ProjectorParameters to leave out write-only or read-only entries. Saving and restoring go
 * through this model's ProjectorBackupFile.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteMLS20000 {
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSSource, IPicMuteProjector
    {

        #region Constants

        /// <summary>
        /// SetCommandValue passes these sizes as value counts: six integers for ColorTarget and
        /// three for ColorSensor. They match the array lengths allocated below, so a parse never
        /// asks for more elements than the array holds.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;
        public const int TCGD_TABLE_SIZE = 8;
        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;

        #endregion

        #region Properties

        public int TcgdCount {
            get {
                return 1;
            }
        }

        /// <summary>
        /// This hides the base Power instead of overriding it, so only calls made through this type
        /// reach this setter. Each such write stores the base value first and then calls
        /// UpdateStatus(null). Power packets in SetCommandValue and GetStatusSettings both go
        /// through this path. Code that holds a base-type reference skips the UpdateStatus call.
        /// </summary>
        public new bool Power {
            get {
                return base.Power;
            }
            set {
                base.Power = value;
                UpdateStatus(null);
            }
        }

        /// <summary>
        /// PictureMute is another name for Shutter. A PictureMute packet and the Shutter value
        /// copied in GetStatusSettings therefore change the same state, and reading either one
        /// gives the same value.
        /// </summary>
        public bool PictureMute {
            get {
                return Shutter;
            }
            set {
                Shutter = value;
            }
        }

        /// <summary>
        /// The protected setters stop outside code from replacing these arrays, but it can still
        /// change their elements. Lengths come from the table-size constants: 8, 8, 8 and 12.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public float[] CSCMatrix { get; protected set; } = new float[CSC_TABLE_SIZE];

        /// <summary>
        /// SetCommandValue and ProjectorBackupFile.ReadSettings take these arrays as plain
        /// arguments and cannot replace them. Any values they load are written into the instance
        /// that already exists, so any reference to it sees the change. The public setter still
        /// lets a caller swap in an array of another length.
        /// </summary>
        public int[] ColorTarget { get; set; }= new int[COLTGT_TABLE_SIZE];
        public int[] ColorSensor { get; set; }= new int[COLSEN_TABLE_SIZE];
        public string ColorSensorType { get; set; }= string.Empty;

        /// <summary>
        /// SetCommandValue casts LaserMode from the packet's enum value. GetCommandValue sends it
        /// back as its integer value, and sends LaserPower as a plain integer.
        /// </summary>
        public LaserMode LaserMode { get; set; } = LaserMode.Normal;
        public int LaserPower { get; set; } = 0;

        /// <summary>
        /// The two booleans are filled from separate commands. GetCommandValue sends each one with
        /// SetValue01, so it goes out as 0 or 1.
        /// </summary>
        public bool ConstantBrightness { get; set; } = false;
        public bool ConstantBrightnessState { get; set; } = false;
        public int ConstantBrightnessTarget { get; set; } = 0;

        /// <summary>
        /// This value travels under ProjectorCommand.OSDLanguage in both directions and is sent as
        /// its integer enum value.
        /// </summary>
        public OSDLanguageUFT OSDLanguageUFT { get; set; }= OSDLanguageUFT.English;

        /// <summary>
        /// These hold the text of the SoftwareVersion, SoftwareVersion1 and SoftwareVersion2
        /// responses and are echoed back unchanged.
        /// </summary>
        public string SoftwareVersion { get; set; } = string.Empty;
        public string SoftwareVer1 { get; set; } = string.Empty;
        public string SoftwareVer2 { get; set; } = string.Empty;

        /// <summary>
        /// Both are exchanged as integer enum values. They start at Range100to240V and Normal until
        /// a response or InitVirtualProjector changes them.
        /// </summary>
        public ACVoltage ACVoltage { get; set; } = ACVoltage.Range100to240V;
        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Normal;

        // Laser info
        public string LaserPowerInfo { get; set; }= string.Empty;
        /// <summary>
        /// These readings stay as the text received and are never parsed into numbers. PowerInTemp
        /// maps to PowerInTemperature. Pump1Speed and Pump2Speed map to WaterPumpSpeed and
        /// WaterPumpSpeed2.
        /// </summary>
        public string PowerInTemp { get; set; }= string.Empty;
        public string Pump1Speed { get; set; }= string.Empty;
        public string Pump2Speed { get; set; }= string.Empty;
        public string LaserHours { get; set; }= string.Empty;
        public string TotalHours { get; set; }= string.Empty;

        /// <summary>
        /// Both come from device responses: ErrorStatus as a cast enum and ErrorCode as an integer.
        /// GetCommandValue sends both back as integers.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }= ErrorStatus.None;
        public int ErrorCode { get; set; } = 0;

        // Calibration LaserDAC values

        public bool LaserCalibEnable { get; set; } = false;
        /// <summary>
        /// Neither command method handles these calibration values. In this code they change only
        /// through ProjectorBackupFile.ReadSettings and are saved by WriteSettings.
        /// </summary>
        public int LaserCalibRed { get; set; } = 0;
        public int LaserCalibGreen { get; set; } = 0;
        public int LaserCalibBlue { get; set; } = 0;
        public int LaserDACBitSize { get; set; } = 0;
        /// <summary>
        /// Three integers that the backup file saves and restores as one array parameter.
        /// </summary>
        public int[] LaserStringSize { get; set;} = new int[3];


        #endregion

        #region Constructor

        /// <summary>
        /// Both constructors call InitModel with the same model type. The second one first gives
        /// the projector information to the base constructor.
        /// </summary>
        public Projector() {
            InitModel(ModelType.SatelliteMLS20000);
        }
        public Projector(ProjectorInformation information) :base(information) {
            InitModel (ModelType.SatelliteMLS20000);
        }

        #endregion

        # region Base Class Overrides

        // Initialize a virtual projector for testing
        public override void InitVirtualProjector()
        {
            // Sets fixed sample values so a virtual projector has data to return for its info and
            // LAN commands. The chained assignment gives TotalHours and LaserHours the same
            // string.
            AltitudeInfo = AltitudeInfo.Altitude1;

            LaserPowerInfo = "laser power..";
            PowerInTemp = "60";
            Pump1Speed = "12";
            Pump2Speed = "24";
            TotalHours = LaserHours = "123456789";

            // The LAN fields belong to the base class. LanGateway and LanDNS are left as they
            // were.
            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";
        }

        #endregion

        #region Groups Interface

        void IGroupProjector.SetGroup3DEnable(bool enabled) { }
        
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) {
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupInput parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupGamma parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupGamut parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter) { 
            switch (parameter) {
            }
        }
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) 
        {
            switch (parameter) {
            }
            return -1;
        }

        #endregion

        #region Parameter Command Methods

        /// <summary>
        /// Copies the packet's value into the property selected by dat.Command. It returns false
        /// for a null packet or for an unknown command that is not an action, and true otherwise.
        /// Action commands return true and change nothing.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat) {
            if (dat == null) { return false; }
            // Clears earlier parse state so that any error recorded by the Get*Value calls belongs
            // to this packet. The return value shows only whether the command was recognised, not
            // whether parsing succeeded.
            dat.ResetParseError();
            bool result = true;

            switch (dat.Command) {
                //LASER 
                case ProjectorCommand.ColorTarget:
                    dat.GetIntegerValues (ColorTarget,COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserMode:
                    LaserMode = (LaserMode) dat.GetEnumValue(typeof(LaserMode), false);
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


                // SETUP
                case ProjectorCommand.OSDLanguage:
                    // The OSDLanguage command sets OSDLanguageUFT. No property here is named
                    // OSDLanguage.
                    OSDLanguageUFT = (OSDLanguageUFT)dat.GetEnumValue(typeof(OSDLanguageUFT), false);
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
                case ProjectorCommand.LanGateway:
                    LanGateway= dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDNS:
                    LanDNS= dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion:
                    SoftwareVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion1:
                    SoftwareVer1 = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    SoftwareVer2= dat.GetStringValue();
                    break;
                case ProjectorCommand.ACVoltage:
                    ACVoltage= (ACVoltage)dat.GetEnumValue(typeof(ACVoltage), false);
                    break;
                case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo= (AltitudeInfo)dat.GetEnumValue(typeof(AltitudeInfo), false);
                    break;

                // INFO
                case ProjectorCommand.TotalHours:
                    TotalHours = dat.GetStringValue();
                    break;

                case ProjectorCommand.LaserHours:
                    LaserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    LaserPowerInfo= dat.GetStringValue();
                    break;
                case ProjectorCommand.PowerInTemperature:
                    PowerInTemp= dat.GetStringValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    Pump1Speed= dat.GetStringValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed2:
                    Pump2Speed= dat.GetStringValue();
                    break;

                case ProjectorCommand.PictureMute:
                    // Setting PictureMute writes Shutter. Setting Power goes through the hiding
                    // setter above, so a Power response also runs UpdateStatus(null).
                    PictureMute= dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ErrorStatus:
                    ErrorStatus= (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode= dat.GetIntegerValue();
                    break;
                
                // Any unlisted command leaves the state unchanged. Actions count as handled and
                // return true; anything else returns false.
                default:
                    // Check for action commands that we don't care about anyway
                    if (ProjectorCommands.IsAction(dat.Command))
                        break;
                    
                    // Handle more unexpected commands
                    result =false;
                    break;
            }
            return result;
        }



        // Copy a virtual projector property into a DataPacket
        public override bool GetCommandValue(DataPacket packet)
        {
            // Puts the cached property value for packet.Command into the packet. Booleans mostly
            // go through SetValue01, enums are cast to int, and arrays are passed whole.
            // CreateWritePackets relies on this to fill outgoing packets.
            if (packet == null) { return false; }
            packet.ResetParseError ();
            bool result = true;

            switch (packet.Command) { 
                //LASER 
                case ProjectorCommand.ColorTarget:
                    packet.SetValue (ColorTarget);
                    break;
                case ProjectorCommand.ColorSensor:
                    packet.SetValue(ColorSensor);
                    break;
                case ProjectorCommand.ColorSensorType:
                    packet.SetValue(ColorSensorType);
                    break;
                    case ProjectorCommand.PictureMute:
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.Power:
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

                // SETUP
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

                // These three come from the base class. SetCommandValue has no case for them, so a
                // response for any of them makes it return false without changing anything.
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

                // INFO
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
                    // Check for action commands that we don't care about anyway
                    if (ProjectorCommands.IsAction(packet.Command))
                        break;

                    // Handle more unexpected commands
                    if (!IsVirtualProjector) {
                        // Debug.Assert fires only in DEBUG builds. Marking the command as Unknown
                        // is how CreateWritePackets knows to drop the packet. A virtual projector
                        // skips both steps, so its packet keeps its command and only the false
                        // result shows the miss.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Unknown;
                    }
                    result = false;
                    break;
            }
            return result;
        }

        #endregion
        #region Read/Write Methods

        /// <summary>
        /// Only a response that exists, is a data packet and is not an error is applied to the
        /// properties. This happens before base.OnCommandSent runs, so the values are already
        /// updated by then.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e) {

            if (e != null && e.Response != null && e.Response.IsDataPacket && !e.Response.IsError)
                SetCommandValue(e.Response);
                  
            base.OnCommandSent(sender, e);
        }
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category) {

            List<ProjectorCommand> result = null;

            result = ProjectorParameters.GetParameters(category);
            return result;
        }
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one read packet for each requested command, in order, and skips those whose
        /// ParameterInfo is WriteOnly. For example, [Power, LaserPower] gives two packets if
        /// neither is write-only. A command missing from ProjectorParameters.Parameters throws
        /// KeyNotFoundException from the dictionary indexer.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            var list = new List<DataPacket>();
            for (var i=0; i < parameters.Length; i++) {
                var parameter = ProjectorParameters.Parameters[parameters[i]];
                if (!parameter.WriteOnly) {
                    list.Add (new DataPacket (parameter.Command, MAC));
                }
            }
            return list.ToArray();
        }
        /// <summary>
        /// Builds write packets filled from the current property values. A read-only parameter
        /// trips a debug assert and is left out. A packet that GetCommandValue marks as Unknown is
        /// also dropped, so the result can be shorter than the input. A command missing from the
        /// dictionary throws, just as in CreateReadPackets.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters) {

            var list = new List<DataPacket>();
            for (var i = 0; i < parameters.Length; i++) {
                var parameter = ProjectorParameters.Parameters[parameters[i]];
                if (parameter.ReadOnly) {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + parameter.Command.ToString());
                } else {
                    var packet = new DataPacket(parameter.Command, MAC);
                     GetCommandValue(packet);
                    if (packet.Command != ProjectorCommand.Unknown)
                        list.Add(packet);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Uses the ProjectorBackupFile in this namespace, which overrides WriteSettings and
        /// ReadSettings for this model's laser and colour fields.
        /// </summary>
        public override void SaveSettings (string fileName)
        {
            var backup = new ProjectorBackupFile (fileName);
            backup.SaveSettings(this);
        }
        public override void RestoreSettings (string fileName)
        {
            var backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Copies Power and Shutter from the status. The Power assignment uses the hiding setter,
        /// so it calls UpdateStatus(null) before Shutter is set.
        /// </summary>
        protected override void GetStatusSettings (ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Misc Helper Methods

        // Gets the current internal status for the projector from the cached settings.
        public char GetStatus () {
            // The status character depends only on the cached Power value. Shutter, errors and
            // laser state play no part in it.
            return ProjectorStatusMLS.GetMLSStatus (Power);     
        }

        #endregion
        #region Interface Implementations
        /// <summary>
        /// These return fixed values for this model: it is an MLS source, has a router installed
        /// and does not support blanking.
        /// </summary>
        public override bool IsMLSSourceProjector {
            get {
                return true;
            }
        }
        public override bool SupportsBlanking {
            get {
                return false;
            }
        }
        public override bool HasRouterInstalled {
            get {
                return true;
            }
        }
        #endregion
    }
}
