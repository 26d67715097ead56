/*
 * Saves and restores the settings of one projector model to and from an XML backup file. This
 * sealed subclass of the shared ProjectorBackupFile overrides WriteSettings and ReadSettings. Each
 * method pushes a fixed list of ProjectorCommand parameters through the base class helpers: the
 * writer passes current property values, and the reader assigns parsed values back onto the
 * projector. Both methods walk the same parameters in the same order and apply the same
 * Is3DProjector gate, so the two lists must stay in step.
 */
using System.Xml;

using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region Constructor

        /// <summary>
        /// Stores the backup path in the inherited _fileName field; nothing is opened or validated
        /// here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        #endregion

        #region ProjectorBackupFile Members

        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Any other projector type falls through silently: no parameters are written and no
            // error is raised.
            if (baseprojector is Projector)
            {
                Projector projector = (Projector)baseprojector;

                WriteParameter(writer, ProjectorCommand.Input, projector.Input);
                WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
                WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
                WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
                WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
                WriteParameter(writer, ProjectorCommand.OsdMenuPosition, projector.OSDMenuPosition);

                // The six 3D sync parameters are written only when the projector reports
                // Is3DProjector, so a file from a unit without 3D has no 3D entries.
                if (projector.Is3DProjector)
                {
                    WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                    WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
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
                // The three calibration arrays go last, after the merge-window settings, matching
                // their place in ReadSettings.
                WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            }
        }

        /// <summary>
        /// Reads values back in exactly the order WriteSettings emitted them. XmlTextReader is
        /// forward-only, so a parameter inserted, dropped or moved in one method must be changed
        /// the same way in the other.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            if (baseprojector is Projector)
            {
                Projector projector = (Projector)baseprojector;

                // ReadEnumParameter is given the enum type and its result is cast back to the
                // property's type. These enum types match the ones declared for the same commands
                // in ProjectorParameters.
                projector.Input = (InputMLS360)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMLS360));
                projector.GamutTable = (GamutMLS4k)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(GamutMLS4k));
                projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
                projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
                projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
                projector.OSDMenuPosition = (OSDMenuPositionMLS)ReadEnumParameter(reader, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPositionMLS));

                // This gate reads the 3D capability of the projector being restored, not anything
                // stored in the file, so the 3D entries are consumed only if that projector is
                // 3D-capable.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3DMLS));
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                    projector.SyncOutPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D));
                    projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                    projector.SyncInPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D));
                }

                projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
                projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                // Unlike the scalar reads, the array reads assign nothing: the projector's
                // existing Tcgd1Data, Tcgd2Data and McgdData arrays are passed in as the
                // destination.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
        }

        #endregion
    }
}
