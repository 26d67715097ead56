/*
 * Saves and restores one model's projector settings as XML parameters. WriteSettings walks the
 * projector's properties in a fixed order and hands each one, tagged with a ProjectorCommand, to
 * the inherited WriteParameter. ReadSettings goes through the same commands in the same order with
 * the inherited typed read helpers and assigns each result back. The two sequences must stay in
 * step, including the lamp-count and 3D conditions, because an XmlTextReader reads forward only.
 * Both methods decide those conditions from the projector they are given, not from the file, and
 * split point-valued settings into separate X and Y parameters.
 */
using System.Drawing;
using System.Xml;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
   #region ProjectorBackupFile

   /// <summary>
   /// Model-specific subclass of the shared backup-file base. It adds no state of its own and only
   /// supplies the parameter sequence for this projector type.
   /// </summary>
   public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
   {

      /// <summary>
      /// Stores the name in _fileName, a field this class does not declare, so it comes from the
      /// base. Nothing is opened or checked here.
      /// </summary>
      public ProjectorBackupFile(string fileName)
      {
         _fileName = fileName;
      }

      #region Write

      /// <summary>
      /// Emits every supported setting with one WriteParameter call per command and makes no writer
      /// calls of its own. Any surrounding document structure is left to the caller.
      /// </summary>
      public override void WriteSettings(System.Xml.XmlTextWriter writer,
            DRATEREX.Projector.Projector baseprojector)
      {
         // Any other projector type returns before anything is written.
         Projector projector = null;
         // A null baseprojector also fails the is test and returns, and the cast after a true test
         // cannot throw.
         if (baseprojector is Projector)
            projector = (Projector)baseprojector;
         else
            return;

         // The order of the calls below is the file layout. ReadSettings issues the matching reads
         // in exactly this sequence, so adding, moving or removing a parameter here needs the same
         // change there.
         WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
         WriteParameter(writer, ProjectorCommand.Input, projector.Input);
         WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
         WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
         WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
         WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
         // Only a count of exactly 4 uses the Lamp4Mode command. Any other count, say 2 or 3,
         // saves the same LampMode value under Lamp2Mode, and ReadSettings repeats this test to
         // choose the command and enum it reads back with.
         if (projector.LampCount == 4)
            WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
         else
            WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
         WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

         // Three per-colour flags, each read back with ReadBoolParameter.
         WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
         WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
         WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

         // The six 3D parameters appear only when the projector reports Is3DProjector. For other
         // projectors the sequence goes straight from the DMD flags to Gamma, and ReadSettings
         // skips them under the same test.
         if (projector.Is3DProjector)
         {
            WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
            WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
            WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
            WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
            WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
            WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
         }

         WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

         // Geometry group: SizePositionScope is read back as the SizePosScope enum and the next
         // four values as ints.
         WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
         WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
         WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
         WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
         WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
         // Each corner point is stored as two separate parameters, X then Y, in the order UL, UR,
         // LL, LR. ReadSettings rebuilds the Points from these pairs in the same order.
         WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
         WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
         WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
         WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
         WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
         WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
         WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
         WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

         // Signal settings: DviBoostEq round-trips as a bool and the other five as enums.
         WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
         WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
         WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
         WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
         WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
         WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);

         WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

         // Per-side edge-blend values, followed by the EdgeBlendBLU group, whose four reduced
         // points are split into X/Y pairs like the Corner4 values.
         WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
         WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
         WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);

         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
         WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);

         WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

         // Array tiling values. On the read side, Segmentation is the only bool among them.
         WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
         WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
         WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
         WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
         WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
         WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

         // Pip group: four enum settings followed by two int positions.
         WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
         WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
         WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
         WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
         WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
         WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

         WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

         WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

         // The three array-valued settings close the sequence. ReadSettings hands these same
         // properties to ReadArrayParameter instead of assigning a result.
         WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
         WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

         WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
      }
      #endregion

      #region Read

      /// <summary>
      /// Restores the settings written by WriteSettings into an existing projector, assigning
      /// properties one by one as each parameter is read. A projector of another type returns with
      /// nothing changed. LampCount and Is3DProjector are only read from the projector, never from
      /// the file. They must already match the projector that produced the file before this call,
      /// or the reads here will not follow the sequence that was written.
      /// </summary>
      public override void ReadSettings(XmlTextReader reader,
            DRATEREX.Projector.Projector baseprojector)
      {
         Projector projector = null;
         if (baseprojector is Projector)
            projector = (Projector)baseprojector;
         else
            return;

         // Each enum read is given the enum type used to interpret the stored value, and the
         // result is cast to the property's type.
         projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader,
               ProjectorCommand.SystemConfig, typeof(SystemConfig));
         // Input is an int property, so the value read as Input3D is cast to int. LampMode below
         // does the same with Lamp4Mode or Lamp2Mode.
         projector.Input = (int)ReadEnumParameter(reader,
               ProjectorCommand.Input, typeof(Input3D));
         projector.GamutTable = (Gamut)ReadEnumParameter(reader,
               ProjectorCommand.Gamut, typeof(Gamut));
         projector.Orientation = (Orientation1)ReadEnumParameter(reader,
               ProjectorCommand.Orientation, typeof(Orientation1));
         projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader,
               ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
         projector.TestPattern = (TestPattern)ReadEnumParameter(reader,
               ProjectorCommand.TestPattern, typeof(TestPattern));
         // This is the same lamp-count test as in WriteSettings. A count of 4 reads the Lamp4Mode
         // command with the Lamp4Mode enum, and any other count reads the Lamp2Mode pair.
         if (projector.LampCount == 4)
            projector.LampMode = (int)ReadEnumParameter(reader,
                  ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
         else
            projector.LampMode = (int)ReadEnumParameter(reader,
                  ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
         projector.LampPower = ReadIntParameter(reader,
               ProjectorCommand.LampPower);

         // The DMD flags come right after LampPower, matching the write order.
         projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
         projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
         projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

         // Runs only under the same Is3DProjector test as the write side, so both methods agree on
         // whether these six parameters come before Gamma.
         if (projector.Is3DProjector)
         {
            projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
            projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
            projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
            projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader,
                  ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
            projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
            projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader,
                  ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
         }

         // Gamma is read as an int whether or not the 3D block was read.
         projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);

         projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope,
               typeof(SizePosScope));
         projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
         projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
         projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
         projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
         // One Point is reused for every X/Y pair below. Point is a value type, so each property
         // assignment takes a copy, and later changes to p do not reach properties already set.
         // For example, once Corner4UL holds (ULX, ULY), overwriting p.X with URX leaves Corner4UL
         // unchanged. Both coordinates are replaced before each assignment, so no stale value
         // carries over.
         Point p = Point.Empty;
         p.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
         p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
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

         // Signal settings in the write order: one bool, then five enums.
         projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
         projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader,
               ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
         projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader,
               ProjectorCommand.DigitalRange, typeof(DigitalRange));
         projector.DviPort = (DviPort)ReadEnumParameter(reader,
               ProjectorCommand.DviPort, typeof(DviPort));
         projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader,
               ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
         projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader,
               ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));

         projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader,
               ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

         // Edge-blend side values, read in the same top, bottom, left, right order in which they
         // were written.
         projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
         projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
         projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
         projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

         projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
         projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
         projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
         projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
         projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
         projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
         projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
         projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
         projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
         // The four EdgeBlendBLU points reuse p and are filled from pairs 1 to 4, matching the
         // X1/Y1 through X4/Y4 writes.
         p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
         p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
         projector.EdgeBlendBluReducedTLXY1 = p;
         p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
         p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
         projector.EdgeBlendBluReducedTRXY2 = p;
         p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
         p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
         projector.EdgeBlendBluReducedBLXY3 = p;
         p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
         p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
         projector.EdgeBlendBluReducedBRXY4 = p;

         projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader,
               ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

         // Segmentation is the one bool in this group; the array size and set values are ints.
         projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
         projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
         projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
         projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
         projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
         projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

         // Pip settings: the four enums come before the two int positions, as on the write side.
         projector.PipInput = (PipInput)ReadEnumParameter(reader,
               ProjectorCommand.PipInput, typeof(PipInput));
         projector.PipMode = (PipMode)ReadEnumParameter(reader,
               ProjectorCommand.PipMode, typeof(PipMode));
         projector.PipSize = (PipSize)ReadEnumParameter(reader,
               ProjectorCommand.PipSize, typeof(PipSize));
         projector.PipPosition = (PipPosition)ReadEnumParameter(reader,
               ProjectorCommand.PipPosition, typeof(PipPosition));
         projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
         projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);

         // Latency and VerticalMode are single enum parameters between the Pip group and the array
         // data.
         projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency,
               typeof(Latency));

         projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode,
               typeof(VerticalMode));

         // Unlike the reads above, no result is assigned to a property. The projector's current
         // Tcgd1Data value is handed to the helper, and these three array reads end the sequence
         // just as the three array writes end it on the save side.
         ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
         ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

         ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
      }
      #endregion
   }
   #endregion
}
