// DRATEREX.Projector.Model.EVision13000WU.ProjectorBackupFile
//
// This class contains all the information that is needed to read and write
// projector backup files for EVision 13000 WU projectors.
// These files are in XML format.
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{
	/// <summary>
	/// This class contains all the information that is needed to read and write
	/// backup files for EVision 13000 WU projectors.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{			
		//------------------------------------
		// constructor
		//------------------------------------
		public ProjectorBackupFile(string fileName)
		{
			// Only stores the path in the inherited _fileName field; nothing is opened or read
			// here, so the reading and writing happen later through WriteSettings and
			// ReadSettings, which work on a writer or reader that the caller supplies.
			_fileName = fileName;
		}

		/// <summary>
		/// write projector configuration settings to backup file
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			// Only this model's Projector is saved. For any other type the method returns before
			// writing anything.
			Projector projector = null;

			// If baseprojector is null, the 'is' test is false, so a null projector also leaves
			// the writer untouched instead of throwing.
			if (baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// Each setting becomes one WriteParameter call that pairs a ProjectorCommand key with
			// the current property value. ReadSettings asks for the same keys in the same order,
			// so any entry added, removed or moved here must be changed there in the same way.
			WriteParameter(writer, ProjectorCommand.Input, projector.Input);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

			// 3D settings are written only when the projector reports Is3DProjector, so a backup
			// from a non-3D unit has no DarkTime3D, SyncOffset3D, SyncRef3D or DLPlink3D entries.
			// ReadSettings checks the flag on the projector being restored, not on the file.
			if (projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				// The property SynchOffset3D is paired with the command SyncOffset3D. ReadSettings
				// uses the same pairing, so both sides must be renamed together.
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

			// Each corner point is split into two integer entries, X then Y, because
			// WriteParameter is given scalars. ReadSettings rebuilds each Point from the matching
			// pair.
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
			// The BLU edge-blend values and the three colour entries that follow have their own
			// commands and are stored separately from the plain edge-blend margins above.
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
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

			// SchedulePower is read back as a bool. The four day and time pairs for the two
			// schedules are read back as plain strings, so their format is not checked in this
			// class.
			WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

			// This is the last entry written. ReadSettings also reads it last, so entries added
			// after it should be added at the end of both methods.
			WriteParameter(writer, ProjectorCommand.NoSignalLightOff, projector.NoSignalLightOff);
		}

		/// <summary>
		/// read projector configuration settings from backup file
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			// The null start value is only a placeholder until the type check below. For any other
			// projector type, or a null one, the method returns without reading anything or
			// changing any setting.
			Projector projector = null;

			if (baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// ReadEnumParameter receives the enum Type so it can turn the stored entry back into
			// that enum. Its result is then cast to the property's own type. Input uses InputEV
			// and TestPattern uses TestPattern2, so the Type argument and the cast must name the
			// same enum.
			projector.Input = (InputEV)ReadEnumParameter(reader, ProjectorCommand.Input,  typeof(InputEV));
			projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation,  typeof(Orientation));
			projector.TestPattern = (TestPattern2)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern2));
			projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
			// Numeric settings come back as int through ReadIntParameter, the counterpart of the
			// WriteParameter calls for these properties.
			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

			// The target projector's Is3DProjector flag decides whether the 3D entries are read.
			// This matches the write side only when the file was saved from a projector with the
			// same flag value.
			if (projector.Is3DProjector)
			{
				projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
				projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SyncOffset3D);
				projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
				projector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
			}

			projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
			projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));

			projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
			projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
			projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
			projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
			projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

			// System.Drawing.Point is a struct, so one local variable can be reused for all four
			// corners. Each assignment to a corner property copies the current X and Y values.
			System.Drawing.Point p = System.Drawing.Point.Empty;

			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
			// The copy taken here is not affected when p.X and p.Y are overwritten for the next
			// corner. For example, after Corner4UL is set, reading Corner4URX changes only p, not
			// Corner4UL.
			projector.Corner4UL = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
			projector.Corner4UR = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
			projector.Corner4LL = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
			projector.Corner4LR = p;

			// The edge-blend, blanking and digital zoom values that follow are all read as
			// integers, one entry per property, in the order they were written.
			projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
			projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
			projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
			projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
			projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
			projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
			projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
			projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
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

			// SchedulePower is the only schedule entry read as a bool. The day and time entries
			// are assigned as strings exactly as ReadStringParameter returns them.
			projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
			projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
			projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
			projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
			projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
			projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
			projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
			projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
			projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);

			// NoSignalLightOff is read as an enum, although WriteSettings passes it directly as a
			// property value. Its enum type here must stay in step with the property's type.
			projector.NoSignalLightOff = (NoSignalLightOff)ReadEnumParameter(reader, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff));
		}
	}
}
