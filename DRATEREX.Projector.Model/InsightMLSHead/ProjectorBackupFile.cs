/*
 * Saves one projector model's adjustable settings to an XML backup and restores them onto a
 * projector. WriteSettings passes each setting to WriteParameter, keyed by a ProjectorCommand.
 * ReadSettings pulls values back through the Read*Parameter helpers and assigns scalars and enums
 * to the projector's properties. Both methods act only when handed this model's Projector type.
 * Both include the 3D sync values only when that projector reports 3D capability.
 */
namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
	using System.Xml;
	using DRATEREX.Tools;

	/// <summary>
	/// Projector backup file
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// Stores the path in the _fileName field of the base backup class; nothing is opened or
		/// checked here.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			// The is test is false for null as well as for any other projector type, so either way
			// the method returns without writing anything and without raising an error.
			Projector projector = null;
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			WriteParameter(writer, ProjectorCommand.Input, projector.InputSrc);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
			WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
			WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
			// All five colour targets are written under the same ProjectorCommand.ColorTarget
			// command, so the entries differ only in the value passed and in their order.
			WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget0);
			WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget1);
			WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget2);
			WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget3);
			WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget4);
			WriteParameter(writer, ProjectorCommand.ColorSensor, projector.ColorSensor);
			WriteParameter(writer, ProjectorCommand.ColorSensorType, projector.ColorSensorType);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.RedGain, projector.RedGain);
			WriteParameter(writer, ProjectorCommand.GreenGain, projector.GreenGain);
			WriteParameter(writer, ProjectorCommand.BlueGain, projector.BlueGain);
			// The 3D block depends on the projector being saved, so a backup taken from a
			// projector without 3D holds no 3D entries.
			if(projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
				WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
				WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
				WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
			}
			WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
			WriteParameter(writer, ProjectorCommand.OSDMenuPos, projector.OSDMenuPosition);
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
		}

		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			// As in WriteSettings, a null or foreign projector makes this return before anything
			// is read.
			Projector projector = null;
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;
			// Enum settings pass the target enum type to ReadEnumParameter and cast its object
			// result back, so the Type argument and the cast must name the same enum.
			projector.InputSrc = (DRATEREX.Tools.InputMLS)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(DRATEREX.Tools.InputMLS));
			projector.Orientation = (DRATEREX.Tools.Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(DRATEREX.Tools.Orientation1));
			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
			projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
			projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
			// These colour values are not assigned here: ReadParameter receives the projector's
			// existing objects, so any restore of them happens inside that call.
			ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget0);
			ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget1);
			ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget2);
			ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget3);
			ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget4);
			ReadParameter(reader, ProjectorCommand.ColorSensor, projector.ColorSensor);
			projector.ColorSensorType = ReadStringParameter(reader, ProjectorCommand.ColorSensorType);
			projector.GamutTable = (DRATEREX.Tools.GamutMLS)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(DRATEREX.Tools.GamutMLS));
			projector.RedGain = ReadIntParameter(reader, ProjectorCommand.RedGain);
			projector.GreenGain = ReadIntParameter(reader, ProjectorCommand.GreenGain);
			projector.BlueGain = ReadIntParameter(reader, ProjectorCommand.BlueGain);
			// Gated on the projector being restored, not on the file, so a projector without 3D
			// reads no 3D values even if the backup holds them.
			if(projector.Is3DProjector)
			{
				projector.DarkTime3D = (DRATEREX.Tools.DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DRATEREX.Tools.DarkTime3DMLS));
				projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
				projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
				projector.SyncOutPolarity3D = (DRATEREX.Tools.SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(DRATEREX.Tools.SyncPolarity3D));
				projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
				projector.SyncInPolarity3D = (DRATEREX.Tools.SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(DRATEREX.Tools.SyncPolarity3D));
			}
			projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
			projector.OSDMenuPosition = (DRATEREX.Tools.OSDMenuPositionMLS)ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos, typeof(DRATEREX.Tools.OSDMenuPositionMLS));
			// As with the colour targets, the gamut-data arrays are handed in rather than
			// assigned.
			ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
		}
	}
}
