using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
    /// <summary>
    /// Backup file for the EVision7500 model. WriteSettings and ReadSettings must stay mirror
    /// images: same parameters, same order, same 3D condition.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// The file name is kept in the base class field. This constructor does not touch the file.
        /// </summary>
        public ProjectorBackupFile(string fileName) { _fileName = fileName; }

        /// <summary>
        /// Writes this model's settings as parameters inside an element the caller has already
        /// opened. This method closes that element at the end.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            DRATEREX.Projector.Model.EVision7500.Projector projector;
            // Any other projector type is skipped without writing anything. The caller's element
            // is then left open, because WriteEndElement below is never reached.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            WriteParameter(writer, ProjectorCommand.Laser, projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.Power, projector.LaserPower);

            // The 3D timing block is written only for 3D projectors. ReadSettings uses the same
            // test, so a backup taken on a 3D unit carries four parameters that a non-3D unit
            // never reads.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                // The command is SyncSetup3D but the value is SyncRef3D. ReadSettings must use
                // this same command for that property.
                WriteParameter(writer, ProjectorCommand.SyncSetup3D, projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPLink3D, projector.DLPlink3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // A corner has no single parameter, so each point is stored as separate X and Y
            // values. ReadSettings rebuilds the Point from the same pairs.
            WriteParameter(writer, ProjectorCommand.Corner4UL_X, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4UL_Y, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4UR_X, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4UR_Y, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LL_X, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LL_Y, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LR_X, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LR_Y, projector.Corner4LR.Y);

            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);

            // The command names put Blu last (EdgeBlendTopBlu) while the properties put it in the
            // middle (EdgeBlendBluTop). Keep each command bound to its property when editing.
            WriteParameter(writer, ProjectorCommand.EdgeBlendTopBlu, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottomBlu, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeftBlu, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRightBlu, projector.EdgeBlendBluRight);

            WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, projector.EdgeBlendBluBlue);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

            WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);

            // The schedule flag goes first, then two on/off pairs of day and time, stored as
            // strings.
            WriteParameter(writer, ProjectorCommand.PreScheduler, projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.SchedulerOn1Day, projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.SchedulerOn1Time, projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.SchedulerOff1Day, projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.SchedulerOff1Time, projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.SchedulerOn2Day, projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.SchedulerOn2Time, projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.SchedulerOff2Day, projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.SchedulerOff2Time, projector.Schedule2OffTime);

            // This closes the element opened by the caller. There is no matching WriteStartElement
            // in this method.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Restores settings in exactly the order WriteSettings produced them. Adding, removing or
        /// reordering a parameter on one side alone changes which value each property receives.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            DRATEREX.Projector.Model.EVision7500.Projector projector;
            // Any other projector type is left untouched and nothing is read.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Enum values are read by their enum type and cast back, so renaming or removing a
            // member can change what an older backup restores to.
            projector.Input = (InputEV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputEV));

            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.Laser, typeof(LaserMode));
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.Power);

            // This depends on Is3DProjector of the projector being restored, not of the one that
            // was saved. Both must agree for the parameters that follow to line up.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncSetup3D, typeof(SyncRef3D));
                projector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPLink3D);
            }

            projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));

            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // Point is a struct, so each assignment to a corner copies pt. Reusing pt for the next
            // corner leaves the earlier corners unchanged.
            Point pt = Point.Empty;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4UL_X);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4UL_Y);
            projector.Corner4UL = pt;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4UR_X);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4UR_Y);
            projector.Corner4UR = pt;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LL_X);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LL_Y);
            projector.Corner4LL = pt;
            pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LR_X);
            pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LR_Y);
            projector.Corner4LR = pt;

            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTopBlu);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottomBlu);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeftBlu);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRightBlu);

            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);

            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

            projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

            // The schedule strings are assigned exactly as stored, with no parsing or validation
            // here.
            projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.PreScheduler);
            projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.SchedulerOn1Day);
            projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.SchedulerOn1Time);
            projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.SchedulerOff1Day);
            projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.SchedulerOff1Time);
            projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.SchedulerOn2Day);
            projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.SchedulerOn2Time);
            projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.SchedulerOff2Day);
            projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.SchedulerOff2Time);
        }
    }
}
