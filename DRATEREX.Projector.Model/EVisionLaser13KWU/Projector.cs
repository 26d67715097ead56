using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
	/// <summary>
	/// The E-Vision Laser 13000 WU: the E-Vision 13000 WU projector model (linked from the
	/// EVision13000WU folder by the csproj) under its own model type, with its second trigger
	/// output and its own backup file.
	/// </summary>
	public class Projector : EVision13000WU.Projector
	{
		static Projector()
		{
			// The packet builders of the linked model look every command up in its own table.
			EVision13000WU.ProjectorParameters.Parameters[ProjectorCommand.Trigger2] = ProjectorParameters.Parameters[ProjectorCommand.Trigger2];
		}

		public Projector() : base()
		{
			InitModel(ModelType.EVisionLaser13KWU);
		}

		public Projector(ProjectorInformation information) : base(information)
		{
			InitModel(ModelType.EVisionLaser13KWU);
		}

		public Trigger Trigger2 { get; set; }

		public override bool GetCommandValue(DataPacket packet)
		{
			if (packet != null && packet.Command == ProjectorCommand.Trigger2)
			{
				packet.ResetParseError();
				packet.SetValue((int)Trigger2);
				return true;
			}
			return base.GetCommandValue(packet);
		}

		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat != null && dat.Command == ProjectorCommand.Trigger2)
			{
				dat.ResetParseError();
				Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
				return true;
			}
			return base.SetCommandValue(dat);
		}

		public override void SaveSettings(string fileName)
		{
			new ProjectorBackupFile(fileName).SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			new ProjectorBackupFile(fileName).RestoreSettings(this);
		}
	}
}
