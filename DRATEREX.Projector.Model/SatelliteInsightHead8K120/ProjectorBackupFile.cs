/*
 * Saves this projector model's settings to an XML backup and restores them from it. WriteSettings
 * writes each setting under its ProjectorCommand, and ReadSettings reads the same commands back
 * into the matching Projector properties. Both methods first narrow the base projector to this
 * model's Projector class, and do nothing for any other projector. The 3D sync group is handled
 * only when Is3DProjector is true, on both sides. Enum settings come back by their enum type and
 * are cast, integers and booleans go through typed readers, and the three float arrays are handed
 * to ReadArrayParameter without being reassigned.
 */
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    //***********************************************************************

    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Only records the path in _fileName. Nothing here opens or checks the file, so any
        /// string, including null, is accepted at construction.
        /// </summary>
        public ProjectorBackupFile ( string fileName )
        {
            _fileName = fileName;
        }

        //=====================================================================
        //	Writes the prject settings to the backup file.
        //=====================================================================

        public override void WriteSettings ( XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector )
        {
            // The is test is false for a null argument as well as for another model's projector.
            // In both cases the method returns before any call on the writer, so nothing is
            // written.
            Projector projector = null;

            // Need to cast the base projector into the derived object.
            if ( baseprojector is Projector )
                projector = ( Projector ) baseprojector;
            else
                return;

            // Write all the process commands into the file.
            this.WriteParameter ( writer, ProjectorCommand.Input, projector.InputSrc );                                                 // 1
            // Every command written here is also read in ReadSettings, using the same property and
            // a matching value type. Renaming a command or changing a property's type must
            // therefore be done in both methods.
            this.WriteParameter ( writer, ProjectorCommand.IMAGE_ORIENTATION, projector.Orientation );                                      // 116
            this.WriteParameter ( writer, ProjectorCommand.Brightness, projector.Brightness );                                              // 15
            this.WriteParameter ( writer, ProjectorCommand.Contrast, projector.Contrast );                                                  // 17
            this.WriteParameter ( writer, ProjectorCommand.Gamut, projector.GamutTable );                                             // 169
            this.WriteParameter ( writer, ProjectorCommand.RedGain, projector.RedGain );                                             // 55
            this.WriteParameter ( writer, ProjectorCommand.GreenGain, projector.GreenGain );                                         // 56
            this.WriteParameter ( writer, ProjectorCommand.BlueGain, projector.BlueGain );                                           // 57

            // ReadSettings applies the same Is3DProjector test, so the six 3D entries are written
            // and read together or skipped together.
            if ( projector.Is3DProjector )
            {
                this.WriteParameter ( writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D );                                       // 84
                this.WriteParameter ( writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D );                                // 85
                this.WriteParameter ( writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D );                            // 87
                this.WriteParameter ( writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D );                             // 88
                this.WriteParameter ( writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D );                              // 89
                this.WriteParameter ( writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D );                               // 90
            }

            this.WriteParameter ( writer, ProjectorCommand.LaserPower, projector.LaserPower );                                         // 107
            this.WriteParameter ( writer, ProjectorCommand.IMAGE_ORIENTATION, projector.Orientation );                                      // 116
            this.WriteParameter ( writer, ProjectorCommand.IREnable, projector.IREnable );                                             // 280
            this.WriteParameter ( writer, ProjectorCommand.OSDMenuPos, projector.OSDPosition );                                       // 349
            // The three correction arrays are written whole, one parameter per array.
            this.WriteParameter ( writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data );                                              // 167
            this.WriteParameter ( writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data );                                              // 168
            this.WriteParameter ( writer, ProjectorCommand.MCGDData, projector.McgdData );                                                 // 165

        }

        //=====================================================================
        //	Read the prject settings to the backup file.
        //=====================================================================

        public override void ReadSettings ( XmlTextReader reader, DRATEREX.Projector.Projector baseprojector )
        {
            // As in WriteSettings, a null projector or one of another model makes this a no-op,
            // and nothing is taken from the reader.
            Projector projector = null;

            // Need to cast the base projector into the derived object.
            if ( baseprojector is Projector )
                projector = ( Projector ) baseprojector;
            else
                return;

            // Read all the process commands from the file.
            projector.InputSrc = ( InputInsight8K ) this.ReadEnumParameter ( reader, ProjectorCommand.Input, typeof ( InputInsight8K ) );
            // The typeof argument and the cast name the same enum on every enum line in this
            // method. Keep them paired when changing an enum type, because the returned value is
            // only cast, not converted.
            projector.Orientation = ( Orientation1 ) this.ReadEnumParameter ( reader, ProjectorCommand.IMAGE_ORIENTATION, typeof ( Orientation1 ) );
            projector.LaserPower = this.ReadIntParameter ( reader, ProjectorCommand.LaserPower );
            projector.Brightness = this.ReadIntParameter ( reader, ProjectorCommand.Brightness );
            projector.Contrast = this.ReadIntParameter ( reader, ProjectorCommand.Contrast );
            projector.GamutTable = (GamutMLS) this.ReadEnumParameter ( reader, ProjectorCommand.Gamut, typeof( GamutMLS ) );
            projector.RedGain = this.ReadIntParameter ( reader, ProjectorCommand.RedGain );
            projector.GreenGain = this.ReadIntParameter ( reader, ProjectorCommand.GreenGain );
            projector.BlueGain = this.ReadIntParameter ( reader, ProjectorCommand.BlueGain );

            if ( projector.Is3DProjector )
            {
                // The types here follow the parameter table's rows for these commands:
                // DarkTime3DMLS and SyncPolarity3D through the enum reader, the offset as an int
                // and the two enables as booleans.
                projector.DarkTime3D = ( DarkTime3DMLS ) this.ReadEnumParameter ( reader, ProjectorCommand.DarkTime3D, typeof ( DarkTime3DMLS ) );
                projector.SynchOffset3D = this.ReadIntParameter ( reader, ProjectorCommand.SynchOffset3D );
                projector.SyncOutEnable3D = this.ReadBoolParameter ( reader, ProjectorCommand.SyncOutEnabled3D);
                projector.SyncOutPolarity3D = ( SyncPolarity3D ) this.ReadEnumParameter ( reader, ProjectorCommand.SyncOutPolarity3D, typeof ( SyncPolarity3D ) );
                projector.SyncInEnable3D = this.ReadBoolParameter ( reader, ProjectorCommand.SyncInEnabled3D );
                projector.SyncInPolarity3D = ( SyncPolarity3D ) this.ReadEnumParameter ( reader, ProjectorCommand.SyncInPolarity3D, typeof ( SyncPolarity3D ) );
            }
            projector.IREnable = this.ReadBoolParameter ( reader, ProjectorCommand.IREnable );
            projector.OSDPosition = ( OSDMenuPositionMLS ) ReadEnumParameter ( reader, ProjectorCommand.OSDMenuPos, typeof( OSDMenuPositionMLS ) );
            // The return value of ReadArrayParameter is not used. Tcgd1Data, Tcgd2Data and
            // McgdData are passed as the projector's current array references, and none of these
            // properties is reassigned in this method.
            this.ReadArrayParameter ( reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data );
            this.ReadArrayParameter ( reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data );
            this.ReadArrayParameter ( reader, ProjectorCommand.MCGDData, projector.McgdData );
        }
    }
}
