/*
 * Saves and restores this model's colour and laser calibration values as parameters in an XML
 * backup file, using the base class's writer and reader helpers. Both methods act only when given
 * a projector of this model and otherwise return without touching the writer or reader.
 */
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightMLSSource
{
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// Only stores the name in the base class's _fileName; no file is opened here.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			this._fileName = fileName;
		}

		/// <summary>
		/// Writes the laser power, the colour tables, the sensor type, the calibration values and LaserStringSize;
		/// any other projector type returns before the writer is used.
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null; ;
			if (baseprojector is Projector)
			{
				projector = (Projector)baseprojector;
			}
			else
			{
				return;
			}

			this.WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
			this.WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget);
			this.WriteParameter(writer, ProjectorCommand.ColorSensor, projector.ColorSensor);
			this.WriteParameter(writer, ProjectorCommand.ColorSensorType, projector.ColorSensorType);
			this.WriteParameter(writer, ProjectorCommand.LaserCalibEnable, projector.LaserCalibEnable);
			this.WriteParameter(writer, ProjectorCommand.LaserCalibRed, projector.LaserCalibRed);
			this.WriteParameter(writer, ProjectorCommand.LaserCalibGreen, projector.LaserCalibGreen);
			this.WriteParameter(writer, ProjectorCommand.LaserCalibBlue, projector.LaserCalibBlue);
			this.WriteParameter(writer, ProjectorCommand.LaserDacBitSize, projector.LaserDACBitSize);
			this.WriteParameter(writer, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
		}

		/// <summary>
		/// Assigns each value read straight to the matching property, so restored values change the
		/// in-memory projector without any packet being sent.
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			if (baseprojector is Projector)
			{
				projector = (Projector)baseprojector;
			}
			else
			{
				return;
			}

			projector.LaserPower = this.ReadIntParameter(reader, ProjectorCommand.LaserPower);
			// Array parameters are passed as the projector's existing arrays rather than assigned.
			this.ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget);
			this.ReadParameter(reader, ProjectorCommand.ColorSensor, projector.ColorSensor);
			projector.ColorSensorType = this.ReadStringParameter(reader, ProjectorCommand.ColorSensorType);
			projector.LaserCalibEnable = this.ReadBoolParameter(reader, ProjectorCommand.LaserCalibEnable);
			projector.LaserCalibRed = this.ReadIntParameter(reader, ProjectorCommand.LaserCalibRed);
			projector.LaserCalibGreen = this.ReadIntParameter(reader, ProjectorCommand.LaserCalibGreen);
			projector.LaserCalibBlue = this.ReadIntParameter(reader, ProjectorCommand.LaserCalibBlue);
			projector.LaserDACBitSize = this.ReadIntParameter(reader, ProjectorCommand.LaserDacBitSize);
			this.ReadParameter(reader, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
		}
	}
}
