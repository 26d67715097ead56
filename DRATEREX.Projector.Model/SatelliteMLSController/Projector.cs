using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using System.Diagnostics;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.SatelliteMLSController
{
	/// <summary>
	/// Models the MLS controller that hosts up to eight component projectors; component slots are
	/// indexed 0 to 7 throughout, matching the size of ComponentMacList.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IMLSCntrl
	{
		public delegate void PropertyEventHandler(ProjectorCommand cmd);


		public event PropertyEventHandler PropertyUpdateEventHandler;

		private static readonly DPLogger log = DPLogger.GetLogger("SatelliteMLSController");

		/// <summary>
		/// Setting the same value again does nothing, so status refresh and component removal run
		/// only on a real change. A virtual host records the new state but skips the refresh.
		/// </summary>
		private void SetPower(bool p)
		{
			if (Power == p)
				return;

			Power = p;
			if (IsVirtualProjectorHost)
				return;

			log.Debug("Power on=" + p.ToString());
			UpdateStatus(null);
		}

		/// <summary>
		/// The base status update runs first. When the controller is off or inactive, the component
		/// status is cleared and the removal event is raised with the current MAC list, so
		/// dependent component entries do not outlive their controller.
		/// </summary>
		public override void UpdateStatus(EventArgs e = null)
		{
			base.UpdateStatus(e);

			if (IsVirtualProjectorHost)
				return;

			if (!Power || !IsActive)
			{
				statusHelper.ResetStatus();
				OnMLSProjectorRemove(ProjectorCommand.CommandComponentDataUpdate, ComponentMacList);
			}
		}

		public int LaserPower{ get; set; } = 0;

		public string LaserHours{ get; set; } = string.Empty;

		public OSDLanguageUFT OSDLanguageUFT{ get; set; } = OSDLanguageUFT.English;

		public string RouterVersion{ get; set; } = string.Empty;

		public string SoftwareVersion{ get; set; } = string.Empty;

		public LaserPreset LaserPreset{ get; set; } = LaserPreset.AutoColor;

		public int LaserCalibRed{ get; set; } = 0;

		public int LaserCalibGreen{ get; set; } = 0;

		public int LaserCalibBlue{ get; set; } = 0;

		protected ProjectorStatusHelperMLS statusHelper = new ProjectorStatusHelperMLS();

		public char ProbeComp { get; private set; } = '0';

		/// <summary>
		/// One MAC per component slot; Init fills every slot with an empty string so no slot is
		/// ever null.
		/// </summary>
		protected string[] ComponentMacList = new string[8];

		public string InventoryProbe{ get; set; } = string.Empty;

		public Projector()
		{
			Init();
			InitModel(ModelType.SatelliteMLSController);
		}

		public Projector(ProjectorInformation information)
			: base(information)
		{
			Init();
			InitModel(ModelType.SatelliteMLSController);
		}

		private void Init()
		{
			// init the component map configuration for the mls controller
			for (int i = 0; i < ComponentMacList.Length; i++)
			{
				ComponentMacList[i] = string.Empty;
			}
		}

		#region I projector Specific

		/// <summary>
		/// Seeds the simulated controller with sample probe data and fixed network settings.
		/// Assigning InventoryStatus goes through the status helper, so the sample status string is
		/// parsed like a live one.
		/// </summary>
		public override void InitVirtualProjector()
		{
			statusHelper.SetSampleProbeInfo(MAC, SerialNo);

			LanIP = "203.0.113.120";
			LanSubnet = "255.255.255.0";
			InventoryStatus = "95000000"; // status active power 1 Power On

			DiscoveryHeaderType = ProjectorInformation.DiscoveryHeaderType.ProjectorMLS;
		}

		/// <summary>
		/// Answers a probe read for the simulated controller. The probe character comes from the
		/// index in CmdExt; an undefined model marks the packet as a Nack and returns a text reply
		/// instead of a component description.
		/// </summary>
		private void GetInventoryProbe(DataPacket dp)
		{
			if (dp == null)
				return;

			ProbeComp = statusHelper.GetProbeStatusChar(dp.CmdExt);
			var pi = statusHelper.CreateSampleProbeStatus(ProbeComp, ModelType);
			var s = pi.ToStringPR();

			if (pi.ModelID == ModelType.Unknown)
			{
				dp.Error = DataPacket.PacketError.Nack;
				s = "Nack no component";
			}

			// if the projector is host of the MLS component
			// hold the virtual component in virtual controller
			else if (IsVirtualProjectorHost)
			{
				// Only a virtual host keeps the generated component, so later lookups by
				// FindInMLSControllerGroup can find it.
				statusHelper.HoldMLSComponentProjector(pi);
			}

			InventoryProbe = s;

			log.Debug(string.Format("GetInventoryProbe cmd={0} ProbeComp={1} ", dp.Command, ProbeComp));
			log.Debug(string.Format("InventoryProbe={0} ", InventoryProbe));
		}

		public int InventoryCount { get; set; }

		public int InventoryActive { get; set; }

		public string InventoryName { get; set; }

		/// <summary>
		/// Reads and writes go through statusHelper, so this value is not stored on the projector
		/// itself.
		/// </summary>
		public string InventoryStatus
		{
			get { return statusHelper.Status; }
			set
			{
				statusHelper.VirtualUpdateStatus(value);
			}
		}

		/// <summary>
		/// Used in a controller to update the status of components and start reading
		/// the configurations
		/// </summary>
		/// <param name="istatus"></param>
		private void UpdateProjectorStatus(string istatus)
		{
			// Only when the helper reports a change are listeners notified, stale components
			// removed and a fresh probe of each component requested. Calling it with an unchanged
			// status string triggers none of these.
			if (statusHelper.UpdateStatus(istatus))
			{
				PropertyUpdateEventHandler?.Invoke(ProjectorCommand.CommandComponentDataUpdate);
				OnMLSProjectorRemove(ProjectorCommand.CommandComponentDataUpdate, ComponentMacList);
				ReadVariableParameter(ProjectorCommand.CommandComponentList);
			}
		}

		/// <summary>
		/// Only the component list and inventory name are read per component; every other command
		/// yields null.
		/// </summary>
		protected override DataPacket[] CreateVariableCmdReadPackets(ProjectorCommand cmd)
		{
			switch (cmd)
			{
				case ProjectorCommand.CommandComponentList:
				case ProjectorCommand.InventoryName:
					return CreateStatusDataPacket(cmd);
				default:
					break;
			}
			return null;
		}

		/// <summary>
		/// Builds one read packet per known component position, with the position index carried in
		/// CmdExt so the reply can be matched to its slot. Returns null when no component status is
		/// known yet.
		/// </summary>
		internal DataPacket[] CreateStatusDataPacket(ProjectorCommand cmd)
		{
			ProjectorStatusMLS.StatusPos[] a = statusHelper.CompStatus;
			if (a == null || a.Length == 0)
			{
				return null;
			}
			DataPacket[] l = new DataPacket[a.Length];
			int h = 0;
			foreach (ProjectorStatusMLS.StatusPos h_ in a)
			{
				string s = h_.idx.ToString();
				l[h++] = new DataPacket(cmd, MAC) { CmdExt = s };
			}
			return l;
		}
		internal void UpdateComponentMac(int idx, string mac)
		{
			log.Debug("UpdateComponentMac idx=" + idx.ToString() + " mac=" + mac);
			// Indexes outside the eight slots are ignored; a null MAC is stored as empty and
			// whitespace is trimmed.
			if (idx < 0 || idx >= 8)
				return;

			if (mac == null)
				mac = string.Empty;

			mac = mac.Trim();
			ComponentMacList[idx] = mac;
		}

		/// <summary>
		/// Turns a probe reply into a component projector entry. CmdExt must hold the slot index,
		/// which OnCommandSent copies from the request, because the reply itself does not carry it.
		/// </summary>
		internal void CreateProjectorFromProbe(DataPacket dat)
		{
			if(dat == null)
				return;

			int idx;
			if (!int.TryParse(dat.CmdExt, out idx))
			{
				log.Warn("CreateProjectorFromProbe index=" + dat.CmdExt);
				return;
			}

			if (idx < 0 || idx >= 8)
				return;

			InventoryProbe = dat.Message;
			{
				char pc = '0';
				string mac = string.Empty;
				ProjectorInformation pi = null;
				// An error reply leaves pi null, so no component is created or announced and the
				// slot MAC is left unchanged.
				if (!dat.IsError)
				{
					pc = statusHelper.GetProbeStatusChar(idx);
					pi = ProjectorInformation.FromComponentMessage(InventoryProbe);
					// An unrecognised protocol aborts before the slot MAC is updated or any event
					// is raised.
					if (pi.ProtocolType == ProjectorInformation.DiscoveryProtocolType.ERROR)
					{
						log.Error("Probe -> : " + InventoryProbe);
						return;
					}

					pi.InMLSController = true;
					mac = pi.MAC;
					UpdateComponentMac(idx, mac);
				}
				if (pi != null)
				{
					ProjectorStatusMLS.StatusPos sp = new ProjectorStatusMLS.StatusPos
					{ idx = idx, comp = pc, mac = mac };
					// create the projector the host controller
					pi.SetMLSStatusPos(idx, pc);
					OnMLSProjectorDataUpdate(ProjectorCommand.CommandComponentList, pi);
				}
			}
		}

		#endregion

		/// <summary>
		/// Group Parameters
		/// </summary>
		#region IGroupParameters
		/// <summary>
		/// Set a 2D testpattern state
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
		}

		/// <summary>
		/// Set Testpattern state
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Get a test pattern value from the group collection
		/// -1 is return if not found
		/// </summary>
		/// <param name="parameter">testpattern enum</param>
		/// <returns>testpattern value or -1</returns>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set input state
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Get a input group
		/// </summary>
		/// <param name="parameter">input enum</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set Flip/Mirror 
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Get Flip/Mirror
		/// </summary>
		/// <param name="parameter">Get group orientaion</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}
		/// <summary>
		/// Set Gamma parameter (Value)
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Get Gamma parameter
		/// </summary>
		/// <param name="parameter">Get Group Gamma</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set Color temperature parameter
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Get Color Temperature
		/// </summary>
		/// <param name="parameter">Get Group Color temperature</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set Color gamut parameter
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Get color gamut
		/// </summary>
		/// <param name="parameter">Get Group Color Gamut</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set 3D format
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// GetFormat 3D
		/// </summary>
		/// <param name="parameter">Get Group 3D Format</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set 3D frame rate
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Get 3D frame rate
		/// </summary>
		/// <param name="parameter">Get Group 3D Frame</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set Dark time
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Get Dark Time
		/// </summary>
		/// <param name="parameter">Get Group 3D Darktime</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}

		/// <summary>
		/// Set 3D Dominance
		/// </summary>
		/// <param name="parameter"></param>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Get Dominance
		/// </summary>
		/// <param name="parameter">Get Group 3D Dominance</param>
		/// <returns></returns>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				default:
					break;
			}
			return -1;
		}
		#endregion

		#region I projector

		#region I projector Overrides

		/// <summary>
		/// Applies a received value to this model. Action commands are accepted without storing
		/// anything; any other unknown command returns false.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat == null)
				return false;

			dat.ResetParseError();
			bool ret = true;
			switch (dat.Command)
			{
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PicMute:
					Shutter = dat.GetBoolValue();
					break;

				case ProjectorCommand.Power:
					SetPower(dat.GetBoolValue());
					break;

				case ProjectorCommand.SoftwareVersion:
					SoftwareVersion  = dat.GetStringValue();
					break;

				case ProjectorCommand.InventoryCount:
					InventoryCount = dat.GetIntegerValue();
					break;

				case ProjectorCommand.CommandComponentDataUpdate:
					UpdateProjectorStatus(dat.GetStringValue());
					break;

				case ProjectorCommand.InventoryActive: // active count
					InventoryActive = dat.GetIntegerValue();
					break;

				case ProjectorCommand.CommandComponentList: // probe : projector description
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
				case ProjectorCommand.OSDLanguage:
					OSDLanguageUFT = (OSDLanguageUFT)dat.GetEnum(typeof(OSDLanguageUFT));
					break;

				default:
					if (ProjectorCommands.IsAction(dat.Command))
						break;
					ret = false;
					break;
			}
			return ret;
		}

		/// <summary>
		/// Fills a packet from the current state. For an unknown non-action command on a real
		/// controller the packet is turned into None, which CreateWritePackets uses to drop
		/// it.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			if (packet == null)
				return false;

			packet.ResetParseError();
			Boolean ret = true;
			switch (packet.Command)
			{
				case ProjectorCommand.PicMute:
				case ProjectorCommand.Shutter:
					packet.SetValue01(Shutter);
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

				// Runs the probe first so InventoryProbe holds this request's reply before it is
				// copied into the packet.
				case ProjectorCommand.CommandComponentList:
					GetInventoryProbe(packet);
					packet.SetValue(InventoryProbe);
					break;

				case ProjectorCommand.InventoryName:
					packet.SetValue(InventoryName);
					break;

				case ProjectorCommand.OSDLanguage:
					packet.SetValue((int)OSDLanguageUFT);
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
				
				// NetMac is accepted without setting a value.
				case ProjectorCommand.LanMac:
					break;
	
				default:
					if (ProjectorCommands.IsAction(packet.Command))
						break;
					if (!IsVirtualProjector)
					{
						Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
						packet.Command = ProjectorCommand.None;
					}
					ret = false;
					break;
			}
			return ret;
		}
		#endregion

		/// <summary>
		/// Component list replies are applied even when they are errors, so
		/// CreateProjectorFromProbe can see the failed slot; other replies are applied only when
		/// they succeed.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e != null && e.Response != null && e.Response.IsDataPacket)
			{
				if (e.Command.Command == ProjectorCommand.CommandComponentList)
				{
					// The reply does not carry the slot index, so the request's CmdExt is copied
					// onto it before parsing.
					e.Response.CmdExt = e.Command.CmdExt;
					SetCommandValue(e.Response); // build the component array
				}
				else if (!e.Response.IsError)
				{
					SetCommandValue(e.Response);
				}
			}

			base.OnCommandSent(sender, e);
		}


		#region Commands

		/// <summary>
		/// Get the dictionary containing the list of projector parameters
		/// </summary>
		/// <returns></returns>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}

		/// <summary>
		/// Get a subset of parameters.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> cl = null;
			switch (category)
			{
				// The MLS category is a fixed list here, not taken from the parameter table.
				case CommandCategory.Inventory:
					cl = new List<ProjectorCommand> {
						ProjectorCommand.Power,
						ProjectorCommand.InventoryCount,
						ProjectorCommand.CommandComponentDataUpdate,
						ProjectorCommand.InventoryActive
					};
					break;

				default:
					cl = ProjectorParameters.GetParameters(category);
					break;
			}
			return cl;
		}

		/// <summary>
		/// Get a subset of parameters.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Create a set of read packets
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			// Write-only parameters are skipped and unknown commands are only logged, so the
			// result can be shorter than the input. A null input gives an empty array.
			List<DataPacket> lp = new List<DataPacket>();
			if (parameters == null)
				return lp.ToArray();

			Dictionary<ProjectorCommand, ParameterInfo> d = GetParameterDictionary();
			foreach (ProjectorCommand cmd in parameters)
			{
				ParameterInfo pi;
				if (d != null && d.TryGetValue(cmd, out pi))
				{
					if (!pi.WriteOnly)
					{
						DataPacket p = new DataPacket(pi.Command, MAC);
						lp.Add(p);
					}
				}
				else
					log.Warn("Missing Parameter: " + cmd.ToString());
			}
			return lp.ToArray();
		}

		/// <summary>
		/// Create a set of write packets
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			// Every command must exist in the parameter table, or the indexer throws. Read-only
			// entries are skipped and packets turned into None by GetCommandValue are
			// dropped.
			List<DataPacket> lp = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
				if (pi.ReadOnly)
				{
					Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pi.Command.ToString());
					continue;
				}

				DataPacket p = new DataPacket(pi.Command, MAC);
				log.Debug("CreateWritePackets command : " + pi.Command.ToString());
				GetCommandValue(p);
				if (p.Command != ProjectorCommand.None) lp.Add(p);
			}
			return lp.ToArray();
		}
		#endregion

		#region Settings

		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile File = new ProjectorBackupFile(fileName);
			File.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile File = new ProjectorBackupFile(fileName);
			File.RestoreSettings(this);
		}
		#endregion
		#endregion

		// should be enough to define the MLS Controller
		// used to build a list of component connections.
		public override bool IsMLSController
		{
			get { return true; }
		}

		/// <summary>
		/// Get Status Settings
		/// </summary>
		/// <param name="status"></param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Goes through SetPower so that a change triggers the same status refresh as a power
			// reply.
			SetPower(status.Power);
			Shutter = status.Shutter;
		}

		/// <summary>
		/// Flag - Supports Blank
		/// </summary>
		public override Boolean SupportsBlanking
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Get flag - installed router.
		/// </summary>
		public override Boolean HasRouterInstalled
		{
			get { return true; }
		}

		///<summary>
		/// Find the index of a projector in the controller
		/// </summary>
		/// <param name="compID"></param>
		/// <returns></returns>
		public override DRATEREX.Projector.Projector FindInMLSControllerGroup(String compID)
		{
			return statusHelper.FindMLSGroupProjector(compID);
		}
		public ClientBase CntrlConnection
		{
			get { return Connection; }
		}
		public ProjectorInformation CntrlProjectorInformation
		{
			get { return Information; }
		}

	}
}
