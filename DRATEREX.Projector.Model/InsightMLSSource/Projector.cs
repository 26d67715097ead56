/*
 * Represents one laser source of this model inside the shared projector framework, holding its
 * colour tables, laser, calibration, network and version values. Incoming packets go through
 * SetCommandValue, which decodes a known command into the matching property, and GetCommandValue
 * encodes a property into an outgoing packet. Read and write packet lists are built from the
 * ProjectorParameters table, and replies to sent commands are applied through OnCommandSent. Group
 * operations are accepted but do nothing, and backups go through this model's ProjectorBackupFile.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.InsightMLSSource
{
	public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
	{
		/// <summary>
		/// Table lengths used to allocate the fixed arrays below; SetCommandValue also passes
		/// COLTGT_TABLE_SIZE and COLSEN_TABLE_SIZE as the number of values to read.
		/// </summary>
		private const int CSC_TABLE_SIZE = 12;

		public const float P7_SCALE_FACTOR = 1000.0f;

		private const int MCGD_TABLE_SIZE = 8;

		public const int TCGD_TABLE_SIZE = 8;

		public const int COLTGT_TABLE_SIZE = 6;

		public const int COLSEN_TABLE_SIZE = 3;

		/// <summary>
		/// Builds a new list on every call, pairing preset numbers 0 to 4 with display labels, so
		/// each caller can change its copy freely.
		/// </summary>
		internal static List<KeyValuePair<int, string>> GetLaserPresetList()
		{
			return new List<KeyValuePair<int, string>>()
			{
				new KeyValuePair<int, string>(0, "Auto Color"),
				new KeyValuePair<int, string>(1, "Preset Color 1"),
				new KeyValuePair<int, string>(2, "Preset Color 2"),
				new KeyValuePair<int, string>(3, "Preset Color 3"),
				new KeyValuePair<int, string>(4, "Preset Color 4"),
			};
		}

		public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];

		public int TcgdCount { get { return 1; } }

		public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

		public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

		public float[] CSCMatrix { get; protected set; } = new float[CSC_TABLE_SIZE];

		/// <summary>
		/// Holds COLTGT_TABLE_SIZE values; SetCommandValue and the backup reader pass this same
		/// array to their readers rather than assigning a new one, as they also do for ColorSensor
		/// and LaserStringSize.
		/// </summary>
		public int[] ColorTarget { get; set; } = new int[COLTGT_TABLE_SIZE];

		public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];

		public string ColorSensorType { get; set; } = string.Empty;

		/// <summary>
		/// Laser preset color
		/// </summary>
		public LaserPreset LaserPreset { get; set; }

		/// <summary>
		/// Laser power in percent
		/// </summary>
		public int LaserPower { get; set; }

		/// <summary>
		/// Laser hours as string
		/// </summary>
		public string LaserHours { get; set; } = string.Empty;

		public override bool LanDHCP { get; set; }

		public override string LanIP { get; set; } = string.Empty;

		public override string LanSubnet { get; set; } = string.Empty;

		/// <summary>
		/// Version of router
		/// </summary>
		public string RouterVersion { get; set; } = string.Empty;

		/// <summary>
		/// Version of control software
		/// </summary>
		public string SoftwareVersion { get; set; } = string.Empty;

		/// <summary>
		/// Hides rather than overrides the base Power, so only assignments made through this type
		/// raise FireStatusChanged; code holding a base-typed reference sets base.Power with no
		/// status event. SetCommandValue and GetStatusSettings both use this setter.
		/// </summary>
		public new bool Power { get { return base.Power; } set { base.Power = value; FireStatusChanged(); } }

		public bool LaserCalibEnable { get; set; }

		public int LaserCalibRed { get; set; }

		public int LaserCalibGreen { get; set; }

		public int LaserCalibBlue { get; set; }

		public int LaserDACBitSize { get; set; }

		/// <summary>
		/// Three entries, matching the LaserStringSize command, which is read as exactly three
		/// integers.
		/// </summary>
		public int[] LaserStringSize { get; set; } = new int[3];

		/// <summary>
		/// Both constructors call InitModel with the same model type, so a projector built with or
		/// without ProjectorInformation is tagged as this model.
		/// </summary>
		public Projector()
		{
			this.InitModel(ModelType.InsightMLSSource);
		}

		public Projector(ProjectorInformation information)
			: base(information)
		{
			this.InitModel(ModelType.InsightMLSSource);
		}

		#region Group interface

		/// <summary>
		/// The group interface is implemented as no-ops: every setter ignores its argument and
		/// every getter returns -1.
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

		/// <summary>
		/// Decodes a received packet into the matching property and returns true only when this
		/// model handles the command; a null packet or an unknown command returns false and changes
		/// nothing. The parse error state is reset first, and the return value does not report
		/// whether parsing then succeeded.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat == null)
			{
				return false;
			}
			dat.ResetParseError();

			var result = true;

			switch (dat.Command)
			{
				// Array commands pass the existing array and its table size, e.g. ColorTarget
				// reads COLTGT_TABLE_SIZE, i.e. 6, integers into ColorTarget.
				case ProjectorCommand.ColorTarget:
					dat.GetIntegerValues(this.ColorTarget, COLTGT_TABLE_SIZE);
					break;
				case ProjectorCommand.ColorSensor:
					dat.GetIntegerValues(this.ColorSensor, COLSEN_TABLE_SIZE);
					break;
				case ProjectorCommand.ColorSensorType:
					this.ColorSensorType = dat.GetStringValue();
					break;
				case ProjectorCommand.LaserPreset:
					// The raw integer goes through BoundsCheck against the LaserPreset type before
					// the cast.
					this.LaserPreset = (LaserPreset)this.BoundsCheck(typeof(LaserPreset), dat.GetIntegerValue());
					break;
				case ProjectorCommand.LaserPower:
					this.LaserPower = dat.GetIntegerValue();
					break;
				case ProjectorCommand.LaserHours:
					this.LaserHours = dat.GetStringValue();
					break;
				case ProjectorCommand.LanDHCP:
					this.LanDHCP = dat.GetBoolValue();
					break;
				case ProjectorCommand.LanIP:
					this.LanIP = dat.GetStringValue();
					break;
				case ProjectorCommand.LanSubnet:
					this.LanSubnet = dat.GetStringValue();
					break;
				case ProjectorCommand.RouterVersion:
					this.RouterVersion = dat.GetStringValue();
					break;
				case ProjectorCommand.SoftwareVersion:
					this.SoftwareVersion = dat.GetStringValue();
					break;
				// Shutter and PicMute both set Shutter, and GetCommandValue answers both from it.
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PicMute:
					this.Shutter = dat.GetBoolValue();
					break;
				case ProjectorCommand.Power:
					this.Power = dat.GetBoolValue();
					break;
				case ProjectorCommand.LaserCalibEnable:
					this.LaserCalibEnable = dat.GetBoolValue();
					break;
				case ProjectorCommand.LaserCalibRed:
					this.LaserCalibRed = dat.GetIntegerValue();
					break;
				case ProjectorCommand.LaserCalibGreen:
					this.LaserCalibGreen = dat.GetIntegerValue();
					break;
				case ProjectorCommand.LaserCalibBlue:
					this.LaserCalibBlue = dat.GetIntegerValue();
					break;
				case ProjectorCommand.LaserDacBitSize:
					this.LaserDACBitSize = dat.GetIntegerValue();
					break;
				case ProjectorCommand.LaserStringSize:
					dat.GetIntegerValues(this.LaserStringSize, 3);
					break;
				default:
					result = false;
					break;
			}
			return result;
		}

		/// <summary>
		/// Encodes the current value for packet.Command into the packet and returns true; ModelName
		/// and Serial can be sent from here although SetCommandValue has no case for them.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			if (packet == null)
			{
				return false;
			}
			packet.ResetParseError();

			var result = true;

			switch (packet.Command)
			{
				case ProjectorCommand.ColorTarget:
					packet.SetValue(this.ColorTarget);
					break;
				case ProjectorCommand.ColorSensor:
					packet.SetValue(this.ColorSensor);
					break;
				case ProjectorCommand.ColorSensorType:
					packet.SetValue(this.ColorSensorType);
					break;
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PicMute:
					packet.SetValue(this.Shutter);
					break;
				case ProjectorCommand.Power:
					packet.SetValue(this.Power);
					break;
				case ProjectorCommand.LaserCalibEnable:
					packet.SetValue(this.LaserCalibEnable);
					break;
				case ProjectorCommand.LaserCalibRed:
					packet.SetValue(this.LaserCalibRed);
					break;
				case ProjectorCommand.LaserCalibGreen:
					packet.SetValue(this.LaserCalibGreen);
					break;
				case ProjectorCommand.LaserCalibBlue:
					packet.SetValue(this.LaserCalibBlue);
					break;
				case ProjectorCommand.LaserDacBitSize:
					packet.SetValue(this.LaserDACBitSize);
					break;
				case ProjectorCommand.LaserStringSize:
					packet.SetValue(this.LaserStringSize);
					break;
				case ProjectorCommand.LaserPower:
					packet.SetValue(this.LaserPower);
					break;
				case ProjectorCommand.LaserPreset:
					packet.SetValue((int)this.LaserPreset);
					break;
				case ProjectorCommand.ModelName:
					packet.SetValue(this.ModelName);
					break;
				case ProjectorCommand.Serial:
					packet.SetValue(this.SerialNo);
					break;
				case ProjectorCommand.SoftwareVersion:
					packet.SetValue(this.SoftwareVersion);
					break;
				case ProjectorCommand.LaserHours:
					packet.SetValue(this.LaserHours);
					break;
				case ProjectorCommand.LanDHCP:
					packet.SetValue(this.LanDHCP);
					break;
				case ProjectorCommand.LanIP:
					packet.SetValue(this.LanIP);
					break;
				case ProjectorCommand.LanSubnet:
					packet.SetValue(this.LanSubnet);
					break;
				case ProjectorCommand.RouterVersion:
					packet.SetValue(this.RouterVersion);
					break;
				default:
					// invalid command for this projector model
					if (!this.IsVirtualProjector)
					{
						// Marking the packet Invalid is how CreateWritePackets drops it; a virtual
						// projector keeps the original command, so such a packet stays in the
						// write list while this method still returns false.
						packet.Command = ProjectorCommand.Invalid;
					}
					result = false;
					break;
			}
			return result;
		}

		/// <summary>
		/// Applies a successful data reply to this model before calling the base handler, so
		/// anything the base call does already sees the new value; error replies and non-data
		/// responses are not applied.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e != null && e.Response != null)
			{
				if (e.Response.IsDataPacket && !e.Response.IsError)
				{
					this.SetCommandValue(e.Response);
				}
			}
			base.OnCommandSent(sender, e);
		}

		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}

		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			return ProjectorParameters.GetParameters(category);
		}

		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per listed command, skipping those whose ParameterInfo is
		/// WriteOnly. Each command must be a key of ProjectorParameters.Parameters, because the
		/// indexer throws KeyNotFoundException for any other; an empty array gives an empty result.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int n = 0; n < parameters.Length; n++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[n]];
				if (!info.WriteOnly)
				{
					packets.Add(new DataPacket(info.Command, this.MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Builds write packets for the commands that are not ReadOnly, filling each with its
		/// current value through GetCommandValue; the same table lookup rule as in
		/// CreateReadPackets applies.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int n = 0; n < parameters.Length; n++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[n]];
				if (!info.ReadOnly)
				{
					DataPacket packet = new DataPacket(info.Command, this.MAC);
					this.GetCommandValue(packet);
					// Packets that GetCommandValue marked Invalid, meaning commands this model
					// cannot encode, are left out.
					if (packet.Command != ProjectorCommand.Invalid)
					{
						packets.Add(packet);
					}
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// A new backup file object bound to the given name is made for each save or restore.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.RestoreSettings(this);
		}

		/// <summary>
		/// Copies only power and shutter from a status poll; assigning Power through this class's
		/// setter raises FireStatusChanged every time.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}

		/// <summary>
		/// Fixed capability answers for this model: no 3D, blanking, lamp compensation or IP
		/// setting by UDP, warp and mask slot IDs of 0, and a router reported as installed.
		/// </summary>
		public override bool Is3DProjector { get { return false; } }

		public override bool SupportsBlanking { get { return false; } }

		public override bool SupportsLampCompensation { get { return false; } }

		public override int WarpSlotID { get { return 0; } }

		public override int MaskSlotID { get { return 0; } }

		public override bool CanSetIPByUDP { get { return false; } }

		public override bool HasRouterInstalled { get { return true; } }
	}
}
