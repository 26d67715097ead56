/*
 * Saves one projector model's settings into an XML backup and restores them from one.
 * WriteSettings passes each setting to the inherited WriteParameter, keyed by a ProjectorCommand.
 * ReadSettings gets each value back with the typed Read*Parameter helpers and assigns it to the
 * matching projector property. Both methods first check that the projector passed in is a
 * Projector, and return without using the writer or reader when it is not. The two methods walk
 * the same settings in the same order, with the four 3D entries included only when the projector
 * reports Is3DProjector.
 */
using DRATEREX.Projector;
using DRATEREX.Tools;
using System.Drawing;
using System.Xml;

namespace DRATEREX.Projector.Model.MVision21000WU
{
    /// <summary>
    /// Sealed model-specific subclass; the base type is named in full because this class reuses the
    /// base class's own name.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        public ProjectorBackupFile(string fileName)
        {
            // Only keeps the name in the inherited _fileName field; no file is opened or checked
            // here.
            _fileName = fileName;
        }

        /// <summary>
        /// Writes this model's settings as parameters keyed by ProjectorCommand into the
        /// enclosing element; the caller closes it.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Any other projector model is ignored without error and nothing is written.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;
            // ReadSettings requests these entries in exactly this sequence, so a setting added,
            // removed or moved here needs the same change at the same position there.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            WriteParameter(writer, ProjectorCommand.LensType, projector.LensType);

            WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

            // The check is made on the projector being saved, so a backup from a non-3D unit
            // simply has no DarkTime3D, SyncOffset3D, SyncRef3D or DLPlink3D entries.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                // The property is SynchOffset3D while the command is SyncOffset3D; both names must
                // stay paired as written here and in ReadSettings.
                WriteParameter(writer, ProjectorCommand.SyncOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPlink3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Each corner Point is stored as two separate integer parameters, for example
            // Corner4UL at (10, -5) becomes Corner4ULX = 10 and Corner4ULY = -5, and ReadSettings
            // joins them back.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // ReadSettings reads every edge-blend and blanking entry, including the BLU Red, Green
            // and Blue values, back as an int.
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

            // Zoom, pan and scan are read back as ints in this same order.
            WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);

            // SchedulePower is read back as a bool, while the eight day and time entries for the
            // two schedules are read back as strings and assigned unchanged.
            WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

            // Last entry written; ReadSettings reads it last as well, into the NoSignalLightOff
            // enum.
            WriteParameter(writer, ProjectorCommand.NoSignalLightOff, projector.NoSignalLightOff);
        }

        /// <summary>
        /// Restores settings into the projector one property at a time, so the setters run in the
        /// order shown and a projector left partly updated keeps every value assigned before the
        /// point where reading stopped.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // A projector of any other type is left unchanged and nothing is consumed from the
            // reader.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;
            // For each enum setting, the typeof argument names the same enum that the result is
            // cast to; changing one without the other mismatches the pair.
            projector.Input = (InputMV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMV));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern2)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern2));
            projector.LensType = (LensTypeMV)ReadEnumParameter(reader, ProjectorCommand.LensType, typeof(LensTypeMV));

            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            // LaserPower is the only laser setting read as a plain int; LaserMode above is an
            // enum.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

            // The condition is tested on the projector being loaded into, not on the file, so
            // loading a 3D backup into a non-3D projector never requests the four 3D entries, and
            // a 3D projector given a non-3D backup still asks for them.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                // The value read under SyncOffset3D goes to the property named SynchOffset3D,
                // mirroring WriteSettings.
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SyncOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                // DLPlink3D is read as a bool.
                projector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
            }

            // Gamma and the active warp mode are enums and are read before the geometry values.
            projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));

            // Keystone, pin-barrel and rotation values are plain ints assigned directly.
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // Point is a value type, so each assignment of corner to a property stores a copy, and
            // reusing the same local for the next corner leaves the earlier ones unchanged.
            Point corner = Point.Empty;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            // X and Y are both set before the assignment, so the projector receives each corner
            // whole rather than with one coordinate still at its old value.
            projector.Corner4UL = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = corner;

            // Edge-blend and blanking values follow the write order exactly, top, bottom, left,
            // right, then the BLU entries and blanking.
            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBlue);
            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

            // Digital zoom and its pan and scan offsets are ints, read in the same order as
            // written.
            projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

            // Only SchedulePower is a bool; the schedule days and times that follow are strings
            // passed through as read, with no parsing here.
            projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
            projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
            projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
            projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);

            // The final read mirrors the final write.
            projector.NoSignalLightOff = (NoSignalLightOff)ReadEnumParameter(reader, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff));
        }
    }
}
