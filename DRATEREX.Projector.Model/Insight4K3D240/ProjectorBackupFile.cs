/*
 * Saves the settings of one projector model to an XML backup file and restores them from it.
 * WriteSettings and ReadSettings both return without doing anything unless the projector passed in
 * is this model's projector type. WriteSettings emits one entry per setting through the inherited
 * WriteParameter helper, keyed by a ProjectorCommand. ReadSettings goes through the same commands
 * in the same order, under the same lamp-count and 3D conditions, and assigns each value back to
 * the projector. It uses the inherited typed readers for enum, int, bool and array values. When a
 * setting is added, both lists need a matching entry.
 */
using System.Xml;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
    /// <summary>
    /// class to read/write an Insight 4K3D240 backup file
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile 
    {
        /// <summary>
        /// Only stores the path in the inherited _fileName field, with no file access or check that
        /// the path exists, so opening and closing the file is left to the base class or the
        /// caller.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            //capture the full path name of the backup file
            _fileName = fileName;
        }

        /// <summary>
        /// The caller supplies an already open writer, so document and element framing is not
        /// handled here. The entries are written in a fixed order that ReadSettings repeats one for
        /// one. Points are split into separate X and Y entries because each entry carries one
        /// ProjectorCommand and one value.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector) 
        {
            // This branch tests for the Insight4K3D360 projector type, while ReadSettings tests
            // for this namespace's Projector type. For any other type the method returns without
            // writing anything.
            DRATEREX.Projector.Model.Insight4K3D240.Projector projector;
            if (baseprojector is Model.Insight4K3D240.Projector)
                projector = (Model.Insight4K3D240.Projector)baseprojector;
            else
                return;
            //write out current settings to the file
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is written as the projector's raw value, while ReadSettings parses it as the
            // Input3D enum and converts it back to int, so the stored form has to match what that
            // enum accepts.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The same LampMode property is stored under a different command depending on
            // LampCount: a count of exactly 4 selects Lamp4Mode, and any other count, such as 2 or
            // 0, selects Lamp2Mode.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            // Lamp power and the three DMD flags follow the lamp mode, and ReadSettings reads them
            // in that same order.
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // The six 3D entries are only written when the projector reports itself as 3D, so a
            // file saved from a 2D unit has no such entries. ReadSettings checks the same flag on
            // the projector it is restoring, not on the file.
            if (projector.Is3DProjector)
            {
                //3D parameters
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }

            // From here to the end of the method every entry is unconditional.
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each of the four keystone corners is stored as two scalar entries. For example, an
            // upper-left corner of (12, -5) becomes Corner4ULX = 12 and Corner4ULY = -5, and
            // ReadSettings joins them back into one Point.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            // The input-interface settings (DVI, digital, component and 3G-SDI) are grouped
            // between the corner points and the edge-blend block, matching the read order.
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);
            // The four plain edge-blend widths come before the BLU values, and ReadSettings reads
            // them as ints in this same order.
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
            // The four reduced BLU points are flattened into X/Y pairs like the corners, numbered
            // 1 to 4 for top-left, top-right, bottom-left and bottom-right.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);
            // Array geometry and picture-in-picture settings follow the edge-blend block in the
            // same order ReadSettings uses.
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // The three data tables are handed to WriteParameter as whole objects rather than
            // element by element.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

        }

        /// <summary>
        /// Restores settings from a reader positioned by the caller. ReadSettings uses the current
        /// LampCount and Is3DProjector of the target projector to decide which lamp-mode command to
        /// look for and whether to read the 3D block. Each value is cast to the property's type
        /// straight after reading, so a bad entry surfaces at the cast or in the property setter,
        /// not here.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector) 
        {
            Projector projector;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;
            //for each supported projector command, look for 
            //a value in the backup file, and if found send it to projector
            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig)); 
            // The value is parsed as Input3D but stored through an int property, so any Input3D
            // member is accepted as an int with no further check here.
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input3D));
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
            // Mirrors the write side: with exactly 4 lamps the Lamp4Mode entry is parsed against
            // the Lamp4Mode enum, and otherwise Lamp2Mode against Lamp2Mode. The result goes into
            // the same int LampMode property either way.
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

            //3D params
            if (projector.Is3DProjector)
            {
                // This block is skipped for a non-3D projector even if the file contains 3D
                // entries, so those values are then ignored.
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                // Output and input polarity share the SynchPolarity3D enum.
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
            }

            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
            
            // A single Point is reused as scratch space for every corner and BLU point. This is
            // safe because Point is a struct, so each assignment to a projector property stores a
            // copy, and overwriting X and Y for the next corner does not change the corner already
            // assigned.
            System.Drawing.Point corner;
            // Point.X and Point.Y are properties, so the struct must be fully assigned before
            // their setters can be called. Starting from Empty, which is (0, 0), satisfies that.
            corner = System.Drawing.Point.Empty;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            // Both coordinates are read before the property is set, so Corner4UL receives one
            // complete Point in a single assignment.
            projector.Corner4UL = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = corner;
            
            // DviBoostEq is a bool, while the remaining interface settings in this group are
            // enums.
            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));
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
            // The scratch Point still holds the lower-right corner's coordinates here, but both
            // fields are overwritten before each assignment, so nothing carries over.
            corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
            projector.EdgeBlendBluReducedTLXY1 = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
            projector.EdgeBlendBluReducedTRXY2 = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
            projector.EdgeBlendBluReducedBLXY3 = corner;
            corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
            corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
            projector.EdgeBlendBluReducedBRXY4 = corner;
            // The blending mode and S-curve power follow the BLU points, as on the write side.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
            // Segmentation is read as a bool, and the four array sizes and offsets after it are
            // ints.
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
            // Picture-in-picture input, mode, size and position preset are enums, while the H and
            // V positions are plain ints.
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
            // The return value of ReadArrayParameter is not used, so these tables are restored
            // only by filling the projector's existing array objects passed in. The properties are
            // never reassigned.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        }
    }
}
