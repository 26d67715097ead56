using System.Xml;
using System.Drawing;

using DRATEREX.Tools;
using DRATEREX.Tools.Win32;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    /// <summary>
    /// Backup file for this projector model. WriteSettings and ReadSettings must list the same
    /// parameters, in the same order and under the same conditions. Any setting added to one must
    /// be added to the other at the same place, or a saved file will not restore as it was written.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Keeps the file name in the base class's field for later saving and loading.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Only this model's projector is handled. Any other projector type writes nothing, and
            // the early return also skips the WriteEndElement at the end.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            #region Configuration
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            WriteParameter(writer, ProjectorCommand.ChangeSource, projector.Input);
            WriteParameter(writer, ProjectorCommand.GamutTable, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // A four-lamp projector stores its mode under LampMode and every other lamp count
            // under Lamp2Mode. ReadSettings repeats this test and reads the matching enum,
            // Lamp4Mode or Lamp2Mode, so both branches must stay paired.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.LampMode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            // Lamp power always goes under Lamp2Power, whatever the lamp count.
            WriteParameter(writer, ProjectorCommand.Lamp2Power, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.ColorPowerDmdR, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.ColorPowerDmdG, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.ColorPowerDmdB, projector.BlueDMD);

            // 3D
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnable3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnable3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosSize, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.Keystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Each corner is stored as two separate parameters, X then Y, and ReadSettings
            // rebuilds the Point from the same pair.
            WriteParameter(writer, ProjectorCommand.CornerUL_X, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.CornerUL_Y, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.CornerUR_X, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.CornerUR_Y, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.CornerLL_X, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.CornerLL_Y, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.CornerLR_X, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.CornerLR_Y, projector.Corner4LR.Y);

            WriteParameter(writer, ProjectorCommand.DviBoostEQ, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DVIPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.Component2ColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.Component2SyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.ThreeGSDIMode, projector.Stream3GSDI);

            WriteParameter(writer, ProjectorCommand.TBottomBlending, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.BBottomBlending, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.LBottomBlending, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.RBottomBlending, projector.EdgeBlendR);
            WriteParameter(writer, ProjectorCommand.BlueTBottomBlending, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.BlueTLBottomBlending, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.BlueTRBottomBlending, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.BlueBBottomBlending, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.BlueBLBottomBlending, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.BlueBRBottomBlending, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.BlueBottomBlendingNB, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.BlueBottomBlendingML, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.BlueBottomBlendingMR, projector.EdgeBlendBluMiddleR);
            // The four blue-reduced points are split into X and Y parameters in the same way as
            // the corners.
            WriteParameter(writer, ProjectorCommand.BlueReducedWTLX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.BlueReducedWTLY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.BlueReducedWTRX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.BlueReducedWTRY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.BlueReducedWBLX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.BlueReducedWBLY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.BlueReducedWBRX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.BlueReducedWBRY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.BlueBlending, projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorCommand.ScurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHorzSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVertSet, projector.ArrayVSet);
            WriteParameter(writer, ProjectorCommand.PiPInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PiPMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PiPSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PiPPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PiPHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PiPVPosition, projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.DisplayLatency, projector.Latency);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // The three calibration tables are written last, after the scalar settings.
            // ReadSettings reads them last as well.
            WriteParameter(writer, ProjectorCommand.Tgcd1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.Tgcd2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MgcdData, projector.McgdData);

            // This method writes no start element, so the element closed here must have been
            // opened before WriteSettings was called. Removing this line leaves the XML
            // unbalanced, and adding a start element here would need a matching change on the read
            // side.
            writer.WriteEndElement();
            #endregion
        }

        /// <summary>
        /// Restores the settings written by WriteSettings. It uses the same lamp-count and 3D
        /// conditions, checked against the projector being restored to. A file saved from a
        /// projector whose LampCount or Is3DProjector differs will therefore be looked up under
        /// different parameters than were written.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Any other projector type is left untouched, and nothing is read from the file.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
            // Input is an int property, but the stored value is parsed as an Input3D enum before
            // the cast.
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.ChangeSource, typeof(Input3D));
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.GamutTable, typeof(Gamut));
            projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
            // Must mirror the lamp-count test in WriteSettings. The int stored in LampMode is read
            // through Lamp4Mode or Lamp2Mode depending on the count.
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.LampMode, typeof(Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.Lamp2Power);
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.ColorPowerDmdR);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.ColorPowerDmdG);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.ColorPowerDmdB);

            // 3D
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnable3D);
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnable3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
            }

            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
            // The scope is stored under the SizePosSize command, matching the write side.
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosSize, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.Keystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
            // Point is a value type, so each assignment to a projector property copies p. Reusing
            // one variable for all the corner and blue-reduced points is therefore safe. For
            // example, after Corner4UL = p, changing p.X for the next corner does not alter
            // Corner4UL.
            Point p = Point.Empty;
            p.X = ReadIntParameter(reader, ProjectorCommand.CornerUL_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CornerUL_Y);
            projector.Corner4UL = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.CornerUR_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CornerUR_Y);
            projector.Corner4UR = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.CornerLL_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CornerLL_Y);
            projector.Corner4LL = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.CornerLR_X);
            p.Y = ReadIntParameter(reader, ProjectorCommand.CornerLR_Y);
            projector.Corner4LR = p;
            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEQ);
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DVIPort, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.Component2ColorSpace, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.Component2SyncType, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.ThreeGSDIMode, typeof(Stream3GSDI));

            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.TBottomBlending);
            projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.BBottomBlending);
            projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.LBottomBlending);
            projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.RBottomBlending);
            projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.BlueTBottomBlending);
            projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.BlueTLBottomBlending);
            projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.BlueTRBottomBlending);
            projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.BlueBBottomBlending);
            projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.BlueBLBottomBlending);
            projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.BlueBRBottomBlending);
            projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.BlueBottomBlendingNB);
            projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.BlueBottomBlendingML);
            projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.BlueBottomBlendingMR);
            p.X = ReadIntParameter(reader, ProjectorCommand.BlueReducedWTLX1);
            p.Y = ReadIntParameter(reader, ProjectorCommand.BlueReducedWTLY1);
            projector.EdgeBlendBluReducedTLXY1 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.BlueReducedWTRX2);
            p.Y = ReadIntParameter(reader, ProjectorCommand.BlueReducedWTRY2);
            projector.EdgeBlendBluReducedTRXY2 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.BlueReducedWBLX3);
            p.Y = ReadIntParameter(reader, ProjectorCommand.BlueReducedWBLY3);
            projector.EdgeBlendBluReducedBLXY3 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.BlueReducedWBRX4);
            p.Y = ReadIntParameter(reader, ProjectorCommand.BlueReducedWBRY4);
            projector.EdgeBlendBluReducedBRXY4 = p;
            // The blending mode is stored under the BlueBlending command even though it sets
            // EdgeBlendBlending.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.BlueBlending, typeof(EdgeBlendBlending));
            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.ScurvePower);
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHorzSet);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVertSet);

            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PiPInput, typeof(PipInput));
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PiPMode, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PiPSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PiPPosition, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PiPHPosition);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PiPVPosition);
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.DisplayLatency, typeof(Latency));

            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
            // The result is not assigned back. The colour tables can only change through the array
            // instances the projector already holds, so those arrays must exist and have their
            // final size before ReadSettings runs.
            ReadArrayParameter(reader, ProjectorCommand.Tgcd1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.Tgcd2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MgcdData, projector.McgdData);
        }
    }
}
