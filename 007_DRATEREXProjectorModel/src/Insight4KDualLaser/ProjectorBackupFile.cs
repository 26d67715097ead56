using System;
using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    /// <summary>
    /// Provides the functionality to read and write Insight 4K backup files.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ProjectorBackupFile class.
        /// </summary>
        /// <param name="fileName">
        /// The fileName of the configuration file for the projector backup file.
        /// </param>
        public ProjectorBackupFile(String fileName)
        {
            _fileName = fileName;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Writes the projector backup file.
        /// </summary>
        /// <param name="writer">
        /// The XmlTextWriter object to use when writing the file.
        /// </param>
        /// <param name="baseprojector">
        /// The projector object to be written to file.
        /// </param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // The given projector object must be a device object of this class.
            Projector projector = null;
            // Only this model's Projector type is handled. Any other projector makes the method
            // return without writing anything, including the closing end element at the bottom.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Projector features
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);

            // Input and test pattern
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            // The write order here must stay the same as the read order in ReadSettings.
            // XmlTextReader is forward-only, so each Read call is written to pick up the next
            // parameter in the sequence. Any item added, removed or moved here needs the same
            // change there.
            WriteParameter(writer, ProjectorCommand.GamutTable, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // Color and lamp operations
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            // The lamp mode is stored under one of two command names, chosen by LampCount:
            // Lamp4Mode when the count is 4 and Lamp2Mode otherwise. ReadSettings makes the same
            // test, so a file and a projector whose lamp counts differ will look for different
            // names.
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDMD, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDMD, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDMD, projector.BlueDMD);

            // 3D Format only.
            if (projector.Is3DProjector)
            {
                // The 3D sync values are written only when Is3DProjector is true. ReadSettings
                // reads them under the same test, so both sides must agree on Is3DProjector for
                // the remaining parameters to line up.
                WriteParameter(writer, ProjectorCommand.DarkTime, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnable, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnable, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity, projector.SyncInPolarity3D);
            }
            // Gamma sits outside the 3D block and is always written, whatever the projector type.
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            // Sensor controls
            WriteParameter(writer, ProjectorCommand.SizePositionScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner is a Point stored as two integer parameters. X goes under the plain
            // command name and Y under the name ending in 1. For example, a Corner4UL of (12, -3)
            // is written as CornerUL = 12 and CornerUL1 = -3.
            WriteParameter(writer, ProjectorCommand.CornerUL, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.CornerUL1, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.CornerUR, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.CornerUR1, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.CornerLL, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.CornerLL1, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.CornerLR, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.CornerLR1, projector.Corner4LR.Y);

            // Input settings
            WriteParameter(writer, ProjectorCommand.DviBoostEQ, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // Edge Blend
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluT, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluTL, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluTR, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluB, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBL, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBR, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluUnblended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluMiddleL, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluMiddleR, projector.EdgeBlendBluMiddleR);
            // The reduced blend points are split the same way. The name ending in XC carries X and
            // the name ending in YC carries Y, for points 1 to 4.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedTLXC1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedTLYC1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedTRXC2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedTRYC2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedBLXC3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedBLYC3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedBRXC4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluReducedBRYC4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // Canvas settings
            WriteParameter(writer, ProjectorCommand.ScurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            // Pip settings
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHposition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVposition, projector.PipVposition);

            // Imager settings
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            // Vertical mode.
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // Color settings
            WriteParameter(writer, ProjectorCommand.Tcgd1Data, projector.Tcgd1Data);
            // These colour tables are passed whole. ReadSettings fills the projector's own arrays
            // from them rather than assigning new ones.
            WriteParameter(writer, ProjectorCommand.Tcgd2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.McgdData, projector.McgdData);

            // Close the current projector element.
            writer.WriteEndElement();
        } // public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)


        /// <summary>
        /// Reads the projector backup file.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader object to use when reading.
        /// </param>
        /// <param name="baseprojector">
        /// The projector object to be modified.
        /// </param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // The same type test as WriteSettings applies. Any other projector type leaves the
            // object unchanged.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Projector features
            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));

            // Input and test pattern
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input3D));
            // The enums are read in the same order as WriteSettings wrote them, and each value is
            // cast back to its own property type.
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.GamutTable, typeof(Gamut));
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

            // Color and lamp operations
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
            // LampPower and the DMD flags are read under the same names whatever the lamp count.
            // Only the mode name depends on it.
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDMD);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDMD);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDMD);

            // 3D Sync (Only used for 3D formats).
            if (projector.Is3DProjector)
            {
                // This block is read only for 3D projectors, matching the test in WriteSettings.
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnable);
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnable);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity, typeof(SynchPolarity3D));
            }
            // Gamma is read for every projector type, so it follows the 3D block whether or not
            // that block was read.
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);

            // Sensor controls
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePositionScope, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // Point2D
            Point point = Point.Empty;
            // Point is a value type, so assigning it to a property stores a copy. Reusing the one
            // local for every corner and blend point therefore leaves the earlier assignments
            // unchanged. Both X and Y are set again before each assignment, so no value carries
            // over from the previous point.
            point.X = ReadIntParameter(reader, ProjectorCommand.CornerUL);
            point.Y = ReadIntParameter(reader, ProjectorCommand.CornerUL1);
            projector.Corner4UL = point;

            // These are the upper right corner's X and Y, under CornerUR and CornerUR1.
            point.X = ReadIntParameter(reader, ProjectorCommand.CornerUR);
            point.Y = ReadIntParameter(reader, ProjectorCommand.CornerUR1);
            projector.Corner4UR = point;

            // These are the lower left corner's X and Y, under CornerLL and CornerLL1.
            point.X = ReadIntParameter(reader, ProjectorCommand.CornerLL);
            point.Y = ReadIntParameter(reader, ProjectorCommand.CornerLL1);
            projector.Corner4LL = point;

            // These are the lower right corner's X and Y, under CornerLR and CornerLR1.
            point.X = ReadIntParameter(reader, ProjectorCommand.CornerLR);
            point.Y = ReadIntParameter(reader, ProjectorCommand.CornerLR1);
            projector.Corner4LR = point;

            // Input settings
            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEQ);
            // The digital and component options are read back as their enum types, in the same
            // order as they were written.
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

            // Edge Blend
            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            // The edge blend widths and blend values are read as plain integers, in the same order
            // as they were written.
            projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluT);
            projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluTL);
            projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluTR);
            projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluB);
            projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBL);
            projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBR);
            projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluUnblended);
            projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluMiddleL);
            projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluMiddleR);

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedTLXC1);
            // Reduced blend point 1 is built from its X and Y parameters, mirroring the split in
            // WriteSettings.
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedTLYC1);
            projector.EdgeBlendBluReducedTLXY1 = point;

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedTRXC2);
            // Reduced blend point 2 is built from its X and Y parameters.
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedTRYC2);
            projector.EdgeBlendBluReducedTRXY2 = point;

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedBLXC3);
            // Reduced blend point 3 is built from its X and Y parameters.
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedBLYC3);
            projector.EdgeBlendBluReducedBLXY3 = point;

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedBRXC4);
            // Reduced blend point 4 is built from its X and Y parameters.
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluReducedBRYC4);
            projector.EdgeBlendBluReducedBRXY4 = point;

            // The blending mode comes after all four reduced points, as it does in WriteSettings.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

            // Canvas settings
            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.ScurvePower);
            // Segmentation is the one Boolean among the canvas settings. The array sizes and
            // offsets are integers.
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

            // Pip settings
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
            // The PiP mode, size and position are enums, while the H and V positions are integers.
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHposition);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVposition);

            // Imager settings
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

            // Vertical mode.
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

            // Color settings
            ReadArrayParameter(reader, ProjectorCommand.Tcgd1Data, projector.Tcgd1Data);
            // The colour tables are filled into the arrays the projector already holds. Nothing is
            // assigned back to the properties, so the projector keeps the same array instances.
            ReadArrayParameter(reader, ProjectorCommand.Tcgd2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.McgdData, projector.McgdData);
        } // public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)

        #endregion

    } // public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
} // namespace DRATEREX.Projector.Model.Insight4KDualLaser
