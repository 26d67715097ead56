/*
 * Saves and restores one projector model's settings as named XML parameters, specializing the
 * shared backup-file base class. WriteSettings and ReadSettings each cast the general projector to
 * this namespace's Projector type. They then walk the same fixed list of commands, with the 3D
 * group written or read only when Is3DProjector is true. Each value is moved through the inherited
 * WriteParameter and Read*Parameter helpers, keyed by a ProjectorCommand. The two lists run in the
 * same order, so a parameter added, removed or moved in one method should be changed the same way
 * in the other.
 */
using System.Drawing;
using System.Xml;

using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    /// <summary>
    /// Emergent Vision
    /// Laser10K
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region Constructor

        /// <summary>
        /// Only keeps the file name; nothing is opened or read until the base class uses it.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            // _fileName is not declared in this class, so it is the base class's field, which its
            // file handling relies on.
            _fileName = fileName;
        }

        #endregion

        #region Saving Projector Settings to XML File

        /// <summary>
        /// Writes every setting of an EVisionLaser10K projector through the given writer; the
        /// caller owns the writer and any enclosing elements around these parameters.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector thisprojector = null;

            // Settings from another projector model are ignored and nothing is written.
            if (baseprojector is Projector)
                thisprojector = baseprojector as Projector;
            else
                return;

            // Input, orientation and test pattern are written first, and ReadSettings reads them
            // back first, in the same order.
            WriteParameter(writer, ProjectorCommand.Input, thisprojector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, thisprojector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, thisprojector.TestPattern);

            // Laser mode and laser power are written next; ReadSettings reads the mode back as an
            // enum and the power as an int.
            WriteParameter(writer, ProjectorCommand.LaserMode, thisprojector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, thisprojector.LaserPower);

            // The four 3D parameters exist only for 3D-capable units. ReadSettings uses the same
            // test, so a non-3D unit both writes and expects none of them.
            if (thisprojector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, thisprojector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, thisprojector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, thisprojector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D, thisprojector.DLPlink3D);
            }

            // Gamma and warp mode are followed by the plain integer geometry corrections:
            // keystone, pin/barrel and rotation.
            WriteParameter(writer, ProjectorCommand.Gamma, thisprojector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, thisprojector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.HorzKeystone, thisprojector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, thisprojector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, thisprojector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, thisprojector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, thisprojector.Rotation);

            // Each four-corner point is split into separate X and Y parameters, eight in all,
            // because WriteParameter is given plain values rather than a Point.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, thisprojector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, thisprojector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, thisprojector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, thisprojector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, thisprojector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, thisprojector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, thisprojector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, thisprojector.Corner4LR.Y);

            // Edge blend widths for the four sides, followed by the matching blend-level values
            // and the per-colour values, all plain integers.
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, thisprojector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, thisprojector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, thisprojector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, thisprojector.EdgeBlendRight);

            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, thisprojector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, thisprojector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, thisprojector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, thisprojector.EdgeBlendBluRight);

            // The red, green and blue values sit beside the four blend-level sides, and
            // ReadSettings reads them as integers.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, thisprojector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, thisprojector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, thisprojector.EdgeBlendBluBlue);

            // Blanking for each side is saved separately from edge blending, and the two are read
            // back into separate properties.
            WriteParameter(writer, ProjectorCommand.BlankingTop, thisprojector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, thisprojector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, thisprojector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, thisprojector.BlankingRight);

            // Zoom with its pan and scan offsets; all three are read back as integers.
            WriteParameter(writer, ProjectorCommand.DigitalZoom, thisprojector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, thisprojector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, thisprojector.DigitalZoomScan);

            // The power schedule is a flag plus two on/off slots. ReadSettings reads the day and
            // time of each slot back as strings, and does no parsing here.
            WriteParameter(writer, ProjectorCommand.SchedulePower, thisprojector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, thisprojector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, thisprojector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, thisprojector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, thisprojector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, thisprojector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, thisprojector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, thisprojector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, thisprojector.Schedule2OffTime);
        }
        #endregion

        #region Reading Projector Settings in from XML File

        /// <summary>
        /// Loads settings into the given projector in the same order WriteSettings produced them.
        /// If the projector is some other model, it returns without touching it.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector thisprojector = null;

            // The is test is false for null as well as for other models, so thisprojector is never
            // null past this point.
            if (baseprojector is Projector)
                thisprojector = baseprojector as Projector;
            else
                return;

            // The Type argument tells ReadEnumParameter which enum to convert to, and the result
            // is cast to that same enum. Keep the typeof and the cast naming the same type when
            // editing.
            thisprojector.Input = (InputEV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputEV));
            thisprojector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            thisprojector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));

            // Laser power is an integer, unlike the enum-valued mode just before it.
            thisprojector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            thisprojector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

            // Must stay in step with the same condition in WriteSettings, since both sides decide
            // from Is3DProjector whether the four 3D parameters are present.
            if (thisprojector.Is3DProjector)
            {
                thisprojector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                thisprojector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                thisprojector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                thisprojector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
            }

            // Gamma and warp mode are enums; the keystone, pin/barrel and rotation values that
            // follow are plain integers.
            thisprojector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
            thisprojector.ActiveWarp = (WarpMode1)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode1));
            thisprojector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            thisprojector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            thisprojector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
            thisprojector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
            thisprojector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // A single Point is reused for all four corners. Point is a struct, so each property
            // assignment takes a copy: after UL gets (10,20), setting point.X for UR does not
            // change Corner4UL.
            Point point = Point.Empty;
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            // Both X and Y are overwritten before each assignment, so no value from the previous
            // corner carries over.
            thisprojector.Corner4UL = point;
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            thisprojector.Corner4UR = point;
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            thisprojector.Corner4LL = point;
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            thisprojector.Corner4LR = point;

            // Edge blend sides and the blend-level sides are read into separate properties, in the
            // same order they were written.
            thisprojector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            thisprojector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            thisprojector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            thisprojector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

            thisprojector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            thisprojector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            thisprojector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
            thisprojector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);

            // The per-colour values come right after the blend-level sides, matching the write
            // order.
            thisprojector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
            thisprojector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
            thisprojector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);

            thisprojector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            thisprojector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            thisprojector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            thisprojector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

            // Zoom, pan and scan are read back as integers into their separate properties.
            thisprojector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            thisprojector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
            thisprojector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

            // The schedule flag is read as a bool and each day and time as a raw string. Any
            // format checking is left to the Projector properties.
            thisprojector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
            thisprojector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
            thisprojector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
            thisprojector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
            thisprojector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
            thisprojector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
            thisprojector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
            thisprojector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
            thisprojector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
        }
        #endregion
    }
}
