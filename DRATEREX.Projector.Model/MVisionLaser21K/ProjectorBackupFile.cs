/*
 * Copies one projector model's settings to and from an XML backup, one named parameter per
 * setting. WriteSettings emits parameters into an element that the caller has opened. ReadSettings
 * assigns them back onto a projector in the same order. The 3D group is written or read only when
 * the projector passed in reports Is3DProjector, so a backup from a projector without 3D has no 3D
 * parameters. Each override does nothing unless the projector passed in is this namespace's
 * Projector type.
 */
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    /// <summary>
    /// Subclass for one model that maps its own Projector properties onto ProjectorCommand
    /// parameter names. It relies on the base class's WriteParameter and Read*Parameter helpers for
    /// the XML details.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        // Construction
        public ProjectorBackupFile(string fileName)
        {
            // Only the name is kept here; nothing is opened, created or checked until the base
            // class uses it.
            _fileName = fileName;
        }

        /// <summary>
        /// Writes this model's settings as parameters into an element the caller has already
        /// opened; the caller closes it.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // The local Projector is this namespace's model class, not the base type in the
            // parameter.
            Projector theProjector = null;
            // For any other projector type the method returns at once, so the caller's element is
            // left with no parameters and no error is raised.
            if (baseprojector is Projector)
                theProjector = (Projector)baseprojector;
            else
                return;

            // Enum, int, bool and string properties all go through the same helper, and each call
            // emits one parameter keyed by its command. The reader below reads the same commands
            // in this same order, so a new setting should be added at the same position in both
            // methods.
            WriteParameter(writer, ProjectorCommand.Input, theProjector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, theProjector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, theProjector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LaserMode, theProjector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, theProjector.LaserPower);

            // 3D Parameters
            if (theProjector.Is3DProjector)
            {
                // Decided by the projector being saved, so a backup made without 3D has none of
                // these four parameters at all.
                WriteParameter(writer, ProjectorCommand.DarkTime3D, theProjector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, theProjector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, theProjector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D, theProjector.DLPlink3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, theProjector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, theProjector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.HorzKeystone, theProjector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, theProjector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, theProjector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, theProjector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, theProjector.Rotation);
            // Each corner Point is split into two int parameters, X then Y, which ReadSettings
            // joins back into a Point.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, theProjector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, theProjector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, theProjector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, theProjector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, theProjector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, theProjector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, theProjector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, theProjector.Corner4LR.Y);
            // The four plain edge-blend widths come first, then the four BLU sides, then the three
            // BLU colour levels, matching the reader's order.
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, theProjector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, theProjector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, theProjector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, theProjector.EdgeBlendRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, theProjector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, theProjector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, theProjector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, theProjector.EdgeBlendBluRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, theProjector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, theProjector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, theProjector.EdgeBlendBluBlue);
            // Blanking and digital zoom values are written as plain ints.
            WriteParameter(writer, ProjectorCommand.BlankingTop, theProjector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, theProjector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, theProjector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, theProjector.BlankingRight);
            WriteParameter(writer, ProjectorCommand.DigitalZoom, theProjector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, theProjector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, theProjector.DigitalZoomScan);

            // Scheduling parameters
            WriteParameter(writer, ProjectorCommand.SchedulePower, theProjector.SchedulePower);
            // Schedule day and time values are read back as strings, and they are written here
            // just as the properties hold them.
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, theProjector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, theProjector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, theProjector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, theProjector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, theProjector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, theProjector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, theProjector.Schedule2OffDay);
            // Schedule 2 mirrors schedule 1: on day, on time, off day, off time.
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, theProjector.Schedule2OffTime);
        }

        // Reads the Settings from the File created by the ProjectorBackup File
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // Same guard as in WriteSettings: a projector of another type is left untouched.
            Projector projector = null;

            if (baseprojector is Projector)
                projector = ((Projector)baseprojector);
            else
                return;

            // ReadEnumParameter is given the enum type so it can convert the stored value, and the
            // result is cast back to that enum for the typed property.
            projector.Input = (InputMV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMV));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            // LaserPower is read as an int, just as WriteSettings saved the int property.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

            // 3D Parameters
            if (projector.Is3DProjector)
            {
                // Gated by the target projector, not by what the file holds. On a projector
                // without 3D these four properties keep their current values.
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                // DLPlink3D is the only bool in the 3D group; the other values are enums or ints.
                projector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
            }

            // Gamma and the warp mode are enums, and the keystone, pin-barrel and rotation values
            // after them are ints.
            projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
            // Point is a struct, so one variable can be reused for all four corners. Each property
            // assignment passes a copy, so overwriting X and Y afterwards does not change a corner
            // already set. If UL is read as (10, 20), Corner4UL stays (10, 20) even after the UR
            // values replace both fields.
            Point myPoint = Point.Empty;
            // X is read before Y for each corner, the same order in which WriteSettings emitted
            // them.
            myPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            myPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = myPoint;
            myPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            myPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = myPoint;
            myPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            myPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = myPoint;
            myPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            myPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = myPoint;
            // Edge-blend, BLU, blanking and zoom values are all ints, assigned straight from the
            // reader in the writer's order.
            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
            // The three BLU colour levels follow the four BLU sides, just as they were written.
            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);
            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
            // Digital zoom, pan and scan close the geometry group before the schedule settings.
            projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

            // Scheduling parameters
            projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
            // The day and time fields stay as strings and are not parsed here, so whatever text
            // was saved is assigned back as is.
            projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
            projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
            // Last parameter read; it matches the last one WriteSettings writes.
            projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
        } 
    }
}
