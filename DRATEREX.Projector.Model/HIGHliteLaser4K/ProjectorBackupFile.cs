/*
 * Saves and restores one projector model's settings as named parameters in an XML backup, using
 * the inherited WriteParameter and typed Read…Parameter helpers. WriteSettings and ReadSettings
 * first check that the projector passed in is this namespace's Projector, and do nothing if it is
 * not. Both then walk the same commands in the same order, one parameter per property. Each of the
 * four corner points is stored as two integer parameters, X then Y. The constructor keeps the file
 * name in the inherited _fileName field.
 */
using System;
using System.Drawing;
using System.Xml;

using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
	/// <summary>
	/// Sealed, so this model's backup format cannot be extended further through inheritance.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		public ProjectorBackupFile(string fileName)
		{
			// _fileName is not declared in this class, so it belongs to the base class. No check
			// is made here, so a null or empty name is stored as given.
			_fileName = fileName;
		}

		/// <summary>
		/// Each setting goes onto the caller's writer as a parameter keyed by its ProjectorCommand
		/// value. This method writes no enclosing element itself, so the caller decides where in
		/// the document the parameters land.
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer,
			DRATEREX.Projector.Projector baseprojector)
		{
			// Only this model's Projector is written. Any other projector passed in produces no
			// parameters.
			Projector prj = null;
			// An is test is false for null, so a null projector also returns here without touching
			// the writer.
			if (baseprojector is Projector)
				prj = (Projector)baseprojector;
			else
				return;

			// These calls match the reads in ReadSettings command for command. When a setting is
			// added or removed, change both lists together.
			WriteParameter(writer, ProjectorCommand.Input, prj.Input);
			WriteParameter(writer, ProjectorCommand.Orientation, prj.Orientation);
			WriteParameter(writer, ProjectorCommand.TestPattern, prj.TestPattern);
			WriteParameter(writer, ProjectorCommand.LaserMode, prj.LaserMode);
			WriteParameter(writer, ProjectorCommand.LaserPower, prj.LaserPower);
			WriteParameter(writer, ProjectorCommand.Gamma, prj.Gamma);
			WriteParameter(writer, ProjectorCommand.ActiveWarp, prj.ActiveWarp);
			WriteParameter(writer, ProjectorCommand.HorzKeystone, prj.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VertKeystone, prj.VertKeystone);
			WriteParameter(writer, ProjectorCommand.KeyStoneRotation, prj.KeystoneRotation);
			WriteParameter(writer, ProjectorCommand.HorzPinBarrel, prj.HorzPinBarrel);
			WriteParameter(writer, ProjectorCommand.VertPinBarrel, prj.VertPinBarrel);
			WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneH, prj.PinBarrelKeystoneH);
			WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneV, prj.PinBarrelKeystoneV);
			WriteParameter(writer, ProjectorCommand.PinBarrelRotation, prj.PinBarrelRotation);
			WriteParameter(writer, ProjectorCommand.Rotation, prj.Rotation);
			// A corner has no single parameter. Its X and Y go out as two integers, so a Corner4UL
			// of (10, -5) becomes Corner4ULX = 10 and Corner4ULY = -5.
			WriteParameter(writer, ProjectorCommand.Corner4ULX, prj.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.Corner4ULY, prj.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4URX, prj.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.Corner4URY, prj.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LLX, prj.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.Corner4LLY, prj.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LRX, prj.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.Corner4LRY, prj.Corner4LR.Y);
			WriteParameter(writer, ProjectorCommand.EdgeBlendTop, prj.EdgeBlendTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, prj.EdgeBlendBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, prj.EdgeBlendLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight, prj.EdgeBlendRight);
			// The command names spell BLU in capitals while the matching properties use Blu.
			// Search for both spellings when tracing these settings.
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, prj.EdgeBlendBluTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, prj.EdgeBlendBluBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, prj.EdgeBlendBluLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, prj.EdgeBlendBluRight);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, prj.EdgeBlendBluRed);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, prj.EdgeBlendBluGreen);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, prj.EdgeBlendBluBlue);
			WriteParameter(writer, ProjectorCommand.BlankingTop, prj.BlankingTop);
			WriteParameter(writer, ProjectorCommand.BlankingBottom, prj.BlankingBottom);
			WriteParameter(writer, ProjectorCommand.BlankingLeft, prj.BlankingLeft);
			WriteParameter(writer, ProjectorCommand.BlankingRight, prj.BlankingRight);
			WriteParameter(writer, ProjectorCommand.DigitalZoom, prj.DigitalZoom);
			WriteParameter(writer, ProjectorCommand.DigitalZoomPan, prj.DigitalZoomPan);
			WriteParameter(writer, ProjectorCommand.DigitalZoomScan, prj.DigitalZoomScan);
			// SchedulePower is a flag, and the schedule days and times are the strings held on the
			// projector. Nothing here parses or checks them before writing.
			WriteParameter(writer, ProjectorCommand.SchedulePower, prj.SchedulePower);
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, prj.Schedule1OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, prj.Schedule1OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, prj.Schedule1OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, prj.Schedule1OffTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, prj.Schedule2OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, prj.Schedule2OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, prj.Schedule2OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, prj.Schedule2OffTime);
			// The cast gives the argument the static type System.Enum, and that static type
			// decides which WriteParameter overload the compiler binds for this value.
			WriteParameter(writer, ProjectorCommand.StandbyPower, (Enum)prj.StandbyPower);
		}

		/// <summary>
		/// When the type check passes, every listed property is overwritten from the parameter
		/// stored under its command. How a missing or malformed parameter is treated is left to the
		/// base class's read helpers.
		/// </summary>
		public override void ReadSettings(XmlTextReader reader,
			DRATEREX.Projector.Projector baseprojector)
		{
			Projector prj = null;
			// As in WriteSettings, a null or different projector leaves everything unchanged and
			// reads nothing from the reader.
			if (baseprojector is Projector)
				prj = (Projector)baseprojector;
			else
				return;

			// ReadEnumParameter is told which enum to produce through the Type argument, and its
			// result needs a cast back to the property's type. On each of these lines the Type and
			// the cast name the same enum, so change them together.
			prj.Input = (InputHL4K)this.ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputHL4K));
			prj.Orientation = (Orientation1)this.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
			prj.TestPattern = (TestPattern1)this.ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
			prj.LaserMode = (LaserMode)this.ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
			prj.LaserPower = (int)this.ReadIntParameter(reader, ProjectorCommand.LaserPower);
			prj.Gamma = (Gamma3)this.ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma3));
			prj.ActiveWarp = (WarpMode1)this.ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode1));
			prj.HorzKeystone = (int)this.ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
			prj.VertKeystone = (int)this.ReadIntParameter(reader, ProjectorCommand.VertKeystone);
			prj.KeystoneRotation = (int)this.ReadIntParameter(reader, ProjectorCommand.KeyStoneRotation);
			prj.HorzPinBarrel = (int)this.ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
			prj.VertPinBarrel = (int)this.ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
			prj.PinBarrelKeystoneH = (int)this.ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneH);
			prj.PinBarrelKeystoneV = (int)this.ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneV);
			prj.PinBarrelRotation = (int)this.ReadIntParameter(reader, ProjectorCommand.PinBarrelRotation);
			prj.Rotation = (int)this.ReadIntParameter(reader, ProjectorCommand.Rotation);

			// Point is a value type, so assigning pt to a corner property stores a copy. Reusing
			// pt for the next corner therefore leaves the earlier corners as they were. Both X and
			// Y are overwritten before each assignment, so the starting Point.Empty never reaches
			// a property.
			Point pt = Point.Empty;
			pt.X = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
			pt.Y = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
			prj.Corner4UL = pt;
			pt.X = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4URX);
			pt.Y = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4URY);
			prj.Corner4UR = pt;
			pt.X = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
			pt.Y = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
			prj.Corner4LL = pt;
			pt.X = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
			pt.Y = (int)this.ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
			prj.Corner4LR = pt;
			prj.EdgeBlendTop = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
			prj.EdgeBlendBottom = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
			prj.EdgeBlendLeft = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
			prj.EdgeBlendRight = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
			prj.EdgeBlendBluTop = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
			prj.EdgeBlendBluBottom = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
			prj.EdgeBlendBluLeft = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
			prj.EdgeBlendBluRight = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
			prj.EdgeBlendBluRed = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
			prj.EdgeBlendBluGreen = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
			prj.EdgeBlendBluBlue = (int)this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);
			prj.BlankingTop = (int)this.ReadIntParameter(reader, ProjectorCommand.BlankingTop);
			prj.BlankingBottom = (int)this.ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
			prj.BlankingLeft = (int)this.ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
			prj.BlankingRight = (int)this.ReadIntParameter(reader, ProjectorCommand.BlankingRight);
			prj.DigitalZoom = (int)this.ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
			prj.DigitalZoomPan = (int)this.ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
			prj.DigitalZoomScan = (int)this.ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);
			// The schedule settings come back in the form they were written: a boolean for
			// SchedulePower and plain strings for the days and times, unparsed.
			prj.SchedulePower = this.ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
			prj.Schedule1OnDay = this.ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
			prj.Schedule1OnTime = this.ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
			prj.Schedule1OffDay = this.ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
			prj.Schedule1OffTime = this.ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
			prj.Schedule2OnDay = this.ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
			prj.Schedule2OnTime = this.ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
			prj.Schedule2OffDay = this.ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
			prj.Schedule2OffTime = this.ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
			// StandbyPower is read last, matching its place as the last parameter in
			// WriteSettings.
			prj.StandbyPower = (StandbyPower)this.ReadEnumParameter(reader, ProjectorCommand.StandbyPower, typeof(StandbyPower));
		}
	}
}
