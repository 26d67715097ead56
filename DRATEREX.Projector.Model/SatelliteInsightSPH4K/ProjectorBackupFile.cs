/*
 * Saves and restores the settings of a SatelliteInsightSPH4K projector through the XML backup
 * format of the base ProjectorBackupFile class. WriteSettings takes each value from the projector
 * and passes it, with its ProjectorCommand, to WriteParameter. ReadSettings asks for the same
 * commands in the same sequence through the typed Read*Parameter helpers and assigns the results
 * back. Both methods handle the six 3D settings only when the projector reports Is3DProjector.
 * Both return without doing anything when given a projector of another model.
 */
using System.Xml;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
    /// <summary>
    /// Summary description for ProjectorBackupFile.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            // Only the name is stored; the constructor does not open or check any file.
            _fileName = fileName;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes a series of settings that represent the current state
        /// of a projector into the text file
        /// </summary>
        /// <param name="writer">The XmlTextWriter object</param>
        /// <param name="baseprojector">The projector object whose settings are to be stored</param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // The type test and cast are separate steps. Any other projector model leaves the
            // writer untouched, and no error is raised.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Get settings from the projector object
            WriteParameter(writer, ProjectorCommand.Input, projector.InputSrc);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            // The Power command slot is filled with LaserPower, an integer, and ReadSettings reads
            // it back with ReadIntParameter under the same command.
            WriteParameter(writer, ProjectorCommand.Power, projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
            WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
            // Enum settings such as GamutTable are written as the enum value. On the way back they
            // are restored by ReadEnumParameter, given the matching enum type.
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.RedGain, projector.RedGain);
            WriteParameter(writer, ProjectorCommand.GreenGain, projector.GreenGain);
            WriteParameter(writer, ProjectorCommand.BlueGain, projector.BlueGain);

            // Only projectors with Is3DProjector set write the 3D sync block, so a file holds
            // these six entries only when it came from such a projector.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
            WriteParameter(writer, ProjectorCommand.OSDMenuPos, projector.OSDPosition);
            // The three correction tables are passed as arrays; on the read side,
            // ReadArrayParameter is handed the projector's own arrays rather than being assigned
            // new ones.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            
        }

        /// <summary>
        /// Reads the projector settings from the file that was opened and
        /// assignes them to the projector object given
        /// </summary>
        /// <param name="reader">The XmlTextReader object</param>
        /// <param name="baseprojector">The projector object, whose settings are to be set.</param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Same model check as WriteSettings. An unsupported projector keeps all its settings,
            // and this method makes no call on the reader.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;
            
            // The type argument tells ReadEnumParameter which enum to use, and it matches the cast
            // applied to the result.
            projector.InputSrc = (InputMLS)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMLS));
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            // Laser power is read right after orientation, where WriteSettings writes it.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.Power);
            projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
            projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
            projector.GamutTable = (GamutMLS)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(GamutMLS));
            projector.RedGain = ReadIntParameter(reader, ProjectorCommand.RedGain);
            projector.GreenGain = ReadIntParameter(reader, ProjectorCommand.GreenGain);
            projector.BlueGain = ReadIntParameter(reader, ProjectorCommand.BlueGain);

            // This uses the same Is3DProjector check as WriteSettings, so the commands read follow
            // the sequence written for a projector of the same kind.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3DMLS));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                projector.SyncOutPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D));
            }
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
            projector.OSDPosition = (OSDMenuPositionMLS) ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos,
                                                       typeof(OSDMenuPositionMLS));
            // Nothing is assigned back for the array settings. The projector's existing Tcgd1Data,
            // Tcgd2Data and McgdData arrays are handed to ReadArrayParameter instead.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);

        }
        #endregion
    }
}
