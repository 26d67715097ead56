using System;
using System.Net.Sockets;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D120
{
    /// <summary>
    /// Provides for saving and restoring settings for the projector.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Creates an instance of object.
        /// </summary>
        /// <param name="fileName">file name.</param>
        public ProjectorBackupFile(String fileName) 
        {
            // Only the path is stored here. Nothing is opened or checked, so an empty or missing
            // path does not fail at construction.
            _fileName = fileName;
        }

        #region ProjectorBackupFile Members

        /// <summary>
        /// Writes projector parameters.
        /// </summary>
        /// <param name="writer">XmlTextWriter interface.</param>
        /// <param name="baseprojector">Base projector object.</param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Settings are written only for this model's Projector type. Any other projector
            // returns at once and this method adds nothing to the backup.
            Projector projector = null;

            // we could save parameters for the other projector, but
            // this case shows them all in play.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // The input source goes under the InputMLS command, which is the same key ReadSettings
            // uses to restore it into InputSrc.
            DRATEREX.Tools.ProjectorCommand Inp = DRATEREX.Tools.ProjectorCommand.Input;

            // Each WriteParameter call pairs a command key with the current property value.
            // ReadSettings must use the same key for a value to come back.
            WriteParameter(writer, Inp, projector.InputSrc);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            // Laser power is stored under the LampPower command key, which the parameter table
            // labels "Laser power". ReadSettings reads LaserPower back from the same key.
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
            WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.RedGain, projector.RedGain);
            WriteParameter(writer, ProjectorCommand.GreenGain, projector.GreenGain);
            WriteParameter(writer, ProjectorCommand.BlueGain, projector.BlueGain);

            // 3D commands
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
            // The calibration data is written as whole arrays, one entry per command.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }

        /// <summary>
        /// Reads projector parameters.
        /// </summary>
        /// <param name="reader">XmlTextReader interface.</param>
        /// <param name="baseprojector">Base projector object.</param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // The same type check as WriteSettings applies. Any other projector gets nothing
            // restored.
            Projector projector = null;
            // we could save parameters for the other projector, but
            // this case shows them all in play.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // It is possible that one does not have a backup file
            // for a given parameter, or that a parameter was added
            // after the backup file was saved.  We handle missing
            // parameters in the read call of an individual command 
            // by ignoring that command, if so.  

            
            projector.InputSrc = (DRATEREX.Tools.InputMLS)ReadEnumParameter(reader,DRATEREX.Tools.ProjectorCommand.Input, 
                typeof(DRATEREX.Tools.InputMLS));
            // Enum values are read by type and cast back. The Type argument must match the enum
            // the property expects, or the cast fails.
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            // LaserPower comes from the LampPower key, matching how WriteSettings stored it.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
            projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
            projector.GamutTable = (GamutMLS)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(GamutMLS));
            projector.RedGain = ReadIntParameter(reader, ProjectorCommand.RedGain);
            projector.GreenGain = ReadIntParameter(reader, ProjectorCommand.GreenGain);
            projector.BlueGain = ReadIntParameter(reader, ProjectorCommand.BlueGain);

            // 3D commands
            if (projector.Is3DProjector)
            {
                // The 3D values are restored only when the projector reports itself as 3D. This
                // mirrors the gate in WriteSettings, so a 3D backup loaded on a non-3D projector
                // leaves these properties untouched.
                projector.DarkTime3D = (DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3DMLS));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                projector.SyncOutPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D));
            }

            // IREnable is read as a bool, matching the bool it was written from.
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);

            // The OSD position is read as an OSDMenuPositionMLS value. This is not the String
            // parameter registered under OSDMenuPositionMLS.
            projector.OSDPosition = (OSDMenuPositionMLS)ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPositionMLS));

            // The projector's own arrays are passed in as targets rather than replaced from a
            // return value, so the array references the projector holds stay the same.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);

        }
        #endregion
    }
}
