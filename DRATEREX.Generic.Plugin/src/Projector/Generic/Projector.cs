/*
 * Drives a projector whose parameters come from a plugin archive stored on the device itself.
 * Reading the Information category sends CheckCanHostPlugin. A "true" reply leads to PluginReceive
 * 1, and a "1" reply starts a TFTP download of plugins.zip. The extracted files fill Pages,
 * CustomTypes, ParameterMappings, Conditions and Parameters, and then PagesCompleted is raised.
 * Every other successful reply is parsed into the shared Values dictionary, keyed by '*' plus the
 * parameter name, which the data properties and the Power and Shutter write packets read back.
 * Packets carry a text parameter format taken from the loaded mappings or from a built-in default,
 * not a fixed command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using DRATEREX.Creator.Backend;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Generic
{
    /// <summary>
    /// Group operations, blanking, lamp compensation and 3D are reported as unsupported here; the
    /// generic behaviour lives in the packet builders and in the plugin handlers.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IBlankingMask, IDisposable
    {
        #region Variables

        // Projector
        private int _tcgdCount = 0;
        /// <summary>
        /// Buffers sized by the table constants: eight MCGD entries, fourteen for each TCGD table
        /// and twelve for the CSC matrix. Init allocates them again on every construction.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private float[] _cscMatrix;

        // Plugin
        TftpController _tftp;

        // Destruct
        private bool _disposed = false;

        #endregion
        #region Declarations

        /// <summary>
        /// Loaded from the plugin archive in Tftp_DownloadTransferComplete and null until then.
        /// While it is null, BeginReadPanelSettings returns false and CreateWritePackets returns an
        /// empty array.
        /// </summary>
        public ProjectorPageList Pages;
        public ProjectorCustomTypeList CustomTypes;
        /// <summary>
        /// When this is null, or when the single mapping a builder needs is null, the packet
        /// builders fall back to a fixed format such as "*power".
        /// </summary>
        public ProjectorParameterMappings ParameterMappings;
        public ProjectorConditionList Conditions;
        public ParameterList Parameters;
        /// <summary>
        /// Page ids already read on this connection; BeginReadPanelSettings adds to it and
        /// RefreshPanelSettings removes from it.
        /// </summary>
        private List<int> _readTaskPaneCache = new List<int>();

        private const int UDP_SEND_TIMEOUT = 5000;
        private const int WARP_IP_PORTNO = 8000;
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// The data properties return zero-filled arrays of these lengths when no reply has been
        /// stored for their format.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        // Events
        public event EventHandler UnknownProjector;
        public event EventHandler MessageReceived;
        /// <summary>
        /// Raised with this projector's MAC once the plugin files have been loaded into the lists
        /// above.
        /// </summary>
        public event EventHandler<PageListCompletedEventArgs> PagesCompleted;

        /// <summary>
        /// Latest reply value per parameter. For example, the reply "ack *power = on" stores "on"
        /// under "*power". The shown code only adds or overwrites entries.
        /// </summary>
        public Dictionary<string, string> Values = new Dictionary<string, string>();

        #endregion
        #region Constructors

        /// <summary>
        /// Deletes the temp folder recursively after Init, so a new default instance does not start
        /// with leftover plugin files.
        /// </summary>
        public Projector()
            : base()
        {
            Init();

            // Delete Plugin Folder
            if (Directory.Exists(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER))
            {
                Directory.Delete(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, true);
            }
        }

        /// <summary>
        /// Resets the read cache and the reply dictionary, then lets Init set the Generic names
        /// before the model id replaces them.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            _readTaskPaneCache = new List<int>();
            Values = new Dictionary<string, string>();

            Init();

            // Must follow Init, which would otherwise overwrite these with the Generic defaults.
            ModelName = information.ModelID.ToString();
            ModelType = information.ModelID;
            ProjectorName = ModelName;

            // Zeroed tables that CreateWritePackets formats until real values are assigned.
            _tcgdCount = 0;
            GenericMcgdData = new float[MCGD_TABLE_SIZE];
            GenericTcgd1Data = new float[TCGD_TABLE_SIZE];
            GenericTcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion
        #region Initiators / Destructors

        /// <summary>
        /// Sets the Generic identity and allocates the local tables; both constructors call it
        /// before applying their own values.
        /// </summary>
        private void Init()
        {
            ModelName = ModelType.Generic.ToString();
            ModelType = ModelType.Generic;
            ProjectorName = "Generic";

            _mcgdData     = new float[MCGD_TABLE_SIZE];
            _tcgd1Data    = new float[TCGD_TABLE_SIZE];
            _tcgd2Data    = new float[TCGD_TABLE_SIZE];
            _cscMatrix    = new float[CSC_TABLE_SIZE];
        }

        #region IDisposable Implemetation

        /// <summary>
        /// Explicit release path; it runs the cleanup in Dispose(bool) with disposing true.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion

        #region Destructor and Dispose(bool disposing) methods

        /// <summary>
        /// This is the overridden destructor of the Dispose Pattern.
        /// </summary>
        ~Projector()
        {
            Dispose(false);   // Dispose with disposing = False says dont touch the managed resources.
        }
        /// <summary>
        /// Releases any resources encapsulated by this object.
        /// Disposing = True :
        ///     likely to be called from user code: either directly or implicitly from a using(x) { .... } block.
        ///     in this case it IS OK to touch managed resources.
        /// Disposing = False:
        ///     If this is called from a destructor then the managed resources are unreliable as they may have
        ///     already been destroyed by the garbage collecter and should not be touched.
        /// </summary>
        /// <param name="disposing">
        /// True - if this method was called from using block or client code.
        /// False - if this method was called from the destructor.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only the first explicit dispose does any work. A call from the finalizer (disposing
            // false) does nothing here, and SuppressFinalize keeps the finalizer from running
            // after an explicit dispose.
            if (disposing == true && _disposed == false)
            {
                // Call this when finished with object in order to remove the temp folder in use
                try
                {
                    // Empties the folder but leaves the folder itself. If the folder is missing,
                    // GetFiles throws, and the empty catch swallows that exception.
                    RemoveTempFolder(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER);
                }
                catch { }

                //
                // Finally, set our state var. to disposed state = True so that our destructor (Finalize IL code) wont run.
                //

                _disposed = true;
                GC.SuppressFinalize( this );    // Suppress finalization of this instance as no longer required.
            }
        }
        #endregion

        #endregion
        #region Groups

        /// <summary>
        /// Group operations are not supported: each setter ignores its argument and each getter
        /// returns -1.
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
        #region Properties

        /// <summary>
        /// Copied from the matching plugin entry in Tftp_DownloadTransferComplete; it stays zero
        /// until a plugin has loaded.
        /// </summary>
        public int TcgdCount
        {
            get { return _tcgdCount; }
        }

        /// <summary>
        /// Parses the stored reply for the MCGD format as comma-separated floats, so the array
        /// length follows the reply and not MCGD_TABLE_SIZE. Without a stored reply, an eight-entry
        /// array of zeros is returned.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                if (Values.ContainsKey(McgdDataParameterFormat))
                {
                    return Array.ConvertAll(Values[McgdDataParameterFormat].Split(','), float.Parse);
                }

                return new float[MCGD_TABLE_SIZE];
            }
        }

        /// <summary>
        /// Same parsing as McgdData, keyed by the TCGD1 format, with a fourteen-entry zero array as
        /// the fallback.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                if (Values.ContainsKey(Tcgd1DataParameterFormat))
                {
                    return Array.ConvertAll(Values[Tcgd1DataParameterFormat].Split(','), float.Parse);
                }

                return new float[TCGD_TABLE_SIZE];
            }
        }

        /// <summary>
        /// Same parsing as McgdData, keyed by the TCGD2 format, with a fourteen-entry zero array as
        /// the fallback.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                if (Values.ContainsKey(Tcgd2DataParameterFormat))
                {
                    return Array.ConvertAll(Values[Tcgd2DataParameterFormat].Split(','), float.Parse);
                }

                return new float[TCGD_TABLE_SIZE];
            }
        }

        #endregion
        #region DataHandling

        /// <summary>
        /// Handles the plugin handshake replies and sends every other successful reply to
        /// AddResponseToHash. Error replies and non-data packets skip this handling but still reach
        /// the base handler.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    case ProjectorCommand.CheckCanHostPlugin:
                        // "true" means the projector can host a plugin, so it is asked to hand one
                        // over (value 1). Any other value raises UnknownProjector.
                        if ((e.Response.Value.Equals("true")))
                        {
                            BeginSendCommand(ProjectorCommand.PluginReceive, 1);
                        }
                        else
                        {
                            if (UnknownProjector != null)
                                UnknownProjector(this, new EventArgs());
                        }
                        break;

                    case ProjectorCommand.PluginReceive:
                        // "1" starts the TFTP download. Any other value unhooks and drops the
                        // current TFTP controller.
                        bool plugin = e.Response.Value.Equals("1");

                        if (plugin == true)
                        {
                            BeginGetPlugins();
                        }
                        else
                        {
                            EndGetPlugins();
                        }
                        break;

                    default:
                        
                        // Any reply to a generic format query or write lands here and is stored in
                        // Values.
                        AddResponseToHash(e.Response.Message);

                        break;
                }    
            }

            // Runs for every reply, including errors and the handshake commands, so base
            // processing is never skipped.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Splits a reply into a status token, a key and a value, then stores the value under '*'
        /// plus the key.
        /// </summary>
        private void AddResponseToHash(string response)
        {
            // Every listed delimiter separates tokens. For example, "ack *power = on" gives the
            // tokens "ack", "power" and "on".
            string[] values = response.Trim().Split(new char[] { '!', '*', '&', '?', '=', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // A UDP reply starts with "&<mac>" before the ack (DataPacket.UdpResponseToCommand).
            int index = response.Trim().StartsWith("&") ? 1 : 0;

            // The first token after the optional MAC is the status.
            string part = values[index++];

            // A reply whose status is not "ack" and that has exactly three tokens is dropped.
            // Otherwise the next token is taken as the key.
            if (String.Compare(part, "ack", StringComparison.OrdinalIgnoreCase) != 0)
            {
                if (values.Length == 3)
                {
                    return;
                }
            }

            // The remaining tokens are joined with single spaces. For example, "ack *name = Left
            // Wall" gives the key "name" and the value "Left Wall"; delimiter characters inside a
            // value are lost.
            part = values[index++];

            string value = string.Empty;

            for (int i = index; i < values.Length; i++)
            {
                value += values[i] + " ";
            }

            // Removes the trailing space that the join loop leaves.
            value = value.Trim();

            // Add the delimiter to the key.
            string key = "*" + part;

            // A repeated key overwrites the older value, so Values holds only the latest reply per
            // parameter.
            if (Values.ContainsKey(key))
            {
                Values[key] = value;
            }
            else
            {
                Values.Add(key, value);
            }            

            // Raised once for each stored reply.
            if (MessageReceived != null)
                MessageReceived(this, new EventArgs());
        }

        /// <summary>
        /// Only the Information category has a command, CheckCanHostPlugin, whose reply begins the
        /// plugin handshake in OnCommandSent.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            if (category == CommandCategory.Information)
            {
                list.Add(ProjectorCommand.CheckCanHostPlugin);
            }

            return list;
        }

        /// <summary>
        /// Defers to the shared parameter table, so flag filtering is not specific to this class.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        #endregion
        #region Read/Write

        /// <summary>
        /// Builds one query per readable command. Write-only commands are skipped, and commands
        /// without a case here produce no packet.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (info.WriteOnly)
                    continue;

                DataPacket data = null;

                string generic = string.Empty;
                string network = string.Empty;

                switch (parameters[i])
                {
                    // This command is sent as a fixed command with the MAC and does not use a text
                    // format.
                    case ProjectorCommand.CheckCanHostPlugin:
                        list.Add(new DataPacket(info.Command, MAC));
                        break;
                    case ProjectorCommand.NetworkMode:
                        // Each mapped command uses the plugin's format when one is loaded, or a
                        // built-in default otherwise.
                        generic =   ParameterMappings != null &&
                                    ParameterMappings.NetworkMode != null ? 
                                        ParameterMappings.NetworkMode.Format : "*lan.mode";
                        break;
                    case ProjectorCommand.LanIP:
                        generic = ParameterMappings != null && 
                                    ParameterMappings.NetworkAddress != null ? 
                                        ParameterMappings.NetworkAddress.Format : "*lan.ip";
                        break;
                    case ProjectorCommand.LanSubnet:
                        generic =   ParameterMappings != null &&
                                    ParameterMappings.NetworkSubnet != null ?
                                        ParameterMappings.NetworkSubnet.Format : "*lan.subnet";
                        break;
                    case ProjectorCommand.WarpCustom:
                        generic =   ParameterMappings != null &&
                                    ParameterMappings.WarpCustomMode != null ?
                                        ParameterMappings.WarpCustomMode.Format : "*warp.cust";
                        break;
                    case ProjectorCommand.CustomMask:
                        generic =   ParameterMappings != null &&
                                    ParameterMappings.MaskCustomMode != null ?
                                        ParameterMappings.MaskCustomMode.Format : "*cust.mask";
                        break;

                    case ProjectorCommand.MCGDData:
                        // An empty format means the plugin supplied none, so the default key is
                        // queried.
                        generic = McgdDataParameterFormat != string.Empty ? McgdDataParameterFormat : "*mcgd.data";
                        break;
                    case ProjectorCommand.TCGD1Data:
                        generic = Tcgd1DataParameterFormat != string.Empty ? Tcgd1DataParameterFormat : "*tcgd1.data";
                        break;
                    case ProjectorCommand.TCGD2Data:
                        generic = Tcgd2DataParameterFormat != string.Empty ? Tcgd2DataParameterFormat : "*tcgd2.data";
                        break;
                }

                // Appending " ?" makes the format a query, for example "*lan.ip ?"; the reply is
                // later stored under the bare format.
                if (generic != string.Empty)
                {
                    data = new DataPacket(ProjectorCommand.Unknown, network, MAC);
                    data.GenericParameterFormat = generic + " ?";
                }

                if (data != null)
                {
                    list.Add(data);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Returns an empty array until a plugin has loaded Pages and CustomTypes; read-only
        /// commands are skipped.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            if(Pages != null && CustomTypes != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (ProjectorParameters.Parameters[parameters[i]].ReadOnly)
                        continue;

                    DataPacket data = null;
                    string generic = string.Empty;
                    string value = string.Empty;

                    switch (parameters[i])
                    {
                        case ProjectorCommand.Shutter:
                            generic = ParameterMappings != null &&
                                    ParameterMappings.Shutter != null ? 
                                        ParameterMappings.Shutter.Format : "*shutter";

                            // Invert (On should be Off and vice-versa)
                            value = Values.ContainsKey(generic) ?
                                        Values[generic] == "on" ? "off" : "on" :
                                    "on";

                            // Sends the toggled state: a stored "on" sends "off", and any other
                            // stored value or no reply at all sends "on". The key is the same one
                            // AddResponseToHash stores, so the toggle depends on the last reply
                            // read.
                            data = new DataPacket(ProjectorCommand.Unknown, value, MAC);
                            data.GenericParameterFormat = generic;
                            break;

                        case ProjectorCommand.Power:
                            generic = ParameterMappings != null &&
                                    ParameterMappings.Power != null ?
                                        ParameterMappings.Power.Format : "*power";

                            value = Values.ContainsKey(generic) ?
                                        Values[generic] == "on" ? "off" : "on" :
                                    "on";

                            // Same toggle rule as Shutter, applied to the power format.
                            data = new DataPacket(ProjectorCommand.Unknown, value, MAC);
                            data.GenericParameterFormat = generic;
                            break;

                        case ProjectorCommand.NetworkMode:
                            generic = ParameterMappings != null &&
                                    ParameterMappings.NetworkMode != null ?
                                        ParameterMappings.NetworkMode.Format : "*lan.mode";

                            // Sends the integer mode set through LanMode as its decimal text.
                            value = this.GenericLanMode.ToString();

                            data = new DataPacket(ProjectorCommand.Unknown, value, MAC);
                            data.GenericParameterFormat = generic;
                            break;

                        case ProjectorCommand.MCGDData:
                            generic = McgdDataParameterFormat != string.Empty ? McgdDataParameterFormat : "*mcgd.data";
                            value = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                        GenericMcgdData[0],
                                                        GenericMcgdData[1],
                                                        GenericMcgdData[2],
                                                        GenericMcgdData[3],
                                                        GenericMcgdData[4],
                                                        GenericMcgdData[5],
                                                        GenericMcgdData[6],
                                                        GenericMcgdData[7]);

                            // Message
                            data = new DataPacket(ProjectorCommand.Unknown, value, MAC);
                            // Invariant culture with F3 keeps '.' as the separator and three
                            // decimals, for example 0.5 becomes "0.500". Entries 0 to 7 of the
                            // table are sent.
                            data.GenericParameterFormat = generic;
                            break;
                        case ProjectorCommand.TCGD1Data:
                            generic = Tcgd1DataParameterFormat != string.Empty ? Tcgd1DataParameterFormat : "*tcgd1.data";
                            value = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                        GenericTcgd1Data[0],
                                                        GenericTcgd1Data[1],
                                                        GenericTcgd1Data[2],
                                                        GenericTcgd1Data[3],
                                                        GenericTcgd1Data[4],
                                                        GenericTcgd1Data[5],
                                                        GenericTcgd1Data[6],
                                                        GenericTcgd1Data[7]);

                            // Message
                            data = new DataPacket(ProjectorCommand.Unknown, value, MAC);
                            // Same formatting as MCGD, applied to entries 0 to 7 of the TCGD1
                            // table.
                            data.GenericParameterFormat = generic;
                            break;
                        case ProjectorCommand.TCGD2Data:
                            generic = Tcgd2DataParameterFormat != string.Empty ? Tcgd2DataParameterFormat : "*tcgd2.data";
                            value = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                        GenericTcgd2Data[0],
                                                        GenericTcgd2Data[1],
                                                        GenericTcgd2Data[2],
                                                        GenericTcgd2Data[3],
                                                        GenericTcgd2Data[4],
                                                        GenericTcgd2Data[5],
                                                        GenericTcgd2Data[6],
                                                        GenericTcgd2Data[7]);

                            // Message
                            data = new DataPacket(ProjectorCommand.Unknown, value, MAC);
                            // Same formatting as MCGD, applied to entries 0 to 7 of the TCGD2
                            // table.
                            data.GenericParameterFormat = generic;
                            break;
                    }

                    if (data != null)
                    {
                        list.Add(data);
                    }
                }
            }

            return list.ToArray();
        }

        #endregion
        #region Settings

        /// <summary>
        /// Settings files are neither written nor read by this projector type.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
        }

        public override void RestoreSettings(string fileName)
        {
        }

        // Read Panel Settings
        public
            bool RefreshPanelSettings(int id, AsyncCallback callBack, object state)
        {
            // Clear the read cache first so that the values are read form the projector
            if( _readTaskPaneCache.Contains(id))
            {
                // Removing the id lets BeginReadPanelSettings treat the page as unread and query
                // it again.
                _readTaskPaneCache.Remove(id);
            }

            // Now read the panel data
            return BeginReadPanelSettings(id, callBack, state);
        }

        /// <summary>
        /// Returns false when Pages is null, when id is past the page list, or when packets have
        /// been handed to the connection with the callback. Returns true when nothing was sent: the
        /// page was cached, the projector is not connected and active, or the page has no readable
        /// controls.
        /// </summary>
        public bool BeginReadPanelSettings(int id, AsyncCallback callBack, object state)
        {
            if (Pages == null)
                return false;

            // Only read once per connection (or we would have to wait for projector to be off)
            if (!_readTaskPaneCache.Contains(id))
            {
                // The id is cached before the range and connection checks. A page requested while
                // disconnected is therefore not read later until RefreshPanelSettings clears it.
                _readTaskPaneCache.Add(id);

                if (id >= Pages.Pages.Count)
                    return false;

                List<string> list = new List<string>();
                // Labels, Competition controls and controls without a parameter format are
                // skipped, because they have nothing to query.
                foreach (var control in Pages.Pages[id].Controls.Where(control =>
                                                                    control.Control.Type != ControlType.Label &&
                                                                    control.Control.Type != ControlType.Competition &&
                                                                    control.Parameter != null &&
                                                                    control.Parameter.Format != null))
                {
                    list.Add(control.Parameter.Format);
                }

                // If projector is connected :-
                if (base.Connection.IsConnected && base.Information.Status.IsActive)
                {
                    if (list.Count > 0)
                    {
                        DataPacket[] packets = CreateGenericReadPackets(list.ToArray());
                        base.Connection.BeginSend(packets, callBack, state);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one request per format, uses the format as stored and flags each packet as a
        /// generic request.
        /// </summary>
        private DataPacket[] CreateGenericReadPackets(string[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                DataPacket packet = new DataPacket(ProjectorCommand.Unknown, MAC);
                packet.GenericParameterFormat = parameters[i];
                packet.IsGenericRequest = true;
                list.Add(packet);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Copies only power and shutter state from a status update.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion
        #region Plugin
        /// <summary>
        /// Connects to the projector's IP address and hooks both handlers before requesting the
        /// fixed archive name, so a fast completion is not missed.
        /// </summary>
        private void BeginGetPlugins()
        {
            _tftp = new TftpController();

            _tftp.Connect(base.Information.IpAddress);
            _tftp.DownloadTransferComplete += new TftpController.DownloadTransferCompleteEventHandler(Tftp_DownloadTransferComplete);
            _tftp.DownloadTransferError    += new TftpController.DownloadTransferErrorEventHandler(Tftp_DownloadTransferError);
     
            _tftp.Download("plugins.zip");
        }

        /// <summary>
        /// Removing new delegate instances works because delegates compare equal on target and
        /// method. Clearing _tftp makes a second call return at the null check.
        /// </summary>
        private void EndGetPlugins()
        {
            if (_tftp == null)
            {
                return;
            }

            _tftp.DownloadTransferComplete -= new TftpController.DownloadTransferCompleteEventHandler(Tftp_DownloadTransferComplete);
            _tftp.DownloadTransferError    -= new TftpController.DownloadTransferErrorEventHandler(Tftp_DownloadTransferError);
            _tftp = null;
        }

        /// <summary>
        /// Releases the projector (value 0), saves and extracts the archive, loads the entry
        /// matching this model, then deletes the extracted folder and the zip.
        /// </summary>
        private void Tftp_DownloadTransferComplete(Stream stream, string name, object context)
        {
            // Release plugin
            BeginSendCommand(ProjectorCommand.PluginReceive, 0);

            // Save plugin
            string filename = SaveStreamToFile(stream);

            // Extract Plugin
            string directory = filename.Substring(0, filename.Length - 4);

            // The extraction folder is the temp zip path without its ".zip" suffix, for example
            // "x1y2z3.zip" becomes "x1y2z3". If extraction fails, nothing is loaded and only the
            // zip is deleted.
            if (ArchiveService.Extract(filename, directory) == true)
            {
                int modelnumber = base.Information.ModelNumber;
                // Paths are joined with a backslash, so the archive layout is read as Windows
                // paths.
                ProjectorList list = ProjectorService.LoadLocal(directory + "\\Projectors.dpc");
                DRATEREX.Creator.Backend.Model.Projector projector = null;

                foreach (DRATEREX.Creator.Backend.Model.Projector proj in list.Projectors)
                {
                    // ModelNumber is formatted as at least two uppercase hex digits, for example
                    // 10 gives "0A" and 300 gives "12C", and is compared case-insensitively with
                    // Id. The loop does not stop, so the last matching entry wins.
                    if (modelnumber.ToString("X2").ToUpper().Equals(proj.Id.ToUpper()))
                    {
                        projector = proj;
                    }
                }

                // With no matching entry, no list is loaded and PagesCompleted is not raised, but
                // the extracted folder is still deleted.
                if (projector != null)
                {
                    
                    ModelName = (ModelName.Length == 0) || (ModelName == null) ? projector.Name : ModelName;

                    _tcgdCount              = projector.TcgdCount;
                    // An empty format makes the packet builders use their default keys for that
                    // table.
                    Tcgd1DataParameterFormat = projector.Tcgd1Parameter != null ? projector.Tcgd1Parameter.Format : string.Empty;
                    Tcgd2DataParameterFormat = projector.Tcgd2Parameter != null ? projector.Tcgd2Parameter.Format : string.Empty;
                    McgdDataParameterFormat = projector.McgdParameter != null ? projector.McgdParameter.Format : string.Empty;

                    Parameters              = ParameterService.LoadLocal(directory + "\\ParametersAndCommands.dpc").toParameterList();
                    // Per-projector files live under Projectors\<Guid> in the extracted folder.
                    Pages = ProjectorPageService.LoadLocal(directory + String.Format("\\Projectors\\{0}\\PageCollection.dpc",
                        projector.Guid));
                    CustomTypes = ProjectorCustomTypeService.LoadLocal(directory + String.Format("\\Projectors\\{0}\\CustomType.dpc",
                        projector.Guid));
                    ParameterMappings = ProjectorParameterMappingService.LoadLocal(directory + String.Format("\\Projectors\\{0}\\ParameterMappings.dpc",
                        projector.Guid));
                    Conditions = ProjectorConditionService.LoadLocal(directory + String.Format("\\Projectors\\{0}\\Conditions.dpc",
                        projector.Guid)).toProjectorConditionList();

                    // Stores the warp type as its integer value.
                    GenericWarpId = (int)projector.WarpType;

                    // Send Event Updated
                    if (PagesCompleted != null)
                        PagesCompleted(this, new PageListCompletedEventArgs(MAC));
                }

                // Cleanup
                Directory.Delete(directory, true);

            };

            // Delete zip file
            try
            {
                // Failure to delete the zip is ignored, leaving the file in the temp folder.
                System.IO.File.Delete(filename);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only releases the projector. The handlers stay attached and _tftp stays set.
        /// </summary>
        private void Tftp_DownloadTransferError(string name, string err)
        {
            // Release plugin
            BeginSendCommand(ProjectorCommand.PluginReceive, 0);
        }

        /// <summary>
        /// Writes the whole stream to a randomly named .zip file in the user temp folder and
        /// returns that full path.
        /// </summary>
        private string SaveStreamToFile(Stream stream)
        {
            string temppath = Path.GetRandomFileName();
            temppath = Path.ChangeExtension(temppath, "zip");
            temppath = Path.Combine(Path.GetTempPath(), temppath);

            using (Stream file = System.IO.File.Create(temppath))
            {
                byte[] buffer = ConvertToByteArray(stream);
                file.Write(buffer, 0, buffer.Length);
            }

            return temppath;
        }

        /// <summary>
        /// Reads the whole stream into a buffer that doubles as it fills. For example, a 5000-byte
        /// stream fills 4096 bytes, a probe byte doubles the buffer to 8192 with 4097 bytes read,
        /// the next read brings the count to 5000, and the result is trimmed to 5000 bytes.
        /// </summary>
        public byte[] ConvertToByteArray(Stream stream)
        {
            long originalPosition = 0;

            // A seekable stream is rewound so that the full content is read; the finally block
            // restores its position even if reading throws.
            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                // Each read fills only the space left in the current buffer.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    // When the buffer is exactly full, a single probe byte tells end of stream
                    // apart from more data, so the buffer is doubled only when needed.
                    if (totalBytesRead == readBuffer.Length)
                    {
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;
                // Trims the unused tail, so the caller gets exactly the bytes read.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }

        #endregion

        #region Accessors / Mutators

        // Override
        public override bool Is3DProjector
        {
            get { return false; }
        }

        public override bool SupportsBlanking
        {
            get { return false; }
        }

        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Comes from the reported status and not from the plugin data.
        /// </summary>
        public override int LampCount
        {
            get { return base.Information.Status.LampCount; }
        }

        // Generic
        public int GenericMaskMode { get; set; }

        #region IProjector Implementation

        /// <summary>
        /// Reports that the IP address can be set through UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        // StackProcessor
		public ResFormat MaskMode
		{
			// Masking is reported as off in every case.
			get { return ResFormat.Off; }
		}

        // StackProcessor/Parameters
        public int LanMode
        {
            // Maps onto GenericLanMode, which CreateWritePackets sends for NetworkMode.
            get { return GenericLanMode; }
            set { GenericLanMode = value; }
        }

        /// <summary>
        /// Set from the plugin. It is both the query key and the Values key for MCGD data, and an
        /// empty value selects the "*mcgd.data" default.
        /// </summary>
        public string McgdDataParameterFormat { get; set; }

        public string Tcgd1DataParameterFormat { get; set; }

        public string Tcgd2DataParameterFormat { get; set; }

        #endregion
        #endregion

        /// <summary>
        /// Deletes the files and then, recursively, the subfolders, swallowing each failure so one
        /// locked item does not stop the rest. The top folder itself is kept.
        /// </summary>
        private void RemoveTempFolder(string folder)
        {
            DirectoryInfo dir = new DirectoryInfo(folder);

            // First try removing the files within
            foreach (FileInfo f in dir.GetFiles())
            {
                try
                {
                    f.Delete();
                }
                catch { }
            }

            // Then try deleting the sub-folders
            foreach (DirectoryInfo f in dir.GetDirectories())
            {
                try
                {
                    RemoveTempFolder(f.FullName);
                    // A subfolder is deleted only after it has been emptied; if anything is left,
                    // Delete throws and the catch ignores it.
                    f.Delete();
                }
                catch { }
            }
        }

        /// <summary>
        /// The path is joined to the file name by plain concatenation, so a given path must end
        /// with a directory separator. Each call appends one timestamped line.
        /// </summary>
        public void LogMessage(string message, string path = "")
        {
            string fileName = "generic-projector-logfile.txt";

            if (path.Length == 0)
            {
                path = FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER;
            }

            // This text is always added, making the file longer over time
            // if it is not deleted.
            using (StreamWriter outputFile = System.IO.File.AppendText(path + fileName))
            {
                // The timestamp uses local time formatted in the current culture.
                string msg = String.Format("{0}: {1}", DateTime.Now.ToString(), message);

                outputFile.WriteLine(msg);
            }
        }

        /// <summary>
        /// Serializes the object to JSON and writes it as one log line to the default log path.
        /// </summary>
        public void SerializeObjectAndLogContents(object obj)
        {
            System.Web.Script.Serialization.JavaScriptSerializer
            serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            string json = serializer.Serialize(obj);

            string message = String.Format("Object serialised: [{0}]", json.ToString());

            LogMessage(message); // String contains information of object.
        }
    }
}
