/*
 * Saves and restores one projector model's settings as XML parameters, each keyed by a
 * ProjectorCommand. WriteSettings takes values from the projector's properties and writes them in
 * a fixed sequence. ReadSettings reads the same commands in the same sequence and assigns the
 * values back. Both methods do nothing when the projector is of another model. XmlTextReader only
 * moves forward, so any parameter added, removed or moved in one method should be changed the same
 * way in the other, including the 3D condition.
 */
using System.Drawing;

using System.Xml;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    /// <summary>
    /// Backup file for the Titan model. It overrides the base WriteSettings/ReadSettings pair with
    /// this model's parameter list.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Keeps the path in the inherited _fileName field. Nothing is opened or checked here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Writes each setting as a parameter tagged with its ProjectorCommand. The caller
        /// closes the element that encloses them.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Accepts only this namespace's Projector. Any other model returns before writing, so
            // the caller's enclosing element is left empty rather than failing.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Input, orientation and test pattern are passed as enum values. ReadSettings restores
            // them with ReadEnumParameter and the matching enum type.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

            // The three 3D entries are written only when the projector reports Is3DProjector.
            // ReadSettings checks the flag on the projector it loads into, so the file and that
            // projector must agree on it.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncReference, projector.SyncRef3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SmoothPicture, projector.SmoothPicture);

            WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

            // Geometry values come in groups: keystone, pin/barrel (with its own keystone and
            // rotation), then the quad-corner rotation taken from the Rotation property.
            WriteParameter(writer, ProjectorCommand.KeystoneHorz, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.KeystoneVert, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.KeyStoneRotation, projector.KeystoneRotation);
            WriteParameter(writer, ProjectorCommand.PinBarrelHorz, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.PinBarrelVert, projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.PinBarrelHorzKeyStone, projector.PinBarrelKeystoneH);
            WriteParameter(writer, ProjectorCommand.PinBarrelVertKeyStone, projector.PinBarrelKeystoneV);
            WriteParameter(writer, ProjectorCommand.PinBarrelRotation, projector.PinBarrelRotation);
            WriteParameter(writer, ProjectorCommand.QuadCornerRotation, projector.Rotation);

            // Each Point corner is split into two parameters, X then Y, in the order UL, UR, LL,
            // LR. ReadSettings rebuilds each Point from the same pairs.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);


            // Edge-blend properties are paired with commands by position. EdgeBlendTop..Right go
            // under EB_RED*, EdgeBlendBlu Top..Right under EB_GREEN*, and
            // EdgeBlendBluRed/Green/Blue under EB_BLUE*. ReadSettings uses the same pairing, so
            // both sides must be edited together.
            WriteParameter(writer, ProjectorCommand.EB_REDTopSelect, projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EB_REDBottomSelect, projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EB_REDLeftSelect, projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EB_REDRightSelect, projector.EdgeBlendRight);

            WriteParameter(writer, ProjectorCommand.EB_GREENTopSelect, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EB_GREENBottomSelect, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EB_GREENLeftSelect, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EB_GREENRightSelect, projector.EdgeBlendBluRight);

            WriteParameter(writer, ProjectorCommand.EB_BLUERedSelect, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EB_BLUEGreenSelect, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EB_BLUEBlueSelect, projector.EdgeBlendBluBlue);


            // Blanking for the four edges, written top, bottom, left, right.
            WriteParameter(writer, ProjectorCommand.BLANK_TOP, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BLANK_BOTTOM, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BLANK_LEFT, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BLANK_RIGHT, projector.BlankingRight);

            // Digital zoom amount followed by its pan and scan offsets.
            WriteParameter(writer, ProjectorCommand.Zoom, projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.ZoomPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.ZoomScan, projector.DigitalZoomScan);

            // SchedulePower is read back as a bool. The day and time entries of both schedules are
            // read back as strings.
            WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);

            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

            // Standby power is the last entry, and ReadSettings also reads it last.
            WriteParameter(writer, ProjectorCommand.StandbyPower, projector.StandbyPower);
        }


        /// <summary>
        /// Restores the settings written by WriteSettings, calling the read helper that matches
        /// each value's type in the same command order.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // Same model check as WriteSettings. A projector of another model is left untouched.
            Projector projector = null;

            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // ReadEnumParameter is given the enum type and returns a value that is cast to that
            // type here. The typeof argument and the cast must name the same enum.
            projector.Input = (InputTitan)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputTitan));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));

            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            // Laser power is stored as a plain int, while the laser mode before it goes through
            // the enum path.
            projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

            // Reads the 3D block only if this projector reports Is3DProjector. If the file was
            // written from a projector without 3D, these three commands are not in it.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncReference, typeof(SyncRef3D));
            }

            projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));
            projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));

            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));


            // Keystone, pin/barrel and rotation values are plain ints, assigned in the same order
            // they were written.
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.KeystoneHorz);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.KeystoneVert);
            projector.KeystoneRotation = ReadIntParameter(reader, ProjectorCommand.KeyStoneRotation);

            projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrelHorz);
            projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrelVert);
            projector.PinBarrelKeystoneH = ReadIntParameter(reader, ProjectorCommand.PinBarrelHorzKeyStone);
            projector.PinBarrelKeystoneV = ReadIntParameter(reader, ProjectorCommand.PinBarrelVertKeyStone);
            projector.PinBarrelRotation = ReadIntParameter(reader, ProjectorCommand.PinBarrelRotation);

            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.QuadCornerRotation);

            // Point is a struct, so one local can be reused for all four corners. Each assignment
            // to a Corner4 property copies the current X/Y. For example, Corner4UL keeps its
            // values when point.X is later overwritten for UR.
            Point point = Point.Empty;
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = point;

            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = point;

            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = point;

            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = point;
            
            // Edge-blend values are restored with the same property-to-command pairing that
            // WriteSettings uses.
            projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EB_REDTopSelect);
            projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EB_REDBottomSelect);
            projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EB_REDLeftSelect);
            projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EB_REDRightSelect);

            projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EB_GREENTopSelect);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EB_GREENBottomSelect);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EB_GREENLeftSelect);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EB_GREENRightSelect);

            projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EB_BLUERedSelect);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EB_BLUEGreenSelect);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EB_BLUEBlueSelect);

            // Blanking edges are read in the written order: top, bottom, left, right.
            projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BLANK_TOP);
            projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BLANK_BOTTOM);
            projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BLANK_LEFT);
            projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BLANK_RIGHT);

            // Digital zoom, pan and scan, each as an int.
            projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.Zoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.ZoomPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.ZoomScan);

            // The schedule enable flag is read as a bool. The day and time fields for both
            // schedules are read with ReadStringParameter and assigned unchanged.
            projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
            projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);

            projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
            projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);

            // Standby power is read last as a StandbyPower enum, which ends the parameter list
            // that WriteSettings produced.
            projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.StandbyPower, typeof(StandbyPower));
        }

    }
}
