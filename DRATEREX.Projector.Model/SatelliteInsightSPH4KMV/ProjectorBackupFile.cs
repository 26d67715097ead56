/*
 * Saves and restores a chosen set of settings of this model's projector to and from an XML backup,
 * through the base class's WriteParameter and Read*Parameter helpers keyed by ProjectorCommand.
 * WriteSettings and ReadSettings visit the same commands in the same sequence. Both include the
 * six 3D settings only when the projector reports Is3DProjector. Both methods do nothing when
 * handed a projector of any other type.
 */
using System.Windows.Forms;
using System.Xml;

using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
	/// <summary>
	/// A backup file for a SatelliteInsightSPH4KMV (Maxe).
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName"></param>
		public ProjectorBackupFile(string fileName)
		{
			// The name is kept in the inherited _fileName field; nothing here opens or checks the
			// file.
			_fileName = fileName;
		}

		/// <summary>
		/// Save the projector to file.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="baseprojector"></param>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
            // The model-specific Projector type is needed to reach the properties used below; any
            // other projector returns before a single element is written, leaving the writer
            // untouched.
            Projector projector;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

			// Enum-typed settings such as input, gamut and orientation are passed straight
			// through; ReadSettings casts them back with the matching enum types.
			WriteParameter(writer, ProjectorCommand.Source, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);

			// Laser power is stored under the LampPower command, the same key ReadSettings uses
			// and the one the parameter table labels "Laser power".
			WriteParameter(writer, ProjectorCommand.LampPower, projector.LaserPower);
			WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
			WriteParameter(writer, ProjectorCommand.OSDMenuPos, projector.OSDMenuPosition);

            // The 3D block is written only for 3D-capable projectors, so a backup of any other
            // unit carries none of these six settings.
            if (projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DarkTime, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SyncOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
				WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
				WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
				WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
			}

			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
			WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
			WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
			WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
			WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
			WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
			WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

			// The three wobulator tables are written last, in the same order that ReadSettings
			// passes them to ReadArrayParameter.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
		}

		/// <summary>
		/// Read the settings from file.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="baseprojector"></param>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
            // This is the same type guard as in WriteSettings: any other projector type leaves
            // both the reader and the projector unchanged.
            Projector projector;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

			// Each read mirrors the matching write, and the enum type is given twice: once as the
			// argument that tells the helper what to parse, and once as the cast on the result.
			projector.Input = (InputMLS360) ReadEnumParameter(reader, ProjectorCommand.Source, typeof(InputMLS360));
			projector.GamutTable = (GamutMLS4k) ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(GamutMLS4k));
			projector.Orientation = (Orientation1) ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));

			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
			projector.OSDMenuPosition = (OSDMenuPositionMLS) ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPositionMLS));

            // Is3DProjector is taken from the projector being restored; nothing in this method
            // reads it from the file.
            if (projector.Is3DProjector)
			{
				projector.DarkTime3D = (DarkTime3DMLS) ReadEnumParameter(reader, ProjectorCommand.DarkTime, typeof(DarkTime3DMLS));
				projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SyncOffset3D);
				projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
				projector.SyncOutPolarity3D = (SyncPolarity3D) ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D));
				projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
				projector.SyncInPolarity3D = (SyncPolarity3D) ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D));
			}

			projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
			projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
			projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
			projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
			projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
			projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
			projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

			// No assignment follows these calls, so the arrays returned by the projector's
			// properties are passed in, and loaded data can reach the projector only through those
			// objects.
			ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
		}
	}
}
