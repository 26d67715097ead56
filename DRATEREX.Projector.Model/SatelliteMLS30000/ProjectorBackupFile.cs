using System.Xml;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteMLS30000
{
    /// <summary>
    /// Backup file handler for this model. It stores the laser power, the colour target and sensor tables, the
    /// sensor type and the laser calibration values.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region Constructor
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }
        #endregion

        #region Project Methods

        /// <summary>
        /// write the parameters to the backup file.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="baseprojector"></param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Returns silently for any other projector type, so nothing model-specific is written
            // for it.
            if (!(baseprojector is Projector))
                return;

            Projector projector = ((Projector)baseprojector);

            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget);
            WriteParameter(writer, ProjectorCommand.ColorSensor, projector.ColorSensor);
            WriteParameter(writer, ProjectorCommand.ColorSensorType, projector.ColorSensorType);

            // The command names are used as written, since they identify the entries in the backup
            // file.
            WriteParameter(writer, ProjectorCommand.LaserCalibEnable, projector.LaserCalibEnable);
            WriteParameter(writer, ProjectorCommand.LaserCalibRed, projector.LaserCalibRed);
            WriteParameter(writer, ProjectorCommand.LaserCalibGreen, projector.LaserCalibGreen);
            WriteParameter(writer, ProjectorCommand.LaserCalibBlue, projector.LaserCalibBlue);
            WriteParameter(writer, ProjectorCommand.LaserDacBitSize, projector.LaserDACBitSize);
            WriteParameter(writer, ProjectorCommand.LaserStringSize, projector.LaserStringSize);

        }
        /// <summary>
        ///  read the parameters from the backup file.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="baseprojector"></param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // Returns silently for other projector types, leaving them unchanged.
            if (!(baseprojector is Projector))
                return;

            Projector projector = ((Projector)baseprojector);

            // Laser power is read back first, where the write method stores it.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

            // Arrays are filled in place, so each table keeps its fixed length.
            ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget);
            ReadParameter(reader, ProjectorCommand.ColorSensor, projector.ColorSensor);
            projector.ColorSensorType = ReadStringParameter(reader, ProjectorCommand.ColorSensorType);

            projector.LaserCalibEnable = ReadBoolParameter(reader, ProjectorCommand.LaserCalibEnable);
            projector.LaserCalibRed = ReadIntParameter(reader, ProjectorCommand.LaserCalibRed);
            projector.LaserCalibGreen = ReadIntParameter(reader, ProjectorCommand.LaserCalibGreen);
            projector.LaserCalibBlue = ReadIntParameter(reader, ProjectorCommand.LaserCalibBlue);
            projector.LaserDACBitSize = ReadIntParameter(reader, ProjectorCommand.LaserDacBitSize);
            ReadParameter(reader, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }
        #endregion
    }
}
