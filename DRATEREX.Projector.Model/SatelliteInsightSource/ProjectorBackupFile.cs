using System.Xml;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSource
{
    /// <summary>
    /// Class to save or restore a projector backup file.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        #region Read and Write methods
        /// <summary>
        /// Write projector parameters to file
        /// </summary>
        /// <param name="writer">The XML object.</param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Only this model's Projector is written. Any other type returns silently and writes
            // nothing.
            Projector projector = null;

            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return; // abort, wrong projector

            // guard against a bridge and other projectors that will throw an assert for a missing parameter
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.ColorTarget, projector.ColorTarget);
            WriteParameter(writer, ProjectorCommand.ColorSensor, projector.ColorSensor);
            WriteParameter(writer, ProjectorCommand.ColorSensorType, projector.ColorSensorType);
            WriteParameter(writer, ProjectorCommand.LaserCalibEnable, projector.LaserCalibEnable);
            WriteParameter(writer, ProjectorCommand.LaserCalibRed, projector.LaserCalibRed);
            WriteParameter(writer, ProjectorCommand.LaserCalibGreen, projector.LaserCalibGreen);
            WriteParameter(writer, ProjectorCommand.LaserCalibBlue, projector.LaserCalibBlue);
            WriteParameter(writer, ProjectorCommand.LaserDacBitSize, projector.LaserDACBitSize);
            WriteParameter(writer, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }

        /// <summary>
        /// Read the settings from the file
        /// </summary>
        /// <param name="reader">The XML object.</param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // An instance of any other type is left unchanged.
            Projector projector = null;

            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return; // abort, wrong projector

                // guard against a bridge and other projectors that will throw an assert for a missing parameter
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            // Arrays are filled in place, so the projector keeps its existing array instances.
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
