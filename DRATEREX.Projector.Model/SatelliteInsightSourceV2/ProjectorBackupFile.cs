/*
 * Saves this model's extra settings to an XML backup file and loads them back. WriteSettings and
 * ReadSettings handle the same ten parameters in the same order, from LaserPower to
 * LaserStringSize. The three array parameters are passed as the projector's existing arrays, while
 * scalar values are assigned from the read results. LaserPreset is not part of the backup. Either
 * method returns at once without touching the file when it is given another projector type.
 */
using System.Xml;
using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.SatelliteInsightSourceV2
{
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        public ProjectorBackupFile(string fileName)
        {
            // Only the path is stored here. No file is opened by the constructor.
            _fileName = fileName;
        }

        #region Write

        /// <summary>
        /// Writes all the custom settings to the xml file
        /// </summary>
        /// <param name="writer">XmlTextWriter containing settings</param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Any other projector type returns at once, so nothing model-specific is written for
            // it.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // The write order must stay matched with the read order in ReadSettings.
            WriteParameter(writer,ProjectorCommand.LaserPower,projector.LaserPower);
            WriteParameter(writer,ProjectorCommand.ColorTarget,projector.ColorTarget);
            WriteParameter(writer,ProjectorCommand.ColorSensor,projector.ColorSensor);
            WriteParameter(writer,ProjectorCommand.ColorSensorType,projector.ColorSensorType);
            WriteParameter(writer, ProjectorCommand.LaserCalibEnable, projector.LaserCalibEnable);
            WriteParameter(writer, ProjectorCommand.LaserCalibRed, projector.LaserCalibRed);
            WriteParameter(writer, ProjectorCommand.LaserCalibGreen, projector.LaserCalibGreen);
            WriteParameter(writer, ProjectorCommand.LaserCalibBlue, projector.LaserCalibBlue);
            WriteParameter(writer, ProjectorCommand.LaserDacBitSize, projector.LaserDACBitSize);
            WriteParameter(writer, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }

        #endregion

        #region Read

        /// <summary>
        /// Loads settings from file
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // LaserPower is read first, where WriteSettings writes it.
            projector.LaserPower                = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            // ColorTarget and ColorSensor are handed to ReadParameter as the existing arrays,
            // rather than being reassigned from a return value.
            ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget);
            ReadParameter(reader, ProjectorCommand.ColorSensor, projector.ColorSensor);
            projector.ColorSensorType           = ReadStringParameter(reader, ProjectorCommand.ColorSensorType);
            projector.LaserCalibEnable          = ReadBoolParameter(reader, ProjectorCommand.LaserCalibEnable);
            projector.LaserCalibRed             = ReadIntParameter(reader, ProjectorCommand.LaserCalibRed);
            projector.LaserCalibGreen           = ReadIntParameter(reader, ProjectorCommand.LaserCalibGreen);
            projector.LaserCalibBlue            = ReadIntParameter(reader, ProjectorCommand.LaserCalibBlue);
            projector.LaserDACBitSize           = ReadIntParameter(reader, ProjectorCommand.LaserDacBitSize);
            // LaserStringSize is also filled in place and keeps its three-element length.
            ReadParameter(reader, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }

        #endregion
    }
}
