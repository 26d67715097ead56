/*
 * Saves and restores this projector model's settings in an XML backup, one parameter per
 * ProjectorCommand key, through the WriteParameter and Read*Parameter helpers inherited from the
 * base ProjectorBackupFile. WriteSettings and ReadSettings visit the same keys in the same order,
 * so adding, removing or moving a setting in one needs the matching change in the other. Both
 * methods return without doing anything when handed a projector of another model. The 3D settings
 * are included only when the projector reports Is3DProjector. Each corner Point is stored as
 * separate X and Y parameters and rebuilt on read.
 */
using System;
using System.Xml;
using System.Drawing;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
	/// <summary>
	/// Model-specific backup file that the base ProjectorBackupFile dispatches to through the
	/// WriteSettings and ReadSettings overrides.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{ 
		/// <summary>
		/// Only stores the name in the inherited _fileName field; no file is opened or checked
		/// here.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}
		
		/// <summary>
		/// Writes this model's settings as parameters keyed by ProjectorCommand into the element
		/// the caller opened before calling; the caller closes it.
		/// </summary>
		public override void WriteSettings(
            XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
            // Another model's projector writes nothing and returns.
            Projector projector = null;
            // The type test is also false for null, so a null baseprojector returns here too
            // without writing anything.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Enum-typed properties are cast to Enum before being passed, while numeric, bool and
            // string properties such as LaserPower go through as they are. ReadSettings reads each
            // one back with the matching ReadEnumParameter, ReadIntParameter, ReadBoolParameter or
            // ReadStringParameter call.
            WriteParameter(writer, ProjectorCommand.Input, 
                (Enum)projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, 
                (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, 
                (Enum)projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LaserMode, 
                (Enum)projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower,
                projector.LaserPower);

            // ReadSettings checks Is3DProjector on the projector being restored, not on the one
            // that wrote the file. A backup taken from a 3D projector and read into a projector
            // whose flag is false leaves these four entries unread.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D,
                    (Enum)projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, 
                    projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, 
                    (Enum)projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D,
                    projector.DLPlink3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, 
                (Enum)projector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp,
                (Enum)projector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.HKeyStone,
                projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone,
                projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.HPinBarrel,
                projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VPinBarrel,
                projector.VertPinBarrel);

            // Rotation comes first, then the four corners in the order UL, UR, LL, LR. Each corner
            // is written X first, then Y, and ReadSettings rebuilds every Point from that pair.
            WriteParameter(writer, ProjectorCommand.Rotation,
                projector.Rotation);
            WriteParameter(writer, ProjectorCommand.Corner4ULX,
                projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY,
                projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX,
                projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY,
                projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX,
                projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY,
                projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX,
                projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY,
                projector.Corner4LR.Y);
                                        
            // The four plain edge blend values come before the BLU group.
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, 
                projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom,
                projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft,
                projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight,
                projector.EdgeBlendRight);
            
            // The BLU group holds four side values followed by three colour values: red, green,
            // blue.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop,
                projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom,
                projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft,
                projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight,
                projector.EdgeBlendBluRight);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed,
                projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen,
                projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue,
                projector.EdgeBlendBluBlue);
            
            // Blanking is stored as four separate sides, written in the same top, bottom, left,
            // right order used for edge blend.
            WriteParameter(writer, ProjectorCommand.BlankingTop,
                projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom,
                projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft,
                projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight,
                projector.BlankingRight);

            WriteParameter(writer, ProjectorCommand.DigitalZoom,
                projector.DigitalZoom);
            // The key and property names differ: DigitalPan carries DigitalZoomPan, and
            // DigitalScan below carries DigitalZoomScan. ReadSettings uses the same pairing.
            WriteParameter(writer, ProjectorCommand.DigitalPan,
                projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalScan,
                projector.DigitalZoomScan);

            // SchedulePower is followed by two schedules, each written as on day, on time, off
            // day, off time. ReadSettings reads back all eight of these with ReadStringParameter.
            WriteParameter(writer, ProjectorCommand.SchedulePower,
                projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay,
                projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime,
                projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay,
                projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime,
                projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OnDay,
                projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime,
                projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay,
                projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime,
                projector.Schedule2OffTime);            
            // NoSignalLightOff is the last entry and is also read last in ReadSettings.
            WriteParameter(writer, ProjectorCommand.NoSignalLightOff,
                   (Enum)projector.NoSignalLightOff);
		}
		
		/// <summary>
		/// Mirrors WriteSettings, assigning each stored parameter back to the matching property on
		/// the projector, one property at a time in the written order.
		/// </summary>
		public override void ReadSettings(
            XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
            Projector projector = null;
            // As in WriteSettings, a null projector or one of another model fails this test, and
            // nothing is read or changed.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum read passes typeof of the same enum its result is cast to. Keep the two in
            // agreement, or the cast of the returned value can fail.
            projector.Input = (InputEV)ReadEnumParameter(reader, 
                ProjectorCommand.Input, typeof(InputEV));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, 
                ProjectorCommand.Orientation, typeof(Orientation));
            projector.TestPattern = (TestPattern3)ReadEnumParameter(reader, 
                ProjectorCommand.TestPattern, typeof(TestPattern3));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader,
                ProjectorCommand.LaserMode, typeof(LaserMode));
            projector.LaserPower = ReadIntParameter(reader,
                ProjectorCommand.LaserPower);

            // This must stay the same test as in WriteSettings so that the 3D block is read only
            // where it is written.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader,
                    ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader,
                    ProjectorCommand.SynchOffset3D);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader,
                    ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                projector.DLPlink3D = ReadBoolParameter(reader,
                    ProjectorCommand.DLPlink3D);
            }
             
            projector.Gamma = (Gamma)ReadEnumParameter(reader,
                ProjectorCommand.Gamma, typeof(Gamma));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader,
                ProjectorCommand.ActiveWarp, typeof(WarpMode));
            projector.HorzKeystone = ReadIntParameter(reader,
                ProjectorCommand.HKeyStone);
            projector.VertKeystone = ReadIntParameter(reader,
                ProjectorCommand.VKeyStone);
            projector.HorzPinBarrel = ReadIntParameter(reader,
                ProjectorCommand.HPinBarrel);
            projector.VertPinBarrel = ReadIntParameter(reader,
                ProjectorCommand.VPinBarrel);
                                                
            projector.Rotation = ReadIntParameter(reader, 
                ProjectorCommand.Rotation);
            // Point is a struct, so each assignment to a corner property copies the current X and
            // Y. For example, after Corner4UL is set from (10, 20), setting point.X to 30 for the
            // next corner leaves Corner4UL at (10, 20).
            Point point = Point.Empty;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.Corner4ULX);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.Corner4ULY);
            projector.Corner4UL = point;
            // Both X and Y are overwritten before each assignment, so no coordinate from the
            // previous corner carries over.
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.Corner4URX);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.Corner4URY);
            projector.Corner4UR = point;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.Corner4LLX);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.Corner4LLY);
            projector.Corner4LL = point;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.Corner4LRX);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.Corner4LRY);
            projector.Corner4LR = point;

            // The same side order as WriteSettings is followed here: top, bottom, left, right.
            projector.EdgeBlendTop = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendRight);
            
            // The BLU sides are followed by the red, green and blue values, matching the order
            // they were written.
            projector.EdgeBlendBluTop = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLULeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLURight);
            projector.EdgeBlendBluRed = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLURed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLUGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader,
                ProjectorCommand.EdgeBlendBLUBlue);
            
            projector.BlankingTop = ReadIntParameter(reader,
                ProjectorCommand.BlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader,
                ProjectorCommand.BlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader,
                ProjectorCommand.BlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader,
                ProjectorCommand.BlankingRight);
            
            // DigitalZoom, then the pan and scan keys. These fill DigitalZoomPan and
            // DigitalZoomScan under their different key names.
            projector.DigitalZoom = ReadIntParameter(reader,
                ProjectorCommand.DigitalZoom);
            projector.DigitalZoomPan = ReadIntParameter(reader,
                ProjectorCommand.DigitalPan);
            projector.DigitalZoomScan = ReadIntParameter(reader,
                ProjectorCommand.DigitalScan);

            // SchedulePower is the only bool in the schedule group. The day and time values after
            // it are read as strings.
            projector.SchedulePower = ReadBoolParameter(reader,
                    ProjectorCommand.SchedulePower);
            projector.Schedule1OnDay = ReadStringParameter(reader,
                ProjectorCommand.Schedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader,
                ProjectorCommand.Schedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader,
                ProjectorCommand.Schedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader,
                ProjectorCommand.Schedule1OffTime);
            projector.Schedule2OnDay = ReadStringParameter(reader,
                ProjectorCommand.Schedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader,
                ProjectorCommand.Schedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader,
                ProjectorCommand.Schedule2OffDay);
            projector.Schedule2OffTime = ReadStringParameter(reader,
                ProjectorCommand.Schedule2OffTime);
            // The enum read here uses the same typeof-and-cast pairing as the other enum settings.
            projector.NoSignalLightOff = (NoSignalLightOff)ReadEnumParameter(reader,
                ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff));
          }                
	}
}
