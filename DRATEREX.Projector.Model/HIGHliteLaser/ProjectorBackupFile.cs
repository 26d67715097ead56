/*
 * Copies one projector model's settings to and from a backup XML document, one named entry per
 * setting. The public WriteSettings and ReadSettings overrides check the runtime projector type
 * and pass only a matching projector on to the private helpers. Those helpers walk the same fixed
 * list of settings in the same order, each keyed by a ProjectorCommand value. Scalar settings are
 * written and read directly, enums are read back with their type, and each corner point is split
 * into separate X and Y entries.
 */
using System.Xml;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser
{
    /// <summary>
    /// Overrides the shared backup file type and adds only the list of settings for this model, so
    /// no file handling lives in this class.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// The name goes into an inherited field, since no _fileName is declared in this class;
        /// nothing is opened or checked here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }
        /// <summary>
        /// The parameter uses the shared base projector type, while the unqualified Projector here
        /// names a narrower type. Any other projector falls through without error, and the writer
        /// gets nothing from this call.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            if (baseprojector is Projector)
                _WriteSettings(writer, (Projector)baseprojector);
        }
        /// <summary>
        /// Mirrors WriteSettings: a projector of another type leaves the reader where it is and
        /// changes no settings.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            if (baseprojector is Projector)
                _ReadSettings(reader, (Projector)baseprojector);
        }
        /// <summary>
        /// The order of the calls below is the order of entries in the file. _ReadSettings reads
        /// them back in the same order through a forward-only XmlTextReader, so adding, removing or
        /// moving a setting here needs the same change there.
        /// </summary>
        void _WriteSettings(XmlTextWriter writer, Projector projector)
        {
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
            // The 3D entries are written only for a 3D unit. _ReadSettings tests the same flag, so
            // both sides skip the same two entries.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SyncOffset3D, projector.SynchOffset3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner is stored as two integer entries, X then Y, because the write calls take
            // single values rather than points.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluAll, projector.EdgeBlendBluAll);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, projector.EdgeBlendBluBlue);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);
        }
        /// <summary>
        /// Each assignment goes through the projector's property setter in file order, so settings
        /// are applied one at a time while the file is being read.
        /// </summary>
        void _ReadSettings(XmlTextReader reader, Projector projector)
        {
            // ReadEnumParameter gets the enum type as an argument and returns a value that is then
            // cast. The typeof argument and the cast must name the same enum.
            projector.Input = (DRATEREX.Projector.Model.HIGHliteLaser.Input)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(DRATEREX.Projector.Model.HIGHliteLaser.Input));
            // Orientation uses an enum from the Tools namespace and not one from this model's
            // namespace; the typeof argument and the cast both follow that.
            projector.Orientation = (DRATEREX.Tools.Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(DRATEREX.Tools.Orientation1));
            projector.TestPattern = (DRATEREX.Projector.Model.HIGHliteLaser.TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(DRATEREX.Projector.Model.HIGHliteLaser.TestPattern));
            projector.LaserMode = (DRATEREX.Projector.Model.HIGHliteLaser.LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(DRATEREX.Projector.Model.HIGHliteLaser.LaserMode));
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DRATEREX.Projector.Model.HIGHliteLaser.DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DRATEREX.Projector.Model.HIGHliteLaser.DarkTime3D));
                // Read only when the current projector reports 3D, matching the guarded writes in
                // _WriteSettings.
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SyncOffset3D);
            }
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
            // One Point is reused for all four corners. Point is a value type, so each assignment
            // to a corner property stores a copy. Each pair of reads overwrites both X and Y, so
            // nothing carries over between corners. Example: UL read as (10, 20), then UR read as
            // (30, 40); UL keeps (10, 20).
            System.Drawing.Point pnt = System.Drawing.Point.Empty;
            pnt.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            pnt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = pnt;
            pnt.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            pnt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = pnt;
            pnt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            pnt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = pnt;
            pnt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            pnt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = pnt;
            // The edge blend and blanking values are plain integers taken in the same order as
            // their writes, so a missing or moved entry here shifts against the file order.
            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
            projector.EdgeBlendBluAll = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluAll);
            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);
            // The last four blanking reads end the list and match the last four writes in
            // _WriteSettings.
            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
        }
    }
}
