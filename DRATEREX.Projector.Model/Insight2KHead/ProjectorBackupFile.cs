/*
 * Saves and restores an Insight2KHead projector's settings through the shared backup-file base
 * class. WriteSettings emits each setting as a keyed parameter through an XmlTextWriter, and
 * ReadSettings pulls the same keys back from an XmlTextReader into the projector's properties.
 * Both methods accept the general projector type, act only on this model's Projector, and walk the
 * settings in the same order, grouped by tab. Two branches depend on the projector's current state
 * rather than on the file: the lamp count picks the lamp-mode key, and the 3D flag decides whether
 * the 3D sync group is handled.
 */
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight2KHead
{

    /// <summary>
    /// Sealed, so the two overrides below fully define which keys this model stores and in what
    /// order. A key added to one method belongs in the other at the same position and under the
    /// same condition.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {

        /// <summary>
        /// Keeps only the file name; nothing is opened or checked here, so a null or empty name is
        /// stored as given.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            // The name goes into the base class's field, where the base file handling can reach
            // it.
            base._fileName = fileName;
        }

        /// <summary>
        /// Writes this model's settings as parameters, one ProjectorCommand key per value. If
        /// baseprojector is not this model's Projector, the method returns before writing anything.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // A null baseprojector fails the is test just like another model's projector, so both
            // cases return without writing.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // These four values come first in both methods, and ReadSettings reads them back in
            // the same order.
            base.WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            base.WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            base.WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            base.WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);

            // Only a count of exactly 4 uses the four-lamp key; any other count, such as 1, 2 or
            // 3, falls through to the two-lamp key. The same LampMode value is written under
            // whichever key is chosen.
            if(projector.LampCount == 4)
                base.WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                base.WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
                            
            // LampPower and the three DMD flags are written for every projector, whatever its lamp
            // count or 3D setting.
            base.WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            base.WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            base.WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            base.WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // On a projector that is not 3D, none of these six keys are written. ReadSettings
            // skips the same group under the same test, so they stay consistent for that
            // projector.
            if (projector.Is3DProjector)
            {
                base.WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                base.WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                base.WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                base.WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                base.WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                base.WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }

            // Gamma and the size/position scope sit between the 3D group and the formatter values
            // in both methods.
            base.WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);            
            base.WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            
            //Formatter
            base.WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            base.WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            base.WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            base.WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each Point is stored as two integer parameters, X then Y, because the parameters
            // hold single values. ReadSettings rebuilds the points from the same key pairs.
            base.WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            base.WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            base.WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            base.WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            base.WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            base.WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            base.WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            base.WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);            

            // TAB Tuner

            //Digital

            base.WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            // The digital color space, range and DVI port are enum-valued; ReadSettings converts
            // them back with the matching enum types.
            base.WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            base.WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            base.WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);

            //Component

            base.WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            // Component color space and sync type are written in this order, which ReadSettings
            // follows.
            base.WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);

            //SDI

            base.WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            //TAB Warp/Blend
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            // The four plain edge-blend widths come before the BLU values and are read back as
            // integers.
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // The four reduced BLU corners are split into X/Y pairs, numbered 1 to 4 in the order
            // top-left, top-right, bottom-left, bottom-right.
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            // The blending setting closes the warp/blend group and is read back as an
            // EdgeBlendBlending enum.
            base.WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            //TAB Stacking
            base.WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            // Segmentation is the one flag among the stacking values; the array size and set
            // values are integers.
            base.WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            base.WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            base.WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            base.WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            base.WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            //TAB PIP
            base.WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            // PIP mode, size and position are enums, while the horizontal and vertical positions
            // are integers.
            base.WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            base.WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            base.WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            base.WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            base.WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            //TAB Warp/Blend
            base.WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            // Latency and vertical mode are enum-valued and are written after the PIP values.
            base.WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            
            // The three color-data arrays are passed to the writer as whole objects, each under
            // its own key.
            base.WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            base.WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            base.WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }

        /// <summary>
        /// Reads the same keys WriteSettings writes, in the same order, and assigns each value to
        /// the matching projector property. A null projector or one from another model returns at
        /// once, leaving everything unchanged.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // The same type test as in WriteSettings; on a match, every later step works on the
            // model-specific projector.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum read passes a type and casts the result back to that same type. The two
            // must name the same enum, or the property gets a value of the wrong kind.
            projector.SystemConfig = (SystemConfig)base.ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
            projector.GamutTable = (Gamut)base.ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
            projector.Orientation = (Orientation1)base.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
            projector.FormatterPattern = (FormatterPattern)base.ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            // The lamp count is taken from the projector as it stands, not from the file. It must
            // already be correct before this call so that the same key WriteSettings chose is
            // read. For example, a projector saved with 4 lamps but loaded into one reporting 2
            // reads the Lamp2Mode key instead.
            if (projector.LampCount == 4)
                projector.LampMode = (int)base.ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(DRATEREX.Tools.Lamp4Mode));
            else
                projector.LampMode = (int)base.ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(DRATEREX.Tools.Lamp2Mode));

            // LampPower is an integer and the three DMD settings are booleans, matching how they
            // were written.
            projector.LampPower = base.ReadIntParameter(reader, ProjectorCommand.LampPower);
            projector.RedDMD = base.ReadBoolParameter(reader, ProjectorCommand.RedDmd);
            projector.GreenDMD = base.ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
            projector.BlueDMD = base.ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

            // Is3DProjector also comes from the projector's current state. When it is false, the
            // six 3D properties keep their earlier values rather than being reset.
            if (projector.Is3DProjector)
            {
                projector.DarkTime3D = base.ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                projector.SynchOffset3D = base.ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = base.ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                projector.SyncOutPolarity3D = (SynchPolarity3D)base.ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = base.ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)base.ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
            }

            // Gamma is read as an integer, while the scope is converted back to the SizePosScope
            // enum.
            projector.Gamma = base.ReadIntParameter(reader, ProjectorCommand.Gamma);
            projector.SizePositionScope = (SizePosScope)base.ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
            //Formatter
            projector.HorzKeystone = base.ReadIntParameter(reader, ProjectorCommand.HKeyStone);
            projector.VertKeystone = base.ReadIntParameter(reader, ProjectorCommand.VKeyStone);
            projector.PinBarrel = base.ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = base.ReadIntParameter(reader, ProjectorCommand.Rotation);
            // One Point variable is reused for all eight corner and BLU points. Point is a struct,
            // so each property assignment stores a copy, and later changes to p do not affect
            // points already assigned. Both X and Y are set before each use, so no value carries
            // over from the previous point.
            Point p = Point.Empty;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            // Each corner is assigned only after both of its coordinates have been read, so the
            // property is set once per point.
            projector.Corner4UL = p;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = p;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = p;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = p;

            // TAB Tuner

            //Digital

            projector.DviBoostEq = base.ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
            // These enum reads mirror the digital tuner values written earlier: color space,
            // range, then DVI port.
            projector.DigitalColorSpace = (DigitalColorSpace)base.ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)base.ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)base.ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));

            //Component
            projector.ComponentColorSpace = (ComponentColorSpace)base.ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
            // The sync type is read after the color space, keeping the write order.
            projector.ComponentSyncType = (ComponentSyncType)base.ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));

            //SDI

            projector.Stream3GSDI = (Stream3GSDI)base.ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

            //TAB Warp/Blend
            projector.EdgeBlendT = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            // The plain edge widths and BLU region values are read as integers under the same keys
            // that were written.
            projector.EdgeBlendB = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendL = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendR = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluT = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluTL = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
            projector.EdgeBlendBluTR = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
            projector.EdgeBlendBluB = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluBL = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
            projector.EdgeBlendBluBR = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
            projector.EdgeBlendBluUnblended = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
            projector.EdgeBlendBluMiddleL = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
            projector.EdgeBlendBluMiddleR = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
            // The reduced BLU corners are rebuilt in the same numbered order that WriteSettings
            // uses, from point 1 through point 4.
            p.X = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
            projector.EdgeBlendBluReducedTLXY1 = p;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
            projector.EdgeBlendBluReducedTRXY2 = p;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
            projector.EdgeBlendBluReducedBLXY3 = p;
            p.X = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
            p.Y = base.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
            projector.EdgeBlendBluReducedBRXY4 = p;
            // This enum read ends the warp/blend group before the stacking values.
            projector.EdgeBlendBlending = (EdgeBlendBlending)base.ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
            //TAB Stacking
            projector.ScurvePower = base.ReadIntParameter(reader, ProjectorCommand.SCurvePower);
            // Segmentation is read as a boolean, and the array dimensions and sets as integers.
            projector.Segmentation = base.ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = base.ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = base.ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = base.ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
            projector.ArrayVSet = base.ReadIntParameter(reader, ProjectorCommand.ArrayVSet);


            //TAB PIP
            projector.PipInput = (PipInput)base.ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
            // Enum-valued PIP settings come first, followed by the two integer positions.
            projector.PipMode = (PipMode)base.ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
            projector.PipSize = (PipSize)base.ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)base.ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
            projector.PipHposition = base.ReadIntParameter(reader, ProjectorCommand.PipHPosition);
            projector.PipVposition = base.ReadIntParameter(reader, ProjectorCommand.PipVPosition);

            //TAB Warp/Blend
            projector.Latency = (Latency)base.ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
            // Vertical mode follows latency, matching the write order.
            projector.VerticalMode = (VerticalMode)base.ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
            
            // Nothing is assigned back to these three properties; each call receives the array
            // object the projector already holds. Any data loaded for them has to reach the
            // projector through those existing objects.
            base.ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            base.ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            base.ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        }
    }
}
