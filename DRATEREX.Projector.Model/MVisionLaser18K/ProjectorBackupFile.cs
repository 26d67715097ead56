/*
 * Saves and restores one projector model's settings as parameters of an XML backup file.
 * WriteSettings hands each setting, tagged with a ProjectorCommand, to the inherited
 * WriteParameter. ReadSettings reads them back with the inherited typed readers and assigns them
 * to the projector's properties. Both methods handle only this namespace's Projector and return
 * without effect for any other projector type. The two methods list the settings in the same order
 * and include the 3D group only when Is3DProjector is true, so a setting added to one should be
 * added to the other at the matching place, with a matching value type.
 */
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    /// <summary>
    /// Projector Backup File
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region construction

        /// <summary>
        /// Projector backup file
        /// </summary>
        /// <param name="fileName">Backup file name</param>
        public ProjectorBackupFile(string fileName)
        {
            // The name is kept in the inherited _fileName field. The constructor opens and checks
            // nothing, so a bad name only shows up when the base class uses the file.
            _fileName = fileName;
        }

        #endregion

        #region Backup file parameters

        #region write settings

        /// <summary>
        /// Write all settings for the specified projector to the backup file
        /// </summary>
        /// <param name="writer">Writer</param>
        public override void WriteSettings(
            XmlTextWriter writer,
            DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;

            // Settings are written only for this model's Projector. For any other projector type
            // the method returns early and writes nothing.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // The method opens and closes no document or root element itself; it only adds
            // parameters through WriteParameter, one per setting, in the order listed below.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPatternSelect, projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);
            // The four 3D settings are written only for a 3D projector. ReadSettings applies the
            // same test to the projector being restored, so for a non-3D projector neither side
            // touches them and its 3D values stay as they were.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SyncOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPLink3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is stored as two separate integer parameters, X then Y, and
            // ReadSettings rebuilds the Point from the same pair. For example, an upper-left
            // corner at (12, -5) becomes Corner4ULX = 12 and Corner4ULY = -5.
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
            // blue laser
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
            // Besides the four edges, the blue-laser group has three colour values, red, green and
            // blue, which ReadSettings also reads back as integers.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);
            // Digital zoom is saved as three values, the zoom plus its pan and scan, all restored
            // as integers.
            WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);
            // The power schedule is a flag plus two on/off schedules, each split into day and
            // time. ReadSettings reads the flag as a bool and the eight day and time values as
            // plain strings.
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

        #endregion

        #region read settings

        /// <summary>
        /// Allows setting read for specified projector
        /// </summary>
        /// <param name="reader">Reader</param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;

            // This is the same type test as in WriteSettings. A projector of another model is left
            // unchanged, and this method makes no call on the reader at all.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum read passes the target enum's Type to ReadEnumParameter and casts the
            // returned value to that same enum. When either the cast or the typeof argument is
            // changed, the other must be changed with it.
            projector.Input = (InputMV)ReadEnumParameter(
                reader, ProjectorCommand.Input, typeof(InputMV));
            projector.Orientation = (Orientation)ReadEnumParameter(
                reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern1)ReadEnumParameter(
                reader, ProjectorCommand.TestPatternSelect, typeof(TestPattern1));
            projector.LaserMode = (LaserMode)ReadEnumParameter(
                reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            projector.LaserPower = ReadIntParameter(
                reader, ProjectorCommand.LaserPower);
            // This must stay in step with the Is3DProjector test in WriteSettings. The choice
            // comes from the projector being restored, not from anything in the file.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(
                    reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(
                    reader, ProjectorCommand.SyncOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(
                    reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                projector.DLPLink3D = ReadBoolParameter(
                    reader, ProjectorCommand.DLPlink3D);
            }
            projector.Gamma = (Gamma)ReadEnumParameter(
                reader, ProjectorCommand.Gamma, typeof(Gamma));
            projector.ActiveWarp =  (WarpMode1)ReadEnumParameter(
                reader, ProjectorCommand.ActiveWarp, typeof(WarpMode1));
            projector.HorzKeystone = ReadIntParameter(
                reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(
                reader, ProjectorCommand.VertKeystone);
            projector.HorzPinBarrel = ReadIntParameter(
                reader, ProjectorCommand.HorzPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(
                reader, ProjectorCommand.VertPinBarrel);
            projector.Rotation = ReadIntParameter(
                reader, ProjectorCommand.Rotation);
            // Point is a value type, so assigning pt to a corner property stores a copy. Reusing
            // the same pt for the next corner therefore leaves corners already set unchanged. Both
            // X and Y are reassigned before each store, so no coordinate carries over from the
            // previous corner.
            Point pt = new Point();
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
            // The edge-blend, blue-laser, blanking and zoom values follow in the same order
            // WriteSettings wrote them, each read as an integer.
            projector.EdgeBlendTop = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendRight);
            // blue laser
            projector.EdgeBlendBluTop = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLURight);
            projector.EdgeBlendBluRed = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLURed);
            projector.EdgeBlendBluGreen = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLUGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(
                reader, ProjectorCommand.EdgeBlendBLUBlue);
            projector.BlankingTop = ReadIntParameter(
                reader, ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(
                reader, ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(
                reader, ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(
                reader, ProjectorCommand.BlankingRight);
            projector.DigitalZoom = ReadIntParameter(
                reader, ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(
                reader, ProjectorCommand.DigitalZoomPan);
            projector.DigitalZoomScan = ReadIntParameter(
                reader, ProjectorCommand.DigitalZoomScan);
            // The schedule strings are assigned unchanged as ReadStringParameter returns them;
            // this method neither parses nor checks the day or time format.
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

        #endregion

        #endregion
    }
}
