using System;
using System.Xml;
using System.Drawing;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
	/// <summary>
	/// Backup file for this projector model only. It handles the settings of this model's Projector
	/// type and leaves any other projector untouched.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{ 
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}
		
		/// <summary>
		/// Writes this model's settings as parameters keyed by ProjectorCommand, then closes the
		/// element the caller opened before calling.
		/// </summary>
		public override void WriteSettings(
            XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
            // Another model's projector writes nothing and returns before the closing element, so
            // the caller's element stays open.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Enum settings are boxed as Enum so WriteParameter stores them by name or value.
            // ReadEnumParameter casts them back to the property's enum type on restore.
            WriteParameter(writer, ProjectorCommand.PJSelectInput, 
                (Enum)projector.Input);
            WriteParameter(writer, ProjectorCommand.PJSelectOrientation, 
                (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.PJSelectTestPattern3, 
                (Enum)projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.PJSelectLaserMode, 
                (Enum)projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.PJSetLaserPowerDCDC,
                projector.LaserPower);

            // The 3D timing entries are written only for a 3D projector. ReadSettings checks the
            // same flag, so a file and the projector reading it must agree on Is3DProjector, or
            // the later reads fall out of step.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.PJSelect3dAdjustDarkTime,
                    (Enum)projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.PJSet3dAdjustSyncOffset, 
                    projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.PJSelect3dAdjustSyncRef, 
                    (Enum)projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.PJSet3dAdjustDLPlink,
                    projector.DLPlink3D);
            }

            // Gamma and warp mode come before the keystone and pin barrel amounts, and
            // ReadSettings follows the same sequence.
            WriteParameter(writer, ProjectorCommand.PJSelectGamma, 
                (Enum)projector.Gamma);
            WriteParameter(writer, ProjectorCommand.PJSelectActiveWarp,
                (Enum)projector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.PJSetKeystoneH,
                projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.PJSetKeystoneV,
                projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PJSetPinBarrelH,
                projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.PJSetPinBarrelV,
                projector.VertPinBarrel);

            // Rotation is written before the four corners, and ReadSettings reads it first in this
            // group too.
            WriteParameter(writer, ProjectorCommand.PJSetRotation,
                projector.Rotation);
            // Each corner is stored as two separate parameters, horizontal (X) then vertical (Y).
            // ReadSettings rebuilds the Point from them in that order.
            WriteParameter(writer, ProjectorCommand.PJSetCorner4UL_H,
                projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4UL_V,
                projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4UR_H,
                projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4UR_V,
                projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4LL_H,
                projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4LL_V,
                projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4LR_H,
                projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.PJSetCorner4LR_V,
                projector.Corner4LR.Y);
                                        
            WriteParameter(writer, ProjectorCommand.PJSetEBTop, 
                projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.PJSetEBBottom,
                projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.PJSetEBLeft,
                projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.PJSetEBRight,
                projector.EdgeBlendRight);
            
            // The Blu entries form a second edge blend group with four edges and three colour
            // levels. They are written right after the plain edge blend values and are read back
            // in the same order.
            WriteParameter(writer, ProjectorCommand.PJSetEBBluTop,
                projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.PJSetEBBluBottom,
                projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.PJSetEBBluLeft,
                projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.PJSetEBBluRight,
                projector.EdgeBlendBluRight);
            WriteParameter(writer, ProjectorCommand.PJSetEBBluRed,
                projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.PJSetEBBluGreen,
                projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.PJSetEBBluBlue,
                projector.EdgeBlendBluBlue);
            
            WriteParameter(writer, ProjectorCommand.PJSetBlankingTop,
                projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.PJSetBlankingBottom,
                projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.PJSetBlankingLeft,
                projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.PJSetBlankingRight,
                projector.BlankingRight);

            // Digital zoom, then its position and scroll. On read, position is restored into
            // DigitalZoomPan and scroll into DigitalZoomScan.
            WriteParameter(writer, ProjectorCommand.PJSetDZ,
                projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.PJSetDZPosition,
                projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.PJSetDZScroll,
                projector.DigitalZoomScan);

            // The power schedule is stored as a flag and then two on/off pairs. Days and times are
            // kept as the strings the projector holds, with no parsing here.
            WriteParameter(writer, ProjectorCommand.PJSetSchedulePower,
                projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule1OnDay,
                projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule1OnTime,
                projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule1OffDay,
                projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule1OffTime,
                projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule2OnDay,
                projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule2OnTime,
                projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule2OffDay,
                projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.PJSetSchedule2OffTime,
                projector.Schedule2OffTime);            
            WriteParameter(writer, ProjectorCommand.PJSelectNoSignalLightOff,
                   (Enum)projector.NoSignalLightOff);
            
            // Closes the element opened by the caller. Every parameter above lies inside that
            // element.
            writer.WriteEndElement();
		}
		
		/// <summary>
		/// Reads the entries in the same order WriteSettings writes them. XmlTextReader only moves
		/// forward, so adding, removing or moving an entry on one side needs the same change on the
		/// other.
		/// </summary>
		public override void ReadSettings(
            XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
            // Another model's projector is left unchanged and nothing is read from the file.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // The type passed here must match the enum written for the same command, or the cast
            // back to InputEV will not hold.
            projector.Input = (InputEV)ReadEnumParameter(reader, 
                ProjectorCommand.PJSelectInput, typeof(InputEV));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, 
                ProjectorCommand.PJSelectOrientation, typeof(Orientation));
            projector.TestPattern = (TestPattern3)ReadEnumParameter(reader, 
                ProjectorCommand.PJSelectTestPattern3, typeof(TestPattern3));
            projector.LaserMode = (LaserMode)ReadEnumParameter(reader,
                ProjectorCommand.PJSelectLaserMode, typeof(LaserMode));
            projector.LaserPower = ReadIntParameter(reader,
                ProjectorCommand.PJSetLaserPowerDCDC);

            // Must match the Is3DProjector check in WriteSettings. These four entries exist in the
            // file only when the writing projector was a 3D one.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader,
                    ProjectorCommand.PJSelect3dAdjustDarkTime, typeof(DarkTime3D));
                projector.SynchOffset3D = ReadIntParameter(reader,
                    ProjectorCommand.PJSet3dAdjustSyncOffset);
                projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader,
                    ProjectorCommand.PJSelect3dAdjustSyncRef, typeof(SyncRef3D));
                // DLPlink3D is stored as a boolean. Every other 3D entry is an enum or an integer.
                projector.DLPlink3D = ReadBoolParameter(reader,
                    ProjectorCommand.PJSet3dAdjustDLPlink);
            }
             
            projector.Gamma = (Gamma)ReadEnumParameter(reader,
                ProjectorCommand.PJSelectGamma, typeof(Gamma));
            projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader,
                ProjectorCommand.PJSelectActiveWarp, typeof(WarpMode));
            projector.HorzKeystone = ReadIntParameter(reader,
                ProjectorCommand.PJSetKeystoneH);
            projector.VertKeystone = ReadIntParameter(reader,
                ProjectorCommand.PJSetKeystoneV);
            projector.HorzPinBarrel = ReadIntParameter(reader,
                ProjectorCommand.PJSetPinBarrelH);
            projector.VertPinBarrel = ReadIntParameter(reader,
                ProjectorCommand.PJSetPinBarrelV);
                                                
            projector.Rotation = ReadIntParameter(reader, 
                ProjectorCommand.PJSetRotation);
            // Point is a struct, so each assignment below stores its own copy. Reusing one
            // variable for all four corners does not link them.
            Point point = Point.Empty;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4UL_H);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4UL_V);
            // Both coordinates must be read before this assignment. Corner4UL is set once, as a
            // whole Point.
            projector.Corner4UL = point;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4UR_H);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4UR_V);
            projector.Corner4UR = point;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4LL_H);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4LL_V);
            projector.Corner4LL = point;
            point.X = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4LR_H);
            point.Y = ReadIntParameter(reader, 
                ProjectorCommand.PJSetCorner4LR_V);
            projector.Corner4LR = point;

            projector.EdgeBlendTop = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBTop);
            projector.EdgeBlendBottom = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBottom);
            projector.EdgeBlendLeft = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBLeft);
            projector.EdgeBlendRight = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBRight);
            
            projector.EdgeBlendBluTop = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluTop);
            projector.EdgeBlendBluBottom = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluBottom);
            projector.EdgeBlendBluLeft = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluLeft);
            projector.EdgeBlendBluRight = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluRight);
            projector.EdgeBlendBluRed = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluRed);
            projector.EdgeBlendBluGreen = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluGreen);
            projector.EdgeBlendBluBlue = ReadIntParameter(reader,
                ProjectorCommand.PJSetEBBluBlue);
            
            projector.BlankingTop = ReadIntParameter(reader,
                ProjectorCommand.PJSetBlankingTop);
            projector.BlankingBottom = ReadIntParameter(reader,
                ProjectorCommand.PJSetBlankingBottom);
            projector.BlankingLeft = ReadIntParameter(reader,
                ProjectorCommand.PJSetBlankingLeft);
            projector.BlankingRight = ReadIntParameter(reader,
                ProjectorCommand.PJSetBlankingRight);
            
            projector.DigitalZoom = ReadIntParameter(reader,
                ProjectorCommand.PJSetDZ);
            projector.DigitalZoomPan = ReadIntParameter(reader,
                ProjectorCommand.PJSetDZPosition);
            projector.DigitalZoomScan = ReadIntParameter(reader,
                ProjectorCommand.PJSetDZScroll);

            // The schedule power flag is read as a boolean, while the schedule entries after it
            // are strings.
            projector.SchedulePower = ReadBoolParameter(reader,
                    ProjectorCommand.PJSetSchedulePower);
            // Schedule days and times are restored as raw strings, so the format read back is the
            // format that was written.
            projector.Schedule1OnDay = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule1OnDay);
            projector.Schedule1OnTime = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule1OnTime);
            projector.Schedule1OffDay = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule1OffDay);
            projector.Schedule1OffTime = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule1OffTime);
            projector.Schedule2OnDay = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule2OnDay);
            projector.Schedule2OnTime = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule2OnTime);
            projector.Schedule2OffDay = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule2OffDay);
            projector.Schedule2OffTime = ReadStringParameter(reader,
                ProjectorCommand.PJSetSchedule2OffTime);
          }                
	}
}
