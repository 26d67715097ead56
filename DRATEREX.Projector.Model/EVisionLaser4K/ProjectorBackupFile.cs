/*
 * Saves one projector model's settings as XML parameters and restores them, using the
 * WriteParameter and Read*Parameter helpers inherited from the base backup-file class.
 * WriteSettings emits one entry per setting, keyed by a ProjectorCommand value. The groups are
 * source, test pattern, laser and picture options, geometry, edge blend, blanking, zoom, schedule
 * and standby power. ReadSettings assigns the same settings back, command for command in the same
 * sequence, with the 3D block gated the same way. A setting added to or removed from one method
 * needs the matching change in the other, or it will be saved but not restored, or the reverse.
 */
using System.Drawing;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    /// <summary>
    /// Backup file for this model; the file-level work is left to the inherited base class, and
    /// this class only supplies the per-setting mapping between projector properties and stored
    /// parameters.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// The name is stored in the inherited _fileName field; nothing is opened or checked here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Each call pairs a command key with the property's current value, so the output reflects
        /// whatever the projector object holds at the moment of the call.
        /// </summary>
        public override void WriteSettings(System.Xml.XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Only projectors of this model are written; any other Projector type leaves the
            // writer untouched and produces no settings.
            Projector projector = null;
            // A null baseprojector fails the is test as well, so it also returns without writing
            // anything.
            if (baseprojector is Projector) projector = (Projector)baseprojector;
            else
                return;


            //Source
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Input, projector.Input);
            // Orientation is stored through the same WriteParameter path as Input; ReadSettings
            // later reads it back as the Orientation enum.
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Orientation, projector.Orientation);

            //Test Patterns
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.TestPattern, projector.TestPattern);

            //Seetings
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.LaserMode, projector.LaserMode);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.LaserPower, projector.LaserPower);
            // The four 3D entries are written only for 3D-capable projectors, and ReadSettings
            // uses the same Is3DProjector gate. If the writing and reading projectors disagree on
            // Is3DProjector, the 3D entries present in the file and the ones looked for will not
            // match.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.SyncRef3D, projector.SyncRef3D);
                WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.DLPlink3D, projector.DLPLink3D);
            }
            // Gamma, SmoothPicture and ActiveWarp are enum-valued; ReadSettings restores each one
            // by passing the matching enum Type to ReadEnumParameter.
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.SmoothPicture, projector.SmoothPicture);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.ActiveWarp, projector.ActiveWarp);

            //Keystone Corner
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.KeyStoneRotation, projector.KeystoneRotation);
            //Pin-Barrel 
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.HorzPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.VertPinBarrel, projector.VertPinBarrel);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneH, projector.PinBarrelKeystoneH);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneV, projector.PinBarrelKeystoneV);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.PinBarrelRotation, projector.PinBarrelRotation);
            //other
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into two integer entries, X then Y, in UL, UR, LL, LR
            // order; ReadSettings rebuilds the four points from these pairs in the same order.
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            //Edge blend
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);
            // The command names spell BLU in capitals while the properties use Blu; the pairs are
            // matched by hand, so a rename on either side must keep each command tied to the right
            // property.
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
            // The Blu red, green and blue values follow the four Blu edges, both here and in
            // ReadSettings.
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBluRed, projector.EdgeBlendBluRed);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBluGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.EdgeBlendBluBlue, projector.EdgeBlendBluBlue);
            //Blanking
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.BlankingRight, projector.BlankingRight);

            //Zoom
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);

            //Schedular
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.SchedulePower, projector.SchedulePower);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

            //StandbyPower
            WriteParameter(writer, DRATEREX.Tools.ProjectorCommand.StandbyPower, projector.StandbyPower);
        }

        /// <summary>
        /// Assigns each property from the helper that fits its type: ReadEnumParameter with the
        /// target enum Type and a cast, ReadIntParameter for integers, ReadBoolParameter for
        /// switches, and ReadStringParameter for schedule text. Assignments go through the property
        /// setters one at a time, so if a helper throws partway through, the properties set before
        /// that point keep their new values.
        /// </summary>
        public override void ReadSettings(System.Xml.XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Same gate as in WriteSettings: for any other projector type, or null, nothing is
            // read and the projector is left unchanged.
            if (baseprojector is Projector) projector = (Projector)baseprojector;
            else
                return;

            // The Type argument tells the helper which enum to produce, and the result is cast
            // back to that same enum for the property.
            projector.Input = (DRATEREX.Tools.InputEV4K)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.Input, typeof(DRATEREX.Tools.InputEV4K));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (DRATEREX.Tools.TestPattern1)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.TestPattern, typeof(DRATEREX.Tools.TestPattern1));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.LaserMode, typeof(LaserMode));
            // LaserPower is read as an integer, unlike LaserMode above it, which is an enum.
            projector.LaserPower = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.LaserPower);
            if (projector.Is3DProjector)
            {
                // Inside the 3D block, DarkTime3D and SyncRef3D are enums, SynchOffset3D is an
                // integer, and DLPLink3D is a boolean.
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.SynchOffset3D);
                projector.SyncRef3D = (DRATEREX.Tools.SyncRef3D)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.SyncRef3D, typeof(DRATEREX.Tools.SyncRef3D));
                projector.DLPLink3D = ReadBoolParameter(reader, DRATEREX.Tools.ProjectorCommand.DLPlink3D);
            }
            // Gamma, SmoothPicture and ActiveWarp are cast back to the same enum types their
            // values were written from.
            projector.Gamma = (Gamma)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.Gamma, typeof(Gamma));
            projector.SmoothPicture = (DRATEREX.Tools.SmoothPicture)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.SmoothPicture, typeof(DRATEREX.Tools.SmoothPicture));
            projector.ActiveWarp = (DRATEREX.Tools.WarpMode1)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.ActiveWarp, typeof(DRATEREX.Tools.WarpMode1));

            //Keystone Corner
            projector.HorzKeystone = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.VertKeystone);
            projector.KeystoneRotation = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.KeyStoneRotation);
            //Pin-Barrel 
            projector.HorzPinBarrel = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.HorzPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.VertPinBarrel);
            projector.PinBarrelKeystoneH = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneH);
            projector.PinBarrelKeystoneV = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneV);
            projector.PinBarrelRotation = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.PinBarrelRotation);
            //other
            projector.Rotation = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Rotation);
            // Point is a struct, so the one local can be reused for all four corners: each
            // property assignment stores a copy. For example, if UL is read as (10, 20) and UR as
            // (30, 40), Corner4UL stays (10, 20) after point is overwritten. Both X and Y are
            // replaced before every assignment, so no coordinate carries over from the previous
            // corner. The Point.Empty start value is never used.
            Point point = Point.Empty;
            point.X = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4ULX);
            point.Y = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4ULY);
            // The corner is assigned as a whole Point rather than by setting X and Y on the
            // property, because changing a field of a struct returned by a property would not
            // update the projector.
            projector.Corner4UL = point;
            point.X = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4URX);
            point.Y = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4URY);
            projector.Corner4UR = point;
            point.X = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4LLX);
            point.Y = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4LLY);
            projector.Corner4LL = point;
            point.X = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4LRX);
            point.Y = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.Corner4LRY);
            projector.Corner4LR = point;

            //Edge blend
            projector.EdgeBlendTop = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluTop = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight);
            projector.EdgeBlendBluRed = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBluRed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBluGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.EdgeBlendBluBlue);
            //Blanking
            projector.BlankingTop = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.BlankingRight);

            //Zoom
            projector.DigitalZoom = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.DigitalZoomPan);
            projector.DigitalZoomScan = ReadIntParameter(reader, DRATEREX.Tools.ProjectorCommand.DigitalZoomScan);

            //Schedule
            projector.SchedulePower = ReadBoolParameter(reader, DRATEREX.Tools.ProjectorCommand.SchedulePower);
            projector.Schedule1OnDay = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule1OffTime);
            projector.Schedule2OnDay = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule2OffDay);
            projector.Schedule2OffTime = ReadStringParameter(reader, DRATEREX.Tools.ProjectorCommand.Schedule2OffTime);

            //StandbyPower
            projector.StandbyPower = (DRATEREX.Tools.StandbyPower)ReadEnumParameter(reader, DRATEREX.Tools.ProjectorCommand.StandbyPower, typeof(DRATEREX.Tools.StandbyPower));
        }
    }
}
