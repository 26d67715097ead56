using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    /// <summary>
    /// Backup file for this projector model, holding a fixed list of settings written and read back
    /// in one sequence.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Only the file name is stored here.
        /// </summary>
        public ProjectorBackupFile(string fileName) { _fileName = fileName; }

        /// <summary>
        /// Writes this model's backup settings, with the 3D group only when the projector reports
        /// 3D support.
        /// </summary>
        public override void WriteSettings(System.Xml.XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Any other projector type writes nothing and raises no error, so the backup for that
            // unit is silently empty.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // This sequence must match ReadSettings entry for entry. Add, remove or reorder
            // settings in both methods together.
            WriteParameter(writer, ProjectorCommand.INPUT          , projector.Input);
            WriteParameter(writer, ProjectorCommand.GAMUTTABLE     , projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.ORIENTATION    , projector.Orientation);
            WriteParameter(writer, ProjectorCommand.LASERPOWER     , projector.LaserPower);
            WriteParameter(writer, ProjectorCommand.IRENABLE       , projector.IREnable);
            WriteParameter(writer, ProjectorCommand.OSDMENUPOSITION, projector.OSDMenuPosition);

            // The 3D group depends on the source unit's Is3DProjector. ReadSettings tests the
            // target unit instead, so a file and a target that disagree on 3D support will not
            // line up.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DARKTIME3D      , projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SYNCHOFFSET3D   , projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SYNCOUTENABLE3D , projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SYNCOUTPOLARITY3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SYNCINENABLE3D  , projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SYNCINPOLARITY3D, projector.SyncInPolarity3D);                                            
            }
            WriteParameter(writer, ProjectorCommand.GAMMA           , projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SCURVEPOWER     , projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.SEGMENTATION    , projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ARRAYHEIGHT     , projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ARRAYWIDTH      , projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ARRAYHSET       , projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ARRAYVSET       , projector.ArrayVSet);
            // The three array settings come last, and ReadSettings reads them back last as well.
            WriteParameter(writer, ProjectorCommand.TCGD1DATA       , projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2DATA       , projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDDATA        , projector.McgdData);   
        }

        /// <summary>
        /// Reads settings in the exact sequence WriteSettings produced them and assigns them to the
        /// projector.
        /// </summary>
        public override void ReadSettings(System.Xml.XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // Any other projector type is left untouched, with no error.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Enum settings come back through ReadEnumParameter as object and are cast here. The
            // type passed must match the cast, or the cast fails at run time.
            projector.Input           = (InputMLS360          )ReadEnumParameter(reader, ProjectorCommand.INPUT          , typeof(InputMLS360          ));
            projector.GamutTable      = (GamutMLS4k          )ReadEnumParameter(reader, ProjectorCommand.GAMUTTABLE     , typeof(GamutMLS4k          ));
            projector.Orientation     = (Orientation1        )ReadEnumParameter(reader, ProjectorCommand.ORIENTATION    , typeof(Orientation1        ));
            projector.LaserPower      = ReadIntParameter(reader, ProjectorCommand.LASERPOWER     );
            projector.IREnable        = ReadBoolParameter(reader, ProjectorCommand.IRENABLE       );
            projector.OSDMenuPosition = (OSDMenuPositionMLS  )ReadEnumParameter(reader, ProjectorCommand.OSDMENUPOSITION, typeof(OSDMenuPositionMLS  ));

            // Uses the target unit's 3D flag, which must agree with the flag the file was written
            // under.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D       = (DarkTime3DMLS)ReadEnumParameter(reader, ProjectorCommand.DARKTIME3D       , typeof(DarkTime3DMLS));
                projector.SynchOffset3D    = ReadIntParameter(reader, ProjectorCommand.SYNCHOFFSET3D);
                projector.SyncOutEnable3D  = ReadBoolParameter(reader, ProjectorCommand.SYNCOUTENABLE3D);  
                projector.SyncOutPolarity3D= (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SYNCOUTPOLARITY3D, typeof(SyncPolarity3D));
                projector.SyncInEnable3D   = ReadBoolParameter(reader, ProjectorCommand.SYNCINENABLE3D);
                projector.SyncInPolarity3D = (SyncPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SYNCINPOLARITY3D, typeof(SyncPolarity3D));
            }

            projector.Gamma        = ReadIntParameter(reader,   ProjectorCommand.GAMMA       );
            projector.ScurvePower  = ReadIntParameter(reader,   ProjectorCommand.SCURVEPOWER );
            projector.Segmentation = ReadBoolParameter(reader,  ProjectorCommand.SEGMENTATION);
            projector.ArrayHeight  = ReadIntParameter(reader,   ProjectorCommand.ARRAYHEIGHT );
            projector.ArrayWidth   = ReadIntParameter(reader,   ProjectorCommand.ARRAYWIDTH  );
            projector.ArrayHSet    = ReadIntParameter(reader,   ProjectorCommand.ARRAYHSET   );
            projector.ArrayVSet    = ReadIntParameter(reader,   ProjectorCommand.ARRAYVSET   );   
            
            // These calls pass the projector's own arrays and assign nothing back. Any restored
            // values must arrive inside those existing arrays.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1DATA, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2DATA, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDDATA , projector.McgdData);    
        }
    }
}
