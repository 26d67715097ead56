/*
 * Saves and restores one projector model's settings in the XML backup format that the base backup
 * file class defines. WriteSettings and ReadSettings accept the general projector type and go on
 * only when it is this namespace's Projector. Otherwise they return without touching the writer or
 * reader. Both walk the same fixed sequence of commands and pass each value to the inherited
 * WriteParameter and Read*Parameter helpers. The 3D block is included only when Is3DProjector is
 * true. The writer or reader arrives already created, and the constructor only records a file
 * name.
 */
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    /// <summary>
    /// This class handles reading and writing parameter values in a projector
    /// backup file.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region construction

        /// <summary>
        /// Constructs a projector backup file object from a filename.
        /// </summary>
        /// <param name="fileName">The XML file name.</param>
        public ProjectorBackupFile(string fileName)
        {
            // The name is only stored. No file is opened or checked here, so a missing or empty
            // name goes unnoticed at construction.
            _fileName = fileName;
        }

        #endregion

        #region ProjectorSettingsFile overloads

        /// <summary>
        /// Write this projector's property values to a ProjectorBackup file.
        /// </summary>
        /// <param name="writer">XML file to write to</param>
        /// <param name="baseprojector">Projector object from which to get
        /// values</param>
        public override void WriteSettings(System.Xml.XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // A null baseprojector fails the is test just as another projector type does. Either
            // way the method returns with nothing written and nothing signals it.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;
			
            // This write order is the order ReadSettings reads back in. When adding, removing or
            // moving an entry, change both methods in step.
            WriteParameter(writer, ProjectorCommand.INPUT_SRC, projector.InputSrc);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            // Laser power is keyed by ENGINEERING_2, the command whose entry in
            // ProjectorParameters is named "Laser power".
            WriteParameter(writer, ProjectorCommand.ENGINEERING_2, projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
            WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget0);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget1);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget2);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget3);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget4);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_9, projector.ColorSensor);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_10, projector.ColorSensorType);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_4, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_5, projector.RedGain);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_6, projector.GreenGain);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_7, projector.BlueGain);
            // The six 3D settings are written only for a 3D projector. A file from a non-3D
            // projector has no elements for these commands.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.ADV_3D_14, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.ADV_3D_15, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.ADV_3D_17, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.ADV_3D_18, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.ADV_3D_19, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.ADV_3D_20, projector.SyncInPolarity3D);
            }
            // These five entries follow the optional 3D block. Their position in the written
            // sequence therefore shifts by six entries depending on whether that block was
            // written.
            WriteParameter(writer, ProjectorCommand.FORMATTER_IR_ENABLE, projector.IREnable);
            WriteParameter(writer, ProjectorCommand.OSD_6, projector.OSDMenuPosition);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_12, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_13, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.ADV_COLOR_TARGET_11, projector.McgdData);
        }

        /// <summary>
        /// Read property values from a ProjectorBackup file and store them in
        /// this Projector object.
        /// </summary>
        /// <param name="reader">XML file to read from</param>
        /// <param name="baseprojector">Projector object to store the values
        /// in</param>
        public override void ReadSettings(System.Xml.XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // This is the same type guard as WriteSettings. Any other projector type, or null,
            // returns with nothing read and nothing assigned.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // ReadEnumParameter's result is cast to the same enum type that is passed as its third
            // argument, so the two must be changed together.
            projector.InputSrc = (InputMLS)ReadEnumParameter(reader, ProjectorCommand.INPUT_SRC, typeof(InputMLS));
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.ENGINEERING_2);
            projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
            projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
            // These calls assign nothing back. Each property's object is passed in, so the read
            // can take effect only by filling that object in place.
            ReadParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget0);
            ReadParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget1);
            ReadParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget2);
            ReadParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget3);
            ReadParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_1, projector.ColorTarget4);
            ReadParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_9, projector.ColorSensor);
            // ColorSensorType goes out through the general WriteParameter but comes back through
            // the string reader.
            projector.ColorSensorType = ReadStringParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_10);
            projector.GamutTable = (GamutMLS)ReadEnumParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_4, typeof(GamutMLS));
            projector.RedGain = ReadIntParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_5);
            projector.GreenGain = ReadIntParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_6);
            projector.BlueGain = ReadIntParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_7);
            // This test uses the Is3DProjector of the projector being filled, not anything found
            // in the file. If a file is read into a projector whose 3D state differs from the one
            // that wrote it, the read sequence differs from the write sequence by these six
            // entries.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.ADV_3D_14, typeof(DarkTime3DMLS));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.ADV_3D_15);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.ADV_3D_17);
                projector.SyncOutPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.ADV_3D_18, typeof(SyncPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.ADV_3D_19);
                projector.SyncInPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.ADV_3D_20, typeof(SyncPolarity3D));
            }
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.FORMATTER_IR_ENABLE);
            projector.OSDMenuPosition = (OSDMenuPositionMLS)ReadEnumParameter(reader, ProjectorCommand.OSD_6, typeof(OSDMenuPositionMLS));
            // As with the colour targets, the three arrays are filled through the objects the
            // properties return rather than being reassigned.
            ReadArrayParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_12, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_13, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.ADV_COLOR_TARGET_11, projector.McgdData);
        }
        #endregion
    }
}
