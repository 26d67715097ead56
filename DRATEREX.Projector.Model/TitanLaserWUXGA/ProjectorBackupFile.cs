/*
 * Saves and restores one projector model's settings as XML parameter entries keyed by
 * ProjectorCommand values. WriteSettings walks a fixed list of the projector's properties and
 * emits each through the inherited WriteParameter helpers. ReadSettings walks the same list in the
 * same order and assigns each value back through the typed Read*Parameter helpers. Both methods
 * act only on this namespace's Projector type, and both skip the three 3D entries unless the
 * projector reports Is3DProjector. Enum settings travel as System.Enum on write and come back as
 * their concrete enum type on read, and the four warp corners are split into separate X and Y
 * entries.
 */
using System;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    /// <summary>
    /// This class has the same short name as its base, and this namespace's Projector has the same
    /// short name as the general one, so both base types are written with their full names.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Only records the file name; nothing is opened or read here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// The entries go out in a fixed sequence that ReadSettings repeats one for one, with the
        /// same commands and the same Is3DProjector check. Adding or removing a setting means
        /// changing both lists at the matching position.
        /// </summary>
        public override void WriteSettings(System.Xml.XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector;

            // If the projector is not this model's Projector, nothing is written at all.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // The cast hands each enum setting to WriteParameter typed as System.Enum.
            // ReadSettings supplies the concrete enum type to get it back, for example InputTitan
            // for Source.
            WriteParameter(writer, ProjectorCommand.Source, (Enum)projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, (Enum)projector.TestPattern);

            WriteParameter(writer, ProjectorCommand.LaserMode, (Enum)projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
            // 3D entries are written only when Is3DProjector is true. A backup taken from a
            // projector without 3D therefore holds no DarkTime3D, SyncOffset3D or SyncRef3D
            // entries.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, (Enum)projector.DarkTime3D);
                // The property is spelled SynchOffset3D, while the command is SyncOffset3D.
                WriteParameter(writer, ProjectorCommand.SyncOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, (Enum)projector.SyncRef3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, (Enum)projector.Gamma);

            WriteParameter(writer, ProjectorCommand.SmoothPicture, (Enum)projector.SmoothPicture);

            WriteParameter(writer, ProjectorCommand.ActiveWarp, (Enum)projector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VPinBarrel, projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner is saved as two integer entries, X then Y, in the order upper-left,
            // upper-right, lower-left, lower-right. ReadSettings rebuilds the points from the same
            // pairs.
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
            // The Blue commands pair with the Blu-spelled properties. The R, G and B commands
            // store EdgeBlendBluRed, EdgeBlendBluGreen and EdgeBlendBluBlue.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueLeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueRight, projector.EdgeBlendBluRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueR, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueG, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlueB, projector.EdgeBlendBluBlue);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

            WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            // The Pan and Scroll commands carry the DigitalZoomPan and DigitalZoomScan properties.
            WriteParameter(writer, ProjectorCommand.DigitalPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalScroll, projector.DigitalZoomScan);

            // ReadSettings restores SchedulePower with ReadBoolParameter and the schedule day and
            // time values with ReadStringParameter. The order is slot 1 before slot 2, and within
            // each slot on before off.
            WriteParameter(writer, ProjectorCommand.DSPScheduPower, projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.DSPSchedu1DayOn, projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.DSPSchedu1TimeOn, projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.DSPSchedu1DayOff, projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.DSPSchedu1TimeOff, projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.DSPSchedu2DayOn, projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.DSPSchedu2TimeOn, projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.DSPSchedu2DayOff, projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.DSPSchedu2TimeOff, projector.Schedule2OffTime);

            // The StandbyMode command carries the StandbyPower property and is the last entry in
            // both lists.
            WriteParameter(writer, ProjectorCommand.StandbyMode, (Enum)projector.StandbyPower);
        }

        /// <summary>
        /// Each value is assigned to its projector property as soon as it is read, so the property
        /// setters run in this sequence. For any other projector type the method returns before
        /// anything is read, and the projector is left unchanged.
        /// </summary>
        public override void ReadSettings(System.Xml.XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector;

            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum entry is read with the type that matches its property, and the returned
            // value is then cast to that type.
            projector.Input = (InputTitan)ReadEnumParameter(reader, ProjectorCommand.Source, typeof(InputTitan));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            // Plain integer settings such as LaserPower are assigned from ReadIntParameter without
            // conversion.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            // The check uses the target projector, not the file. Restoring onto a projector
            // without 3D skips these three reads even if the file contains them, while restoring
            // onto a 3D projector reads them at this point.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SyncOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
            }

            // The Gamma command restores into the Gamma2 enum, and TestPattern above uses
            // TestPattern1.
            projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));
            projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));

            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VPinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
            // Point is a struct, so assigning tmp to a corner property copies it, and reusing tmp
            // for the next corner leaves earlier corners unchanged. For example, after reading 10
            // and 20 for upper-left, Corner4UL holds (10, 20) even once tmp is overwritten with
            // the upper-right values.
            System.Drawing.Point tmp = System.Drawing.Point.Empty;
            tmp.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            tmp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = tmp;
            tmp.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            tmp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = tmp;
            tmp.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            tmp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = tmp;
            tmp.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            tmp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = tmp;

            // The edge-blend widths come first and then the Blu set, matching the write order,
            // including the R, G and B colour entries.
            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueLeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueRight);
            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueR);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueG);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBlueB);

            // The blanking entries are read top, bottom, left, right, as in WriteSettings.
            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

            // DigitalPan and DigitalScroll are restored into DigitalZoomPan and DigitalZoomScan.
            projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalScroll);

            // SchedulePower is the only entry read as a boolean.
            projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.DSPScheduPower);
            // The day and time values are kept as the strings stored in the file; nothing here
            // parses or checks them.
            projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.DSPSchedu1DayOn);
            projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.DSPSchedu1TimeOn);
            projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.DSPSchedu1DayOff);
            projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.DSPSchedu1TimeOff);
            projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.DSPSchedu2DayOn);
            projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.DSPSchedu2TimeOn);
            projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.DSPSchedu2DayOff);
            projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.DSPSchedu2TimeOff);
            // The StandbyMode entry is read last and restored into StandbyPower, completing the
            // mirror of WriteSettings.
            projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.StandbyMode, typeof(StandbyPower));
        }
    }
}
