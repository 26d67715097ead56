/*
 * Saves and restores one projector model's settings as XML parameters. WriteSettings emits each
 * setting through the inherited WriteParameter helper, keyed by a ProjectorCommand value.
 * ReadSettings fetches the same keys with the typed Read*Parameter helpers and assigns the results
 * to the projector's properties. Both methods accept the general projector type but act only when
 * it is this namespace's Projector, and otherwise do nothing. The two methods walk the same
 * parameters in the same order, and each includes the four 3D settings only when the projector
 * reports Is3DProjector.
 */
using System.Xml;
using DRATEREX.Tools;
using DRATEREX.Projector;
namespace DRATEREX.Projector.Model.MVisionLaser23000
{
   /// <summary>
   /// Model-specific backup file; the base type it extends is named with its full namespace because
   /// the short name would resolve to this class.
   /// </summary>
   public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
   {
      /// <summary>
      /// Stores the given file name and does nothing else here; it reads or writes no XML.
      /// </summary>
      public ProjectorBackupFile(string fileName)
      {
         _fileName = fileName;
      }

      /// <summary>
      /// Writes every setting of the given projector to the writer, one WriteParameter call per
      /// ProjectorCommand key.
      /// </summary>
      public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
      {
         Projector projector;

         // The short name Projector resolves to this model's class, not the fully qualified base
         // type. Any other projector type falls through to the return and leaves the writer
         // untouched, so nothing is written and no error is raised.
         if(baseprojector is Projector)
            projector = (Projector)baseprojector;
         else
            return;

         // Each parameter written here must have a matching read in ReadSettings. A key added to
         // only one method is either saved but never restored, or read from files that never
         // contain it.
         WriteParameter(writer, ProjectorCommand.Input, projector.Input);
         WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
         WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
         WriteParameter(writer, ProjectorCommand.LensType, projector.LensType);
         WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
         WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

         // The 3D keys are written only for 3D projectors. ReadSettings checks the same flag on
         // the projector being restored, so both sides must agree on it for these keys to
         // round-trip.
         if(projector.Is3DProjector)
         {
            WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
            WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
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
         // Each corner point is stored as two separate integer parameters, X then Y, because the
         // point itself is not written as a single value.
         WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
         WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
         WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
         WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
         WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
         WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
         WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
         WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
         // The plain edge blend widths come first, then the Blu-prefixed values, including three
         // colour channels; ReadSettings keeps the same sequence.
         WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
         WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
         WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);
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
         // The schedule block is one power flag followed by two on/off schedules, each with a day
         // and a time. The day and time values are passed as they are held on the projector, and
         // ReadSettings reads them back as strings.
         WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
         WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
         WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
         WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
         WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
         WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
         WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
         WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
         WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);
         // The last parameter written; ReadSettings ends with the same key.
         WriteParameter(writer, ProjectorCommand.NoSignalLightOff, projector.NoSignalLightOff);
      }

      /// <summary>
      /// Restores settings into the given projector by reading each key and assigning the result
      /// straight to the matching property.
      /// </summary>
      public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
      {
         Projector projector;

         // The same type test as in WriteSettings. A projector of another type is left unchanged
         // and the reader is not touched.
         if(baseprojector is Projector)
            projector = (Projector)baseprojector;
         else
            return;

         // ReadEnumParameter receives the target enum type and its result is cast to that type.
         // The typeof argument and the cast must name the same enum, or the cast fails at run
         // time.
         projector.Input = (InputMV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMV));
         projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
         projector.TestPattern = (TestPattern3)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern3));
         projector.LensType = (LensTypeMV)ReadEnumParameter(reader, ProjectorCommand.LensType, typeof(LensTypeMV));
         projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
         // Numeric settings go through ReadIntParameter and are assigned as read, with no range
         // check in this method.
         projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

         // The flag comes from the projector being restored, not from the file. A backup taken
         // from a 3D projector and read into a projector without the flag skips these four keys.
         if(projector.Is3DProjector)
         {
            projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
            projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
            projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
            // The DLP link setting is read as a boolean, matching the bool-typed property it is
            // written from.
            projector.DLPlink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
         }

         // Warp-related values follow, starting with two enums and then the keystone, pin-barrel
         // and rotation integers.
         projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
         projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));
         projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
         projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
         projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
         projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
         projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

         // A single Point is reused for all four corners. Each assignment to a Corner4 property
         // copies it, because System.Drawing.Point is a struct.
         System.Drawing.Point cornerpoint = System.Drawing.Point.Empty;
         cornerpoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
         cornerpoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
         // For example, if reading gives X = 12 and Y = -5, Corner4UL becomes (12, -5). The next
         // corner then overwrites both fields, so no value carries over between corners.
         projector.Corner4UL = cornerpoint;
         cornerpoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
         cornerpoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
         projector.Corner4UR = cornerpoint;
         cornerpoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
         cornerpoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
         projector.Corner4LL = cornerpoint;
         cornerpoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
         cornerpoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
         // Both X and Y are set before each copy, so the lower-right corner never keeps a
         // coordinate from the lower-left corner.
         projector.Corner4LR = cornerpoint;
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
         // The schedule enable flag is read as a boolean, before the schedule entries it governs.
         projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
         // Schedule days and times are read as raw strings and assigned without parsing. Their
         // format is whatever was written, or whatever the projector property accepts.
         projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
         projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
         projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
         projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
         projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
         projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
         projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
         projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
         // The final enum read, which mirrors the last WriteParameter call so the two parameter
         // lists end in step.
         projector.NoSignalLightOff = (NoSignalLightOff)ReadEnumParameter(reader, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff));
      }
   }
}
