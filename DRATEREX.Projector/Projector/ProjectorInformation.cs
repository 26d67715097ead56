/*
 * Turns a projector's semicolon-separated discovery reply into one object holding its type,
 * address, host name, MAC, model ID, serial, firmware version, port and parsed status, and turns
 * such an object back into a reply. FromDiscoveryMessage picks one of two positional parsers by
 * whether the text contains "dv=" or has "mac-address=" right after the "type=" field. Each parser
 * strips any prefix before "type=", splits on ';', reads fields by index and wraps any failure in
 * InvalidOperationException. The status field goes to the ProjectorStatus string constructor, and
 * assigning Status raises StatusChanged. ToString and ToMessage write a reply in the UDP layout
 * that IsValid accepts.
 */
namespace DRATEREX.Projector {
	using System;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Net;
	using DRATEREX.Tools;

	/// <summary>
	/// Class to hold information relating to a single projector model.
	/// </summary>
	public sealed class ProjectorInformation {
		#region Enumerations

		/// <summary>
		/// Options for the transport+discovery message format.
		/// </summary>
		public enum DiscoveryProtocolType {
			/// <summary>
			/// The legacy UDP-only discovery format.
			/// </summary>
			Udp,
			/// <summary>
			/// Multicast format, introduced in Titan Opus and onwards models (Titan 3303D and related products).
			/// </summary>
			Multicast,
			ERROR,
			SerialCom,
			TOLink,
			BlueLCPowerLink = SerialCom,
		}

		/// <summary>
		/// The header the emulator writes before a discovery reply.
		/// </summary>
		public enum DiscoveryHeaderType {
			Block,
			ProjectorMLS,
			Update
		}
		#endregion // Enumerations

		#region Constants
		/// <summary>
		/// Default TCP port number.
		/// </summary>
		private const int DEFAULT_TCP_PORT = 7000;
		/// <summary>
		/// IsDeltaProjector is true for model IDs at or above this value and IsAlleFenProjector for
		/// those below it, so exactly one of the two is true for any ModelID.
		/// </summary>
		private const int DELTA_BASE_MODELID = 127;
		/// <summary>
		/// Key prefixes shared by the parsers, IsValid and ToString, so a reply written here always
		/// starts with S_TYPE and contains S_MAC in the exact form IsValid checks for.
		/// </summary>
		private const string S_TYPE = "type=";
		private const string S_MAC = "mac-address=";
		#endregion // Constants

		#region Members
		/// <summary>
		/// One logger shared by all instances; both parsers write the failure message to it before
		/// rethrowing.
		/// </summary>
		private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorInformation));
		/// <summary>
		/// Backing field for Status; it stays null until a parser or caller assigns a status, and
		/// LampCount reads through it.
		/// </summary>
		private ProjectorStatus _status = null;
		private string _macAddress = string.Empty;
		#endregion // Members

		#region Events
		/// <summary>
		/// Event fired when the projector status changes.
		/// </summary>
		public event EventHandler StatusChanged;
		#endregion // Events

		#region Constructor
		/// <summary>
		/// Empty parameterless constructor.
		/// </summary>	
		public ProjectorInformation() { }
		#endregion // Constructor

		#region Public Methods

		/// <summary>
		/// Factory method to construct a new projector information object from a string containing the discovery message.
		/// </summary>
		/// <param name="message">The discovery message to parse</param>
		/// <returns>A populated ProjectorInformation object</returns>
		public static ProjectorInformation FromDiscoveryMessage(string message) {
			// base multicast version 1
			// type=DP77;mac-address=00:30:07:2f:61:d3;id=0x4B;serial=00002364;30000;

			// base multicast version 2
			// type=DP79;mac-address=00:30:07:0f:df:0e;id=0x58;serial=00210932;31000000;version=7.0.9775.38174;ipaddress=169.254.50.86

			// UDP version 1
			// type=DP6;ip=172.16.1.23;hostname=proj01;mac-address=00:90:17:0e:94:ea;id=0x1C;serial=10001;30000;

			// UDP version 2
			// type=DP79;ip=192.168.1.55;hostname=proj02;mac=00:30:07:10:11:11;id=5A;serial=12345678;31000000;version=7.0.1.0;port=8080;

			// UDP version 3
			// dv=3.011.004.00;type=DX60;hostname=proj02;mac-address=00:30:07:10:11:11;id=13C;serial=12300000300P320fb;31300008;7.0.11.4;port=8080;ip-address=127.0.0.1;

			// if no "dv=" in the decription and no mac-address right after type, it's a UDP v1 or v2 description
			if (message.IndexOf("dv=", StringComparison.OrdinalIgnoreCase) < 0
			  && !Regex.IsMatch(message, S_TYPE + "[^;]*;" + S_MAC, RegexOptions.IgnoreCase)) {
				// A case-insensitive "dv=" anywhere in the message, or the multicast layout,
				// selects the multicast parser; every other message goes to the UDP parser,
				// including one with no fields at all.
				return FromUdpDiscovery(message);
			} else {
				return FromMulticastDiscovery(message);
			}
		}

		/// <summary>
		/// Parse a UDP discovery message.
		/// </summary>
		/// <param name="message">The message to parse.</param>
		/// <returns>A populated ProjectorInformation object</returns>
		private static ProjectorInformation FromUdpDiscovery(string message) {
			// Fields are read by position, not by key, and only the text after the first '=' is
			// kept, so a misspelt or renamed key is still taken. Any exception below is logged and
			// rethrown as InvalidOperationException with the original as its inner exception, for
			// example from a non-hex id or a status field that is not seven characters long.
			try {
				ProjectorInformation rval = new ProjectorInformation();
				rval.ProtocolType = DiscoveryProtocolType.Udp;

				// strip everything before the first type=
				int beginPos = message.IndexOf(S_TYPE, StringComparison.OrdinalIgnoreCase);
				if (beginPos > 1) {
					message = message.Substring(beginPos);
				}

				// Each check below needs one more part than the index it reads, so a field is
				// taken only when another ';' follows it; a trailing ';' leaves an empty last part
				// that meets this. With no ';' at all there is one part, and every property keeps
				// its default.
				string[] parts = message.Split(new char[] { ';' });
				if (parts.Length > 1) { // type=xxx;
					// When a part has no '=', IndexOf returns -1, so adding 1 keeps the whole
					// part.
					rval.Type = parts[0].Substring(parts[0].IndexOf('=') + 1);
				}
				if (parts.Length > 2) { // IP address=xxx;
					rval.IpAddress = parts[1].Substring(parts[1].IndexOf('=') + 1);
				}
				if (parts.Length > 3) { // hostname=xxx;
					rval.HostName = parts[2].Substring(parts[2].IndexOf('=') + 1);
				}
				if (parts.Length > 4) { // mac-address=xxx
					rval.MAC = parts[3].Substring(parts[3].IndexOf('=') + 1);
				}
				if (parts.Length > 5) { // id=xxx
					// Parsed as base 16, and Convert accepts an optional 0x prefix: "0x1C" gives
					// 28, "5A" gives 90 and "13C" gives 316. The number is cast to ModelType
					// without checking that it is a defined member.
					Int32 modelID = Convert.ToInt32(parts[4].Substring(parts[4].IndexOf('=') + 1), 16); // extra bit is hex digit
					rval.ModelID = (ModelType)modelID;
				}
				if (parts.Length > 6) { // serial=xxx
					rval.SerialNo = parts[5].Substring(parts[5].IndexOf('=') + 1);
				}

				// A field after the serial marks protocol version 2, and that field must be
				// exactly seven status characters or the ProjectorStatus constructor throws.
				// Without it, the message counts as version 1 and a default status is built from
				// the model ID.
				if (parts.Length > 7) { // voltages;version=<project-version>(V2)
					rval.ProtocolVersion = 2;
					rval.Status = new ProjectorStatus(parts[6]);
				} else { // v1
					rval.ProtocolVersion = 1;
					rval.Status = new ProjectorStatus(rval.ModelID);
				}

				if (parts.Length > 8) { // "version=..." or "port=nnn"
					if (parts[7].StartsWith("version")) {
						rval.Version = parts[7].Substring(parts[7].IndexOf('=') + 1);
					} else if (parts[7].StartsWith("port")) {
						var portStr = parts[7].Substring(parts[7].IndexOf('=') + 1);
						rval.PortNo = Convert.ToInt32(portStr);
					}
				}

				if (parts.Length > 9) { // "port=..."
					if (parts[8].StartsWith("port")) {
						var portStr = parts[8].Substring(parts[8].IndexOf('=') + 1);
						rval.PortNo = Convert.ToInt32(portStr);
					}
				}

				return rval;
			} catch (Exception e) {
				log.Error("FromUdpDiscovery - exception: " + e.Message);
				throw new InvalidOperationException("Invalid UDP discovery response", e);
			}
		}

		/// <summary>
		/// Parse a Multicast discovery message.  Caller has determined that there is a dv= string in the message, or mac-address= right after type=.
		/// </summary>
		/// <param name="message">The message to parse.</param>
		/// <returns>A populated ProjectorInformation object</returns>
		private static ProjectorInformation FromMulticastDiscovery(string message) {
			// The multicast layout carries no host name, so HostName is set to "Unknown". Fields
			// follow the order type;mac;id;serial;status;version;ip, and the same one-more-part
			// rule as in the UDP parser decides which of them are read.
			try {
				ProjectorInformation rval = new ProjectorInformation();
				rval.ProtocolType = DiscoveryProtocolType.Multicast;
				rval.HostName = "Unknown";

				// strip everything before the first type=
				int beginPos = message.IndexOf(S_TYPE, StringComparison.OrdinalIgnoreCase);
				if (beginPos > 1) {
					message = message.Substring(beginPos);
				}

				// assume order
				string[] parts = message.Split(new char[] { ';' });

				if (parts.Length > 1) {
					// type=
					rval.Type = parts[0].Substring(parts[0].IndexOf('=') + 1);
				}

				if (parts.Length > 2) {
					// mac-address=
					rval.MAC = parts[1].Substring(parts[1].IndexOf('=') + 1);
				}

				if (parts.Length > 3) { // id=xxx
					Int32 modelID = Convert.ToInt32(parts[2].Substring(parts[2].IndexOf('=') + 1), 16); // extra bit is hex digit
					rval.ModelID = (ModelType)modelID;
				}

				if (parts.Length > 4) { // serial=xxx
					rval.SerialNo = parts[3].Substring(parts[3].IndexOf('=') + 1);
				}

				// ProtocolVersion and Status are set only when a status field is present; a
				// shorter message leaves ProtocolVersion at 0 and Status null.
				if (parts.Length > 5) { // voltages;version=<project-version>)
					rval.ProtocolVersion = 2;
					rval.Status = new ProjectorStatus(parts[4]);
				}

				/* version xxx */
				if (parts.Length > 6) {
					// version=
					rval.Version = parts[5].Substring(parts[5].IndexOf('=') + 1);
				}
				if (parts.Length > 7) {
					// ipaddress=
					rval.IpAddress = parts[6].Substring(parts[6].IndexOf('=') + 1);
				}
				return rval;
			} catch (Exception e) {
				log.Error("FromMulticastDiscovery - exception: " + e.Message);
				throw new InvalidOperationException("Invalid multicast discovery response", e);
			}
		}

		/// <summary>
		/// Extract the value from a key=value string.  e.g. "I_STATUS=Power">
		/// </summary>
		/// <param name="keyvalue">The key=value to parse</param>
		/// <returns>The trimmed substring to the right of the "=".</returns>
		private static string Extract(string keyvalue) {
			// Returns an empty string for null or all-whitespace input. For text without '=' it
			// returns the whole trimmed text, because IndexOf gives -1. Example: " I_STATUS =
			// Power " trims to "I_STATUS = Power", the part after '=' is " Power", and trimming
			// that gives "Power".
			if (keyvalue == null) {
				return string.Empty;
			}
			keyvalue = keyvalue.Trim();
			if (keyvalue.Length == 0) {
				return string.Empty;
			}
			return keyvalue.Substring(keyvalue.IndexOf('=') + 1).Trim();
		}

		/// <summary>
		/// Construct a discovery reply message string.
		/// </summary>
		/// <returns>The constructed message, ready to be turned into bytes and sent.</returns>
		public override string ToString() {
			// Multicast discovery (2nd gen)
			// type=DP77;mac-address=00:30:07:2f:61:d3;id=0x4B;00002364;30000;version=5.0.3571.2960;ipaddress=127.0.0.1

			// UDP discovery (2nd gen, handy to send to not-on-this subnet machines)
			// type=DP64;ip=172.16.1.23;hostname=proj01;mac-address=00:90:17:0e:94:ea;id=0x1C;serial=1000102;31000000;version=7.1.0.0;port=22000
			return string.Format(
			  "{0}{1};ip={2};hostname={3};{4}{5};id={6:X};serial={7};{8};port={9};",
			  S_TYPE,
			  Type,
			  IpAddress,
			  HostName,
			  S_MAC,
			  MAC,
			  (int)ModelID,
			  SerialNo,
			  Status.ToString(),
			  PortNo);
		}
		/// <summary>
		/// Turn the discovery response message into a byte stream, for transmission over the network.
		/// </summary>
		/// <returns>The discovery response message as bytes, ready to transmit as a UDP packet.</returns>
		public byte[] ToMessage() {
			// Encodes the UDP-style reply that ToString builds:
			// type=...;ip=...;hostname=...;mac-address=...;id=1C;serial=...;<seven status
			// characters>;port=7000; where the id is the model number in upper-case hex without
			// 0x, so ModelID 28 writes "id=1C". ToString reads Status, so a status must be
			// assigned first. ASCII encoding turns any non-ASCII character into '?'.
			return Encoding.ASCII.GetBytes(ToString());
		}

		/// <summary>
		/// Check that the projector response looks valid.  Used for checking multicast response from projector.
		/// </summary>
		/// <param name="response">The string response from the projector</param>
		/// <returns>True if the string looks right, or false if it looks wrong.</returns>
		public static bool IsValid(string response) {
			// type=DP77;mac-address=00:30:07:2f:61:d3;id=0x4B;00002364;30000;
			return response.Length > 0
			  && response[response.Length - 1] == ';'
			  && response.StartsWith(S_TYPE, StringComparison.OrdinalIgnoreCase)
			  && response.Contains(S_MAC)
			  ;
		}

		/// <summary>
		/// True if the projector is a 2D/3D compatible projector, e.g. Mercury, Titan etc.
		/// </summary>
		public bool IsAlleFenProjector { get { return ModelID < (ModelType)DELTA_BASE_MODELID; } }

		/// <summary>
		/// True if the projector is a solely 3D projector, e.g. Delta, Matan etc.
		/// </summary>
		public bool IsDeltaProjector { get { return ModelID >= (ModelType)DELTA_BASE_MODELID; } }

		#endregion // Public Methods

		#region Public Properties
		/// <summary>
		/// The network (TCP) port to use to connect to the projector.
		/// </summary>
		public string ComPort { get; set; } = string.Empty;

		/// <summary>
		/// The unique hostname of this projector only returned by UDP types
		/// </summary>
		public string HostName { get; set; } = string.Empty;

		/// <summary>
		/// The IP address of the projector.
		/// </summary>
		public string IpAddress { get; set; } = string.Empty;

		/// <summary>
		/// True if the IP address is empty, or contains only spaces.
		/// </summary>
		public bool IsBlankIpAddress =>
			IpAddress == null || IpAddress == string.Empty || IpAddress.Trim().Length == 0;

		/// <summary>
		/// The current status of the projector.  Causes an event to be fired containing the object 
		/// which has changed.
		/// </summary>
		public ProjectorStatus Status {
			get { return _status; }
			set {
				// The event fires on every assignment, even of the same status or null, and
				// handlers run synchronously before the setter returns. The parsers assign Status
				// on a new object that has no subscribers yet, so parsing raises no event.
				_status = value;

				// notify listeners that status has changed
				StatusChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The total number of lamps for this projector.
		/// </summary>
		public int LampCount => Status.LampCount;

		/// <summary>
		/// Protocol type that was used to discover this projector.
		/// </summary>
		public DiscoveryProtocolType ProtocolType { get; set; }

		/// <summary>
		/// Protocol version used to interact with this projector.
		/// </summary>
		public int ProtocolVersion { get; set; }

		/// <summary>
		/// The time taken to discover this projector information.
		/// </summary>
		internal TimeSpan DiscoveryTime { get; set; }

		/// <summary>
		/// The IP address assigned to the outgoing network card to talk to this projector.
		/// </summary>
		public IPAddress NicIPAddress { get; set; } = null;

		/// <summary>
		/// The IP subnet assigned to the outgoing network card to talk to this projector.
		/// </summary>
		public IPAddress NicIPSubnet { get; set; } = null;

		/// <summary>
		/// The MAC address of the projector.
		/// </summary>
		public string MAC {
			get {
				// The value is always read back in lower case, and null reads as empty, so callers
				// comparing MAC need not normalize case; the setter stores the raw value.
				if (_macAddress == null) {
					return string.Empty;
				}
				return _macAddress.ToLower();
			}
			set { _macAddress = value; }
		}

		/// <summary>
		/// The serial number of the projector.
		/// </summary>
		public string SerialNo { get; set; } = string.Empty;

		/// <summary>
		/// The model type of the projector.  Used differently on UDP and multicast.
		/// </summary>
		public string Type { get; set; } = string.Empty;

		/// <summary>
		/// The model ID, determining which interface technology to use.
		/// </summary>
		public ModelType ModelID { get; set; } = ModelType.Unknown;

		/// <summary>
		/// Model number of the projector.
		/// </summary>
		public int ModelNumber { get; set; } = 0;

		/// <summary>
		/// The firmware version of the projector (2nd gen only).
		/// </summary>
		public string Version { get; set; } = string.Empty;

		/// <summary>
		/// The TCP/IP port number to talk to the projector on.  Default is 7000.
		/// </summary>
		public int PortNo { get; set; } = DEFAULT_TCP_PORT;

		/// <summary>
		/// The address and port the emulator listens on, when it is given one of its own.
		/// </summary>
		public string IpAddressForVP { get; set; } = string.Empty;
		public int PortNoForVP { get; set; }

		/// <summary>
		/// The serial line speed of a projector found on a COM port.
		/// </summary>
		public int BaudRate { get; set; }

		/// <summary>
		/// The header the emulator writes before its discovery reply.
		/// </summary>
		public DiscoveryHeaderType HeaderType { get; set; } = DiscoveryHeaderType.Block;

		/// <summary>
		/// The plug-in that drives this projector's model.
		/// </summary>
		public PlugIn.PlugInInformation PlugInInfo { get; set; }

		/// <summary>
		/// The warp processor of the projector, set when its warp editor starts.
		/// </summary>
		public Warp.IWarpProjector WarpChipType { get; set; }

		/// <summary>
		/// True for a projector that is a component of an MLS controller, at MLSStatusPos in the controller's status.
		/// </summary>
		public bool InMLSController { get; set; }
		public ProjectorStatusMLS.StatusPos MLSStatusPos { get; set; }

		/// <summary>
		/// True for a model that this program knows, rather than one driven as generic.
		/// </summary>
		public bool IsDigitalProjectionProjector => ModelID != ModelType.Generic && Enum.IsDefined(typeof(ModelType), ModelID);

		public void SetIpAddress(string ipAddress) { IpAddress = ipAddress; }
		public void SetIpAddressForVP(string ipAddress) { IpAddressForVP = ipAddress; }
		public void SetType(string type) { Type = type; }
		public void SetPR(string protocolVersion) { ProtocolVersion = Convert.ToInt32(protocolVersion); }
		public void SetVersion(string version) { Version = version; }
		public void SetMAC(string mac) { MAC = mac; }
		public void SetSerial(string serial) { SerialNo = serial; }
		public void SetHostName(string hostName) { HostName = hostName; }
		public void SetModelIDStrFromStatus(string hexId) { ModelIDStrFromStatus = hexId; }

		/// <summary>
		/// The model ID as hex text, as the emulator was last told it; ModelID is kept apart.
		/// </summary>
		public string ModelIDStrFromStatus { get; private set; } = string.Empty;

		/// <summary>
		/// True when this projector is an MLS controller that forwards commands to its components.
		/// </summary>
		public bool IsMLSController { get; set; }

		/// <summary>
		/// Drives a projector of an unknown model ID as generic, keeping the ID as its model number.
		/// </summary>
		public void SetGenericModel(int modelId) {
			ModelNumber = modelId;
			ModelID = ModelType.Generic;
		}

		/// <summary>
		/// Records the component's slot in its MLS controller's status.
		/// </summary>
		public void SetMLSStatusPos(int idx, char comp) {
			MLSStatusPos = new ProjectorStatusMLS.StatusPos() { idx = idx, comp = comp, mac = MAC };
		}

		/// <summary>
		/// The reply an MLS controller gives for one of its components, in the discovery reply layout.
		/// </summary>
		public string ToStringPR() {
			return ToString();
		}

		/// <summary>
		/// Reads a component reply written by ToStringPR; a reply that can't be read gives ProtocolType ERROR.
		/// </summary>
		public static ProjectorInformation FromComponentMessage(string message) {
			try {
				return FromDiscoveryMessage(message);
			} catch (InvalidOperationException) {
				return new ProjectorInformation() { ProtocolType = DiscoveryProtocolType.ERROR };
			}
		}

		/// <summary>
		/// Reads the discovery reply that a projector sends on a serial port.
		/// </summary>
		public static ProjectorInformation FromSerialComDiscoveryMessage(string message) {
			ProjectorInformation rval = FromDiscoveryMessage(message);
			rval.ProtocolType = DiscoveryProtocolType.SerialCom;
			return rval;
		}

		#endregion // Public Properties
	}
}
