/*
 * Models a controller unit that tracks up to eight components and exposes its own laser, network
 * and power settings as parameters. Replies reach OnCommandSent and go to SetCommandValue, which
 * stores values in properties, sends status strings to UpdateProjectorStatus and sends
 * component-list replies to CreateProjectorFromProbe. GetCommandValue works the other way, filling
 * packets from the properties. The statusHelper status and the eight-slot ComponentMacList are
 * shared by these paths. A changed status raises PropertyUpdateEventHandler, announces removal
 * with the current MAC list and reads the component list again, one packet per component index
 * carried in CmdExt.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;

namespace DRATEREX.Projector.Model.SatelliteInsightController
{
    //
    // Projector parameters and defaults
    //
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IMLSCntrl
    {
        private static readonly DPLogger log = DPLogger.GetLogger("SatelliteInsightController");

        /// <summary>
        /// Handlers receive the command that changed, not the new value; they read the value back
        /// from the projector.
        /// </summary>
        public delegate void PropertyEventHandler(ProjectorCommand cmd);

        /// <summary>
        /// Raised only from UpdateProjectorStatus, with CommandComponentDataUpdate, and only when
        /// the status helper reports that the status string actually changed.
        /// </summary>
        public event PropertyEventHandler PropertyUpdateEventHandler;
        //
        // Status returns by all components.
        //
        private void SetPower(bool p)
        {
            // An unchanged value returns at once, so repeated power reports do not reset component
            // status or send removal notices again.
            if (Power == p)
                return;
            Power = p;
            // A virtual projector host keeps the new value but skips logging and the status
            // refresh below.
            if (IsVirtualProjectorHost)
                return;
            log.Debug($"Power on={p}");
            UpdateStatus(null);
        }
        public override void UpdateStatus(EventArgs e = null)
        {
            // The base update runs first, and it also runs on a virtual host, which returns right
            // after it.
            base.UpdateStatus(e);
            if (IsVirtualProjectorHost)
                return;
            // When the unit is off or inactive, its components can no longer be reached: stored
            // component status is cleared and a removal notice goes out with the current MAC
            // slots.
            if (!Power || !IsActive)
            {
                statusHelper.ResetStatus();
                OnMLSProjectorRemove(ProjectorCommand.CommandComponentDataUpdate, ComponentMacList);
            }
        }
        //
        // Properties
        // 
        public int LaserPower { get; set; } = 0;
        /// <summary>
        /// Kept as text exactly as reported and sent back unchanged.
        /// </summary>
        public string LaserHours { get; set; } = string.Empty;
        public string RouterVersion { get; set; } = string.Empty;
        public string SoftwareVersion { get; set; } = string.Empty;
        /// <summary>
        /// Holds the enum value given by DataPacket.GetEnum and is sent back as its int value.
        /// </summary>
        public LaserPreset LaserPreset { get; set; } = default(LaserPreset);
        public int LaserCalibRed { get; set; } = 0;
        public int LaserCalibGreen { get; set; } = 0;
        public int LaserCalibBlue { get; set; } = 0;
       // 
        protected ProjectorStatusHelperMLS statusHelper = new ProjectorStatusHelperMLS();
        /// <summary>
        /// Set only by GetInventoryProbe from the packet's CmdExt, and stays '0' until the first
        /// locally answered probe.
        /// </summary>
        public char ProbeComp { get; private set; } = '0';

        // holds the mac of all components for LWP when forwarded to controller exe
        protected string[] ComponentMacList = new string[8];
        //
        // Current active projector Information
        //
        public string InventoryProbe { get; set; } = string.Empty;
        //
        // Constructors.
        //       
        public Projector()
        {
            // Init runs before the model setup, so all eight MAC slots hold empty strings rather
            // than null from the start.
            Init();
            this.InitModel(ModelType.SatelliteInsightController);
        }
        public Projector(ProjectorInformation information) : base(information)
        {
            Init();
            this.InitModel(ModelType.SatelliteInsightController);
        }
        private void Init()
        {
            // Slots are filled later only through UpdateComponentMac; until then a removal notice
            // carries empty strings for unknown components.
            for (int i = 0; i < ComponentMacList.Length; i++)
                ComponentMacList[i] = string.Empty;
        }

        public override void InitVirtualProjector()
        {
            // Sample probe data is seeded from this unit's MAC and serial, so the virtual
            // components it reports are tied to this unit.
            statusHelper.SetSampleProbeInfo(MAC, SerialNo);
            LanIP= "203.0.113.120";
            LanSubnet = "255.255.255.0";
            // The setter hands this string to statusHelper.VirtualUpdateStatus, so the change
            // raises no update event and sends no removal notice.
            InventoryStatus = "95430000";
            DiscoveryHeaderType = ProjectorInformation.DiscoveryHeaderType.Update;
        }

        /// <summary>
        /// Answers a component-list read locally: CmdExt selects a component status character, a
        /// sample ProjectorInformation is built from it and its ToStringPR text becomes the reply.
        /// It is called only from GetCommandValue, which then copies InventoryProbe into the
        /// packet.
        /// </summary>
        private void GetInventoryProbe(DataPacket dp)
        {
            if (dp == null)
                return;

            ProbeComp = statusHelper.GetProbeStatusChar(dp.CmdExt);
            ProjectorInformation pi = statusHelper.CreateSampleProbeStatus(ProbeComp, ModelType);
            string msg = pi.ToStringPR();

            // A ModelID of -1 means no component sits at that position; the packet is flagged as a
            // command error and the reply text becomes the Nack message.
            if ((int)pi.ModelID == -1)
            {
                dp.Error = DataPacket.PacketError.CommandError;
                msg = "Nack no component";
            }
            else if(IsVirtualProjectorHost)
            {
                // On a virtual host a component that was found is kept by the status helper, so
                // later lookups can return it.
                statusHelper.HoldMLSComponentProjector(pi);
            }
            InventoryProbe = msg;
            log.Debug($"GetInventoryProbe cmd={dp.Command} ProbeComp={ProbeComp} ");
            log.Debug($"InventoryProbe={InventoryProbe} ");
        }
        public int InventoryCount { get; set; } = 0;

        public int InventoryActive { get; set; } = 0;
        public string InventoryName { get; set; } = default;
        //           
        public string InventoryStatus
        {
            // Reads come straight from the status helper, so the value always matches what
            // UpdateProjectorStatus last accepted.
            get { return statusHelper.Status; }
            set { statusHelper.VirtualUpdateStatus(value); }
        }
        private void UpdateProjectorStatus(string  istatus)
        {
            // The helper returns true only on a real change; an identical status string therefore
            // triggers no event, no removal notice and no new read.
            if(statusHelper.UpdateStatus(istatus))
            {
                PropertyUpdateEventHandler?.Invoke(ProjectorCommand.CommandComponentDataUpdate);
                OnMLSProjectorRemove(ProjectorCommand.CommandComponentDataUpdate, ComponentMacList);
                // After the notice, the component list is read again so the components are rebuilt
                // from the new status.
                ReadVariableParameter(ProjectorCommand.CommandComponentList);
            }
        }
        //
        // Virtual projector setup
        //       
        protected override DataPacket[] CreateVariableCmdReadPackets(ProjectorCommand cmd)
        {
           // Only the component list and the inventory name are read per component; for any other
           // command this returns null.
           switch (cmd)
           {
                case ProjectorCommand.CommandComponentList:
                case ProjectorCommand.InventoryName:
                    return CreateStatusDataPacket(cmd);
           }
           return null;
        }
        internal DataPacket[] CreateStatusDataPacket(ProjectorCommand cmd)
        {
            // The result is null, not an empty array, when there are no status positions.
            ProjectorStatusMLS.StatusPos[] pos = statusHelper.CompStatus;
            if (pos == null || pos.Length == 0)
                return null;
            DataPacket[] packs = new DataPacket[pos.Length];
            int i = 0;
            // One packet per position, with the index in CmdExt. For example, positions with idx 0
            // and 3 give two packets whose CmdExt is "0" and "3". OnCommandSent later copies that
            // CmdExt onto the reply.
            foreach (ProjectorStatusMLS.StatusPos p in pos)
            {
                string idx = p.idx.ToString();
                // This is the command to get the inventory information.  Here we use the commandext for passing around the idx value
                packs[i++] = new DataPacket(cmd, MAC) { CmdExt = idx };
            }
            return packs;
        }
        internal void UpdateComponentMac(int idx, string mac)
        {
            log.Debug($"UpdateComponentMac idx={idx} mac={mac}");
            // An index outside 0..7 is logged and then ignored. A null MAC is stored as an empty
            // string, and the MAC is trimmed, so " AB " stored at idx 2 becomes "AB".
            if (idx >= 0 && idx < 8)
            {
                if (mac == null)
                    mac = string.Empty;
                mac = mac.Trim();
                ComponentMacList[idx] = mac;
            }
        }
        // 
        // Current active projector
        // 
        internal void CreateProjectorFromProbe(DataPacket  dat)
        {
            if (dat == null)
                return;

            // A CmdExt that is not a number is logged and dropped; a number outside 0..7 is
            // dropped without a log.
            if(!int.TryParse(dat.CmdExt, out int idx))
            {
                log.Warn($"CreateProjectorFromProbe index={dat.CmdExt}");
                return;
            }
            if (idx < 0 || idx >= 8)
                return;
            // The reply text is stored before any error checks, so an error reply still replaces
            // InventoryProbe.
            InventoryProbe = dat.Message;
            char c = '0';
            string m = string.Empty;
            ProjectorInformation info = null;

            // For an error reply, info stays null, so nothing beyond the stored text happens.
            if(!dat.IsError)
            {              
                c = statusHelper.GetProbeStatusChar(idx);
                info = ProjectorInformation.FromComponentMessage(InventoryProbe);
                // Unparsed (ERROR) replies are rejected here, before the MAC is recorded or the
                // controller flag is set.
                if (info.ProtocolType == ProjectorInformation.DiscoveryProtocolType.ERROR)
                {
                    log.Error($"Probe -> : {InventoryProbe}");
                    return;
                }
                // Marks the component as belonging to this controller and records its MAC in the
                // matching slot before the update is raised.
                info.InMLSController = true;
                m = info.MAC;
                UpdateComponentMac(idx, m);
            }
            if (info != null)
            {
                ProjectorStatusMLS.StatusPos sp = new ProjectorStatusMLS.StatusPos() { idx = idx, comp = c, mac = m };
                // The position and status character go onto the information object before
                // subscribers receive it.
                info.SetMLSStatusPos(idx, c);
                OnMLSProjectorDataUpdate(ProjectorCommand.CommandComponentList, info);
            }
        }
        // Group Parameters 
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // view as a non 3D
        }
        /// <summary>
        /// Each group setter below ignores its value, and each getter returns -1, whatever the
        /// group parameter type.
        /// </summary>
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
        //
        // Commands dispatch to projector
        //
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is reported as not handled.
            if (dat == null)
                return false;

            // Parse errors are reset first, so errors left from earlier use of the packet do not
            // affect reads here.
            dat.ResetParseError();
            // True for any command handled in the switch or any action; false only for commands
            // this model does not know.
            bool singlecmd = true;    // flag when this will be sent as a single command

            switch (dat.Command)
            {
                case ProjectorCommand.PicMute:
                case ProjectorCommand.Shutter:
                    // PicMute and Shutter share one state, so setting either one changes both.
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    // Goes through SetPower, so a change also refreshes status and may clear the
                    // component list.
                    SetPower(dat.GetBoolValue());
                    break;
                case ProjectorCommand.SoftwareVersion:
                    SoftwareVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.InventoryCount:
                    InventoryCount = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.CommandComponentDataUpdate:
                    // A status string changes the component set, not just a property; see
                    // UpdateProjectorStatus.
                    UpdateProjectorStatus(dat.GetStringValue());
                    break;
                case ProjectorCommand.InventoryActive:
                    InventoryActive = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.CommandComponentList:
                    // Needs CmdExt to hold the component slot; without it the reply is dropped.
                    CreateProjectorFromProbe(dat);
                    break;
                case ProjectorCommand.InventoryName:
                    InventoryName = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserPower:
                    LaserPower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserHours:
                    LaserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserPreset:
                    // GetEnum returns an object that is cast to LaserPreset here.
                    LaserPreset = (LaserPreset)dat.GetEnum(typeof(LaserPreset));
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
                default:
                    // Actions carry no stored value but still count as handled.
                    if (ProjectorCommands.IsAction(dat.Command))
                    { 
                        break; 
                    }
                    singlecmd = false;
                    break;
            }
            return singlecmd;
        }
        //
        // Commands retrieved from projector
        //
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            // Same return rule as SetCommandValue: false only for unknown commands.
            bool singlecmd = true;    // flag when this will be sent as a single command
            packet.ResetParseError();

            switch (packet.Command)
            {
                case ProjectorCommand.PicMute:
                case ProjectorCommand.Shutter:
                    packet.SetValue(Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;
                case ProjectorCommand.InventoryCount:
                    packet.SetValue(InventoryCount);
                    break;
                case ProjectorCommand.CommandComponentDataUpdate:
                    packet.SetValue(InventoryStatus);
                    break;
                case ProjectorCommand.InventoryActive:
                    packet.SetValue(InventoryActive);
                    break;
                case ProjectorCommand.CommandComponentList:
                    // The reply is built locally from the CmdExt index and may set a command error
                    // on the packet before the value is copied in.
                    GetInventoryProbe(packet);
                    packet.SetValue(InventoryProbe);
                    break;
                case ProjectorCommand.InventoryName:
                    packet.SetValue(InventoryName);
                    break;
                // The trigger and LanMac commands count as handled, but no value is set in the
                // packet.
                case ProjectorCommand.PROJ_LASER_TRIGGER:
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
                case ProjectorCommand.LaserPreset:
                    // Sent as the enum's int value, the same form SetCommandValue reads back with
                    // GetEnum.
                    packet.SetValue((int)LaserPreset);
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
                case ProjectorCommand.LanMac:
                    break;
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    // error no match for command
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.None;
                    }
                    singlecmd = false;
                    break;
            }
            return singlecmd;
        }

        //
        // State management
        //
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Component-list replies are applied even when they carry an error, so
            // CreateProjectorFromProbe can store the reply text. The request's CmdExt is copied
            // first, because it holds the slot index. Other replies are applied only when they
            // carry no error.
            if (e != null && e.Response != null && e.Response.IsDataPacket)
            {
                if(e.Command.Command == ProjectorCommand.CommandComponentList)
                {
                    e.Response.CmdExt = e.Command.CmdExt;
                    SetCommandValue(e.Response);
                }
                else if (!e.Response.IsError)
                {
                    SetCommandValue(e.Response);
                }
            }
            // The base handler always runs, after the reply has been applied, even for null or
            // non-data events.
            base.OnCommandSent(sender, e);
        }
        //
        // Projector Content Manager Dispatches
        //
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
           List<ProjectorCommand> list = null;
            switch (category)
            {
                // The Inventory category uses a fixed list of four. It leaves out
                // CommandComponentList and InventoryName, which are read per component instead.
                // Every other category comes from the parameter table.
                case CommandCategory.Inventory:
                    list = new List<ProjectorCommand> { ProjectorCommand.Power, ProjectorCommand.InventoryCount, ProjectorCommand.CommandComponentDataUpdate, ProjectorCommand.InventoryActive };
                    break;
                default:
                    list = ProjectorParameters.GetParameters(category);
                    break;
            }
            return list;
        }
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> datas = new List<DataPacket>();

            // A null command list gives an empty array, not null.
            if (parameters == null)
                return datas.ToArray();

            Dictionary<ProjectorCommand, ParameterInfo> dictionary = GetParameterDictionary();
            foreach (ProjectorCommand cmd in parameters)
            {
                // Write-only entries are skipped, and commands missing from the table are logged
                // and skipped, so the result can be shorter than the input.
                if (dictionary != null && dictionary.TryGetValue(cmd, out ParameterInfo pi))
                {
                    if (!pi.WriteOnly)
                    {
                        DataPacket dp = new DataPacket(pi.Command, MAC);
                        datas.Add(dp);
                    }
                }
                else
                    log.Warn("Missing Parameter");
            }
            return datas.ToArray();
        }
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> datas = new List<DataPacket>();
            // Each command must be in the parameter table, because the dictionary indexer throws
            // for missing keys.
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];     // Get Parameter display info

                // A read-only command asserts in debug builds and is left out of the result.
                if (pi.ReadOnly)
                {
                    // We should never get here
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pi.Command.ToString());
                }
                else
                {
                    DataPacket dp = new DataPacket(pi.Command, MAC);
                    log.Debug("CreateWritePackets command : " + pi.Command.ToString());
                    // The packet takes its value from the current property through
                    // GetCommandValue; packets whose command it changed to None are dropped.
                    GetCommandValue(dp);
                    if (dp.Command != ProjectorCommand.None)
                        datas.Add(dp);
                }
            }
            return datas.ToArray();
        }
        //
        // Settings
        //
        public override void SaveSettings(string fileName)
        {
            // Saving and restoring go through the model's own ProjectorBackupFile, which is built
            // with the given file name.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }
        //
        // Special capabilities for this model
        // 
        public override bool IsMLSController
        {
            get { return true; }
        }
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Power goes through SetPower, so a status poll that finds the unit off also clears
            // its components.
            SetPower(status.Power);
            Shutter = status.Shutter;
        }
        public override bool SupportsBlanking
        {
           get { return false; }
        }
        public override bool HasRouterInstalled
        {
           get { return true; }
        }
        /// <summary>
        /// Only the status helper's set of held components is searched; this method keeps no other
        /// list.
        /// </summary>
        public override DRATEREX.Projector.Projector FindInMLSControllerGroup(string compID)
        {
            return statusHelper.FindMLSGroupProjector(compID);
        }
        /// <summary>
        /// Gives IMLSCntrl callers the base connection and information without exposing the rest of
        /// the projector.
        /// </summary>
        public ClientBase CntrlConnection
        { get { return Connection; } }

        public ProjectorInformation CntrlProjectorInformation
        {  get { return Information; } }
    }
}
