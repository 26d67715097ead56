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
            WriteParameter(writer, ProjectorCommand.COLORTARGET, projector.ColorTarget);
            WriteParameter(writer, ProjectorCommand.COLORSENSOR, projector.ColorSensor);
            WriteParameter(writer, ProjectorCommand.COLSENSORTYPE, projector.ColorSensorType);
            WriteParameter(writer, ProjectorCommand.LASERCALIBRATIONENABLE, projector.LaserCalibEnable);
            WriteParameter(writer, ProjectorCommand.LASERCALIBRATIONRED, projector.LaserCalibRed);
            WriteParameter(writer, ProjectorCommand.LASERCALIBRATIONGREEN, projector.LaserCalibGreen);
            WriteParameter(writer, ProjectorCommand.LASERCALIBRATIONBLUE, projector.LaserCalibBlue);
            WriteParameter(writer, ProjectorCommand.LASERDACBITSIZE, projector.LaserDACBitSize);
            WriteParameter(writer, ProjectorCommand.LASERSTRINGSIZE, projector.LaserStringSize);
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
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LASERPOWER);
            // Arrays are filled in place, so the projector keeps its existing array instances.
            ReadParameter(reader, ProjectorCommand.COLORTARGET, projector.ColorTarget);
            ReadParameter(reader, ProjectorCommand.COLORSENSOR, projector.ColorSensor);
            projector.ColorSensorType = ReadStringParameter(reader, ProjectorCommand.COLSENSORTYPE);
            projector.LaserCalibEnable = ReadBoolParameter(reader, ProjectorCommand.LASERCALIBRATIONENABLE);
            projector.LaserCalibRed = ReadIntParameter(reader, ProjectorCommand.LASERCALIBRATIONRED);
            projector.LaserCalibGreen = ReadIntParameter(reader, ProjectorCommand.LASERCALIBRATIONGREEN);
            projector.LaserCalibBlue = ReadIntParameter(reader, ProjectorCommand.LASERCALIBRATIONBLUE);
            projector.LaserDACBitSize = ReadIntParameter(reader, ProjectorCommand.LASERDACBITSIZE);
            ReadParameter(reader, ProjectorCommand.LASERSTRINGSIZE, projector.LaserStringSize);
        }
        #endregion
    }
}
