/*
 * Saves and restores this model's laser power, colour target and sensor data, and laser
 * calibration values as named XML parameters. Both methods return without doing anything when
 * given a projector of another type. ReadSettings reads the parameters in the order WriteSettings
 * writes them, and the XmlTextReader it receives only moves forward. A parameter added to or moved
 * in one method must therefore be matched in the other.
 */
using System.Xml;

using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.SatelliteMLS20000
{
	public sealed class ProjectorBackupFile: DRATEREX.Projector.ProjectorBackupFile
	{
        public ProjectorBackupFile (string fileName) {
            // The file name is stored in the base class field _fileName for the base save and
            // restore code.
            _fileName = fileName;
        }

        #region Write Projector Methods

        // Write projector specific values
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // A projector of another type writes nothing and raises no error.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;
            
            // Array properties are written whole: ColorTarget with 6 values, ColorSensor with 3
            // and LaserStringSize with 3 when left at their default sizes.
            WriteParameter (writer,ProjectorCommand.LaserPower, projector.LaserPower);
            WriteParameter (writer,ProjectorCommand.ColorTarget, projector.ColorTarget);
            WriteParameter (writer,ProjectorCommand.ColorSensor, projector.ColorSensor);
            WriteParameter (writer, ProjectorCommand.ColorSensorType, projector.ColorSensorType);
            WriteParameter(writer, ProjectorCommand.LaserCalibEnable, projector.LaserCalibEnable);
            WriteParameter(writer, ProjectorCommand.LaserCalibRed, projector.LaserCalibRed);
            WriteParameter(writer, ProjectorCommand.LaserCalibGreen, projector.LaserCalibGreen);
            WriteParameter(writer, ProjectorCommand.LaserCalibBlue, projector.LaserCalibBlue);
            WriteParameter(writer, ProjectorCommand.LaserDacBitSize, projector.LaserDACBitSize);
            WriteParameter(writer, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }

        #endregion


        #region Read Projector Methods

        // Read projector specific values.
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // LaserPower is read first, where WriteSettings writes it.
            projector.LaserPower = ReadIntParameter (reader, ProjectorCommand.LaserPower);

            // ReadParameter gets the projector's existing arrays and cannot replace them. Restored
            // values go into those instances, and the arrays keep the lengths they already have.
            ReadParameter(reader, ProjectorCommand.ColorTarget, projector.ColorTarget);
            ReadParameter(reader, ProjectorCommand.ColorSensor, projector.ColorSensor);
            projector.ColorSensorType= ReadStringParameter (reader, ProjectorCommand.ColorSensorType);

            projector.LaserCalibEnable= ReadBoolParameter (reader, ProjectorCommand.LaserCalibEnable);
            projector.LaserCalibRed = ReadIntParameter(reader, ProjectorCommand.LaserCalibRed);
            projector.LaserCalibGreen = ReadIntParameter(reader, ProjectorCommand.LaserCalibGreen);
            projector.LaserCalibBlue = ReadIntParameter(reader, ProjectorCommand.LaserCalibBlue);
            projector.LaserDACBitSize = ReadIntParameter(reader, ProjectorCommand.LaserDacBitSize);
            ReadParameter(reader, ProjectorCommand.LaserStringSize, projector.LaserStringSize);
        }
        #endregion
    }
}
