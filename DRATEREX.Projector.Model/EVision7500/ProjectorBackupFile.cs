/*
 * Saves and restores one projector model's settings as a flat run of named parameters in an XML
 * backup, using the parameter helpers of the shared backup-file base class. WriteSettings and
 * ReadSettings walk the same commands in the same order, each tying one ProjectorCommand key to
 * one projector property, so a setting added on one side needs its twin on the other with the same
 * key and value type. Both methods act only when given this model's projector, and the four 3D
 * settings take part only when that projector reports itself as 3D. Corner points are split into
 * separate X and Y parameters and rebuilt into points on reading.
 */
using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
    /// <summary>
    /// Model-specific subclass sharing its base's name and told apart by namespace; inside this
    /// namespace the bare name Projector means this model's projector class.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Only the file name is kept here, in _fileName, a field declared outside this class;
        /// nothing is opened or read.
        /// </summary>
        public ProjectorBackupFile(string fileName) { _fileName = fileName; }

        /// <summary>
        /// Writes this model's settings as parameters inside an element the caller has already
        /// opened. The caller closes that element.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // The bare Projector in the type test below is the same type as this fully qualified
            // name, so the test passes only for this model's projector or a type derived from it.
            DRATEREX.Projector.Model.EVision7500.Projector projector;
            // Any other projector type is skipped without writing anything.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each value is written through WriteParameter under the ProjectorCommand key given,
            // and ReadSettings must fetch it back with that same key.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
            // The key here is Power while the property is LaserPower; ReadSettings reads the same
            // Power key, and that shared key is what links the two.
            WriteParameter(writer, ProjectorCommand.Power, projector.LaserPower);

            // The 3D block depends on the live projector's Is3DProjector, so a backup taken from a
            // non-3D unit has no DarkTime3D, SynchOffset3D, SyncRef3D or DLPlink3D entries at all.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPlink3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Each corner Point is split into two plain int parameters; for example a Corner4UL of
            // (12, -5) is stored as Corner4ULX = 12 and Corner4ULY = -5, and ReadSettings joins
            // them again.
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

            WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, projector.EdgeBlendBluBlue);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

            WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            // Pan and scan are keyed DigitalPan and DigitalScan although the properties are
            // DigitalZoomPan and DigitalZoomScan; the reader uses the same keys, so the names must
            // stay paired as they are.
            WriteParameter(writer, ProjectorCommand.DigitalPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalScan, projector.DigitalZoomScan);

            // SchedulePower is written as a flag, while the day and time fields of both schedules
            // are written as strings, matching the ReadBoolParameter and ReadStringParameter calls
            // on the way back.
            WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);
        }

        /// <summary>
        /// Mirror of WriteSettings: reads each parameter by the same command key and assigns it
        /// straight to the projector's property, so whatever those setters do runs during a
        /// restore, one property at a time in this order.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            DRATEREX.Projector.Model.EVision7500.Projector projector;
            // As in WriteSettings, a projector of another model makes this return at once, leaving
            // that projector unchanged and the reader untouched by this method.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum read passes the enum type to ReadEnumParameter and casts the result back
            // to that same type; the typeof argument and the cast name the same enum on every such
            // line.
            projector.Input = (InputEV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputEV));

            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.Power);

            // The test is on the target projector, not on the file: restoring a 3D backup into a
            // non-3D unit skips these four reads, and restoring a non-3D backup into a 3D unit
            // asks for entries that were never written.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                projector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
            }

            projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));

            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
            projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // Point is a value type, so one local can be refilled for every corner: each
            // assignment to a CornerN property takes a copy, and both X and Y are overwritten
            // before every copy, so nothing carries over from the previous corner.
            Point pt = Point.Empty;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = pt;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = pt;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = pt;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = pt;

            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);

            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);

            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

            projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalScan);

            // The schedule day and time fields come back as the same strings that were written,
            // with no parsing or range check here.
            projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
            projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
            projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
            projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
        }
    }
}
