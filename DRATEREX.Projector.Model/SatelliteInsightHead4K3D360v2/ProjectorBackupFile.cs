/*
 * Saves and restores this projector model's settings through an XML writer and reader, using the
 * WriteParameter and Read*Parameter helpers of the shared ProjectorBackupFile base class.
 * WriteSettings writes a fixed sequence of commands with the projector's current values.
 * ReadSettings walks the same commands in the same order and assigns the results back to the
 * projector. Both methods act only when given this namespace's Projector type, and both include
 * six 3D entries only when the projector reports Is3DProjector. A parameter added to one method
 * therefore belongs in the other at the matching place and under the same condition, so the two
 * lists stay in step.
 */
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Stores the target path in the base-class field _fileName; nothing is opened or read
        /// here.
        /// </summary>
        public ProjectorBackupFile(string fileName) { _fileName = fileName; }

        public override void WriteSettings(System.Xml.XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Any other projector type makes the method return before writing anything, so the
            // output simply lacks these entries rather than raising an error.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            WriteParameter(writer, ProjectorCommand.Input          , projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut     , projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation    , projector.Orientation);
            WriteParameter(writer, ProjectorCommand.LaserPower     , projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.IREnable       , projector.IREnable);
            WriteParameter(writer, ProjectorCommand.OSDMenuPos, projector.OSDMenuPosition);

            // This block depends on the projector's own Is3DProjector value at save time; for a
            // non-3D projector these six commands are not written at all.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D      , projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D   , projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D , projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D  , projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);                                            
            }
            WriteParameter(writer, ProjectorCommand.GAMMA           , projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SCurvePower     , projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation    , projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight     , projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth      , projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet       , projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet       , projector.ArrayVSet);
            // The three float-array tables are written last, after the array layout values.
            WriteParameter(writer, ProjectorCommand.TCGD1Data       , projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data       , projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData        , projector.McgdData);   
        }

        public override void ReadSettings(System.Xml.XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum read is cast to the same enum type passed to ReadEnumParameter, and that
            // type matches the Type registered for the command in ProjectorParameters, e.g.
            // InputMLS360 for Input; keep all three in agreement when changing one.
            projector.Input           = (InputMLS360          )ReadEnumParameter(reader, ProjectorCommand.Input          , typeof(InputMLS360          ));
            projector.GamutTable      = (GamutMLS4k          )ReadEnumParameter(reader, ProjectorCommand.Gamut     , typeof(GamutMLS4k          ));
            projector.Orientation     = (Orientation1        )ReadEnumParameter(reader, ProjectorCommand.Orientation    , typeof(Orientation1        ));
            projector.LaserPower      = ReadIntParameter(reader, ProjectorCommand.LaserPower     );
            projector.IREnable        = ReadBoolParameter(reader, ProjectorCommand.IREnable       );
            projector.OSDMenuPosition = (OSDMenuPositionMLS  )ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPositionMLS  ));

            // Checked on the projector being restored, not on anything stored in the file: a file
            // saved from a 3D projector and read into a non-3D one skips these six reads.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D       = (DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D       , typeof(DarkTime3DMLS));
                projector.SynchOffset3D    = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D  = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);  
                projector.SyncOutPolarity3D= (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D));
                projector.SyncInEnable3D   = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D));
            }

            projector.Gamma        = ReadIntParameter(reader,   ProjectorCommand.GAMMA       );
            projector.ScurvePower  = ReadIntParameter(reader,   ProjectorCommand.SCurvePower );
            projector.Segmentation = ReadBoolParameter(reader,  ProjectorCommand.Segmentation);
            projector.ArrayHeight  = ReadIntParameter(reader,   ProjectorCommand.ArrayHeight );
            projector.ArrayWidth   = ReadIntParameter(reader,   ProjectorCommand.ArrayWidth  );
            projector.ArrayHSet    = ReadIntParameter(reader,   ProjectorCommand.ArrayHSet   );
            projector.ArrayVSet    = ReadIntParameter(reader,   ProjectorCommand.ArrayVSet   );   
            
            // The arrays are not reassigned here: the helper receives the array instances the
            // projector already holds, so restored values reach the projector only if they are
            // written into those same instances.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData , projector.McgdData);    
        }
    }
}
