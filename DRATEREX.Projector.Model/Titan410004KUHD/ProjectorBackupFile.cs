/*
 * Saves a projector's settings to an XML backup and restores them from it. WriteSettings accepts
 * any base projector. It goes on only when that projector is the Projector type named in this
 * namespace, and then writes one parameter per setting through the inherited WriteParameter
 * helper, each keyed by a ProjectorCommand value. ReadSettings walks the same list in the same
 * order. It turns each entry back into an enum, int, bool or string through the matching Read
 * helper and assigns it to the projector's property. The 3D group is included only for a projector
 * whose Is3DProjector is true, and each corner point is stored as separate X and Y entries.
 */
using System.Drawing;
using System.Xml;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
	/// <summary>
	/// Backup file for one projector model: it only overrides how settings are written and read,
	/// and leaves the XML writer and reader to the caller.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// Only records the file name in _fileName; nothing is opened or read here, so a missing or
		/// invalid path is not detected at construction.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		// Obtains the specific backup settings from projector
		// writes this into the backupfile
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			// A projector of another model is ignored, so nothing is written for it.
			Projector projector = null;
			// The is test is also false for a null baseprojector, so null returns quietly without
			// writing anything and without throwing.
			if (baseprojector is Projector) projector = (Projector)baseprojector;
			else return;

			// Input
			WriteParameter(writer, ProjectorCommand.Input, projector.Input);

			// Orientation
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);

			// Test pattern
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

			// Laser mode and power
			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
			// Laser mode is written before laser power, and ReadSettings restores them in that
			// same order.
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

			// 3D
			if (projector.Is3DProjector)
			{
				// These three entries exist only when the projector reports 3D support. A backup
				// of a non-3D projector therefore has no 3D entries, and ReadSettings repeats the
				// same check before reading them.
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
			}

			// gamma
			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

			// smooth picture
			WriteParameter(writer, ProjectorCommand.SmoothPic, projector.SmoothPicture);

			// active warp - must be set before write keystone values
			WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);
			// Keystone values
			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			// Horizontal, vertical and rotation keystone follow ActiveWarp. ReadSettings keeps
			// this order, so the warp mode is assigned before any keystone value.
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.KeyStoneRotation, projector.KeystoneRotation);
			// Pincusion-barrel values
			WriteParameter(writer, ProjectorCommand.HPincushionBarrel, projector.HorzPinBarrel);
			// Pincushion/barrel, its offsets and its two rotation values are written as plain
			// parameters. Their ProjectorCommand keys differ from the property names, so match
			// them by command when editing either method.
			WriteParameter(writer, ProjectorCommand.VPincushionBarrel, projector.VertPinBarrel);
			// pincusion offset
			WriteParameter(writer, ProjectorCommand.HPincushionOffset, projector.PinBarrelKeystoneH);
			WriteParameter(writer, ProjectorCommand.VPincushionOffset, projector.PinBarrelKeystoneV);
			// pincusion keystone rotation
			WriteParameter(writer, ProjectorCommand.PinBarrelRotation, projector.PinBarrelRotation);
			// Pincusion rotation
			WriteParameter(writer, ProjectorCommand.ROTATION_ANGLE, projector.Rotation);

			// 4 corner points
			WriteParameter(writer, ProjectorCommand.ULpintX, projector.Corner4UL.X);
			// Each corner goes in as two entries, X then Y, in the order UL, UR, LL, LR.
			// ReadSettings rebuilds the four Points from the pairs in that same order.
			WriteParameter(writer, ProjectorCommand.ULpintY, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.URpintX, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.URpintY, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.LLpintX, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.LLpintY, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.LRpintX, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.LRpintY, projector.Corner4LR.Y);

			// Edgeblend
			WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);

			// Seven EdgeBlendBlu values follow the four plain edge-blend widths, and ReadSettings
			// reads them in the same grouping.
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, projector.EdgeBlendBluRed);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, projector.EdgeBlendBluGreen);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, projector.EdgeBlendBluBlue);

			// Blanking is stored per side (top, bottom, left, right) and read back in that order.
			WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
			WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
			WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
			WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

			// Zoom
			WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
			// Digital zoom, then its pan and scan values, are written as three separate entries.
			WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);
			WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);

			// Scheduling
			WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
			// Two schedules follow the SchedulePower flag, each as on-day, on-time, off-day,
			// off-time. ReadSettings restores all eight as strings, so their format is whatever
			// the projector properties return.
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

			// Standby Power
			WriteParameter(writer, ProjectorCommand.StandbyPower, projector.StandbyPower);
		}

		// reads the settings from the backup file
		// and puts them back into the projector
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			// Same guard as in WriteSettings: a projector of another type, or null, leaves the
			// reader untouched and returns.
			Projector projector = null;
			if (baseprojector is Projector) projector = (Projector)baseprojector;
			else return;

			// Each enum setting passes its target enum type to ReadEnumParameter, and the result
			// is cast back to that type. The type given must match the property, here InputTitan
			// for Input, or the cast fails.
			projector.Input =		(InputTitan)	ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputTitan));
			projector.Orientation = (Orientation)	ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
			// TestPattern uses the TestPattern1 enum, so a backup restores only to a projector
			// whose property takes that type.
			projector.TestPattern = (TestPattern1) ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));

			projector.LaserMode = (LaserMode) ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
			// Integer settings come back through ReadIntParameter under the same command key used
			// when writing.
			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

			// 3D
			if (projector.Is3DProjector)
			{
				// Is3DProjector is checked on the projector being restored. The 3D entries are
				// read only when that projector reports 3D support, mirroring the write side.
				projector.DarkTime3D =	(DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
				projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
				projector.SyncRef3D =	(SyncRef3D)	ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
			}

			// gamma
			projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));

			// smooth picture
			projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPic, typeof(SmoothPicture));

			// active warp - must be set before write keystone values
			projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));
			// Keystone values
			projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
			// The keystone values are assigned after ActiveWarp, keeping the order the comment
			// above requires.
			projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
			projector.KeystoneRotation = ReadIntParameter(reader, ProjectorCommand.KeyStoneRotation);
			// pinBarrel values
			projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HPincushionBarrel);
			// Properties and command keys pair up as in WriteSettings, for example HorzPinBarrel
			// with HPincushionBarrel.
			projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VPincushionBarrel);
			// pincusion offset
			projector.PinBarrelKeystoneH = ReadIntParameter(reader, ProjectorCommand.HPincushionOffset);
			projector.PinBarrelKeystoneV = ReadIntParameter(reader, ProjectorCommand.VPincushionOffset);
			// pincusion keystone rotation
			projector.PinBarrelRotation = ReadIntParameter(reader, ProjectorCommand.PinBarrelRotation);
			// pincusion rotation
			projector.Rotation = ReadIntParameter(reader, ProjectorCommand.ROTATION_ANGLE);

			// 4 corner points
			Point point = Point.Empty;
			// Point is a struct, so one local can be reused for all four corners. Each assignment
			// to a Corner4 property copies the current X and Y, and changing point afterwards does
			// not affect a corner already set.
			point.X = ReadIntParameter(reader, ProjectorCommand.ULpintX);
			point.Y = ReadIntParameter(reader, ProjectorCommand.ULpintY);
			// The upper-left corner is assigned only after both its X and Y have been read.
			projector.Corner4UL = point;
			point.X = ReadIntParameter(reader, ProjectorCommand.URpintX);
			point.Y = ReadIntParameter(reader, ProjectorCommand.URpintY);
			// Upper-right reuses the same local, now holding the UR pair.
			projector.Corner4UR = point;
			point.X = ReadIntParameter(reader, ProjectorCommand.LLpintX);
			point.Y = ReadIntParameter(reader, ProjectorCommand.LLpintY);
			projector.Corner4LL = point;
			point.X = ReadIntParameter(reader, ProjectorCommand.LRpintX);
			point.Y = ReadIntParameter(reader, ProjectorCommand.LRpintY);
			// Lower-right is the last corner, matching the write order.
			projector.Corner4LR = point;

			// Edge blend
			projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
			projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
			projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
			projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
			// The seven EdgeBlendBlu values are read straight after the four plain edge-blend
			// widths, as they were written.
			projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
			projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
			projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
			projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
			projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
			projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
			projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);

			// Blanking sides are read back as integers in top, bottom, left, right order.
			projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
			projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
			projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
			projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

			// The three zoom entries are read in the order they were written: zoom, pan, scan.
			projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
			projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
			projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

			// Scheduling
			projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
			// Day and time values are restored as raw strings, with no parsing or validation here.
			// Whatever text the backup holds is passed straight to the projector properties.
			projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
			projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
			projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
			projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
			projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
			projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
			projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
			// The second schedule's off-time is the last schedule entry. Standby power follows as
			// an enum, closing the same sequence WriteSettings ends with.
			projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);

			// Standby Power
			projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.StandbyPower, typeof(StandbyPower));
		}
	}
}
