/*
 * Writes a projector's settings as an XML tree of name–value Parameter elements and reads them
 * back into the same object in the same fixed order. SaveSettings opens the file, writes the
 * Backup root and calls WriteSettings. WriteSettings emits one Projector element whose attributes
 * identify the unit and whose children come from the WriteParameter overloads. RestoreSettings
 * opens the file, steps into the Backup root and calls ReadSettings. ReadSettings applies values
 * only when the Mac attribute equals projector.MAC, pulling each one with the typed Read*Parameter
 * helpers. Nothing is looked up by name: the n-th read consumes the n-th Parameter element, so
 * WriteSettings and ReadSettings must list the same commands in the same order under the same
 * conditions.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Mercury8003D
{
    /// <summary>
    /// Holds only the file path. Each save or restore opens, uses and closes the file on its own,
    /// so calls can be repeated in any order on one instance.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        private String _fileName;

        /// <summary>
        /// Attributes of the Projector element; of these, only Mac is read back during a restore.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Prefix for the numbered attributes of an array parameter: Array0, Array1 and so on, with
        /// Count giving how many there are.
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written into the FileVersion attribute on every save; RestoreSettings never reads it
        /// back, so changing it alters only the output.
        /// </summary>
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Stores the path only; nothing is opened or checked until SaveSettings or RestoreSettings
        /// runs.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Creates or overwrites the file at _fileName. The file holds the declaration, a comment,
        /// and a Backup root containing one Projector element.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // Encoding.UTF8 makes the declaration say utf-8 and puts a byte order mark at the
            // start of the file.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indentation only aids reading by eye; RestoreSettings drops the whitespace it
                // adds.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                // Output Backup file type
                writer.WriteStartDocument();

                // The comment sits before the root element, and MoveToContent skips it during a
                // restore.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Company, All rights Reserved");

                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Dump Settings
                WriteSettings(writer, projector);

                // Closes Backup; WriteEndDocument then closes anything still open and ends the
                // document.
                writer.WriteEndElement();
                writer.WriteEndDocument();

                writer.Flush();
            }
        }

        /// <summary>
        /// Throws XmlException if the root is not Backup or if a Parameter element is missing or
        /// out of place; a file whose Mac attribute does not match is passed over. Properties are
        /// assigned one by one as they are read, so a failure part-way leaves the earlier ones
        /// already applied to projector.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver, a DOCTYPE or an external entity reference in the file is not
                // fetched from disk or network.
                reader.XmlResolver = null;
                // Drops the whitespace nodes between elements, so after each Read the reader lands
                // on the next element or end tag rather than on indentation.
                reader.WhitespaceHandling = WhitespaceHandling.None;

                // Skips the XML declaration and the leading comment written by SaveSettings,
                // stopping on the root element.
                reader.MoveToContent();
                // Throws XmlException unless the root is named Backup, then moves onto its first
                // child, the Projector element. The FileVersion attribute is passed over.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Restore settings
                ReadSettings(reader, projector);

                // Consumes </Backup>; the reader reaches it only after ReadSettings has consumed
                // </Projector>.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Emits the Projector element: four identifying attributes, then one empty Parameter
        /// element per setting. Each Name is the ProjectorCommand name, which the readers compare
        /// case-insensitively. The sequence of calls here is the file format.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Dump Calibration
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // Mac is the only attribute ReadSettings checks. It is taken from
            // projector.Information here but compared against projector.MAC on restore.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // The (Enum) casts route these values to the Enum overload, which stores the member
            // name rather than a number.
            WriteParameter(writer, ProjectorCommand.SystemConfig, (Enum)projector.SystemConfig);
            // Input goes through the Int32 overload as a number. ReadSettings parses it back with
            // Enum.Parse against Input3D, which also accepts numeric text.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, (Enum)projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, (Enum)projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, (Enum)projector.TestPattern);
            // A four-lamp unit stores its mode under Lamp4Mode and any other unit under Lamp2Mode.
            // ReadSettings makes the same test, so a file saved with one lamp count and restored
            // with another reaches a Name mismatch there.
            if (projector.LampCount == 4)
            {
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // These three parameters are present only for a 3D unit. Their absence shifts every
            // later element by three positions, so Is3DProjector must give the same answer at save
            // and at restore.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, (Enum)projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, (Enum)projector.SynchPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, (Enum)projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, (Enum)projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, (Enum)projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, (Enum)projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each Point is split into separate X and Y parameters, and ReadSettings reads them
            // back X first, then Y.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, (Enum)projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, (Enum)projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, (Enum)projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, (Enum)projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, (Enum)projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, (Enum)projector.Stream3GSDI);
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
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, (Enum)projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            WriteParameter(writer, ProjectorCommand.PipInput, (Enum)projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, (Enum)projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, (Enum)projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, (Enum)projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.Latency, (Enum)projector.Latency);
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            WriteParameter(writer, ProjectorCommand.VerticalMode, (Enum)projector.VerticalMode);
            // These use the array overload, which writes a Count attribute plus one attribute per
            // element instead of Value.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; ReadSettings expects this end tag right after the last array
            // parameter.
            writer.WriteEndElement();
        }
           
        /// <summary>
        /// Expects the reader on the Projector element. On a Mac match it reads every Parameter in
        /// WriteSettings order and assigns each to projector at once. Each helper advances exactly
        /// one element, so the reader ends on &lt;/Projector&gt;, which the final ReadEndElement
        /// consumes.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // The Mac comparison is exact and case-sensitive. On a mismatch nothing is assigned
            // and the whole Projector element is skipped, leaving the projector unchanged.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
                reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Moves from the Projector start tag onto its first Parameter child.
                reader.Read();

                // Each Read*Parameter call consumes exactly one Parameter element, whatever its
                // Name. When the Name differs from the expected command, ReadEnumParameter returns
                // the enum's zero value.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Parsed against Input3D, then unboxed to Int32 for the Input property.
                projector.Input = (Int32)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (DRATEREX.Projector.Model.Mercury8003D.Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(DRATEREX.Projector.Model.Mercury8003D.Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (Int32)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (Int32)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Mirrors the 3D condition in WriteSettings, so the same three elements are
                // consumed or skipped.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }
                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof( DRATEREX.Projector.Warp.GeometryEngine));
                projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a struct, so each assignment to a corner property copies newPoint.
                // Reusing it for the next pair leaves the corner already set unchanged.
                Point newPoint = Point.Empty;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = newPoint;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = newPoint;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = newPoint;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = newPoint;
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
                // The same reused Point carries the four reduced-area blend corners, read in the
                // X1 to Y4 order they were written.
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = newPoint;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = newPoint;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = newPoint;
                newPoint.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                newPoint.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = newPoint;
                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
                projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                // These three arrays are filled in place, inside the arrays the properties return,
                // rather than assigned; see ReadArrayParameter for how length is handled.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }

            // Consumes </Projector> after a full read.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Requires the reader on a Parameter start tag, else throws XmlException. Returns the
        /// Value attribute as an invariant-culture integer when Name matches parameter ignoring
        /// case, and 0 when it does not; either way the element is consumed. For example,
        /// Name="lamppower" Value="80" read as LampPower gives 80, while Name="RedDmd" read as
        /// LampPower gives 0.
        /// </summary>
        internal Int32 ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            Int32 value = 0;

            // IsStartElement first skips any non-content nodes, then tests both the node type and
            // the local name.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Throws if Value is missing, is not an integer, or lies outside the Int32
                    // range.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // One Read is enough because WriteParameter writes each Parameter as an empty
                // element, so the next node is the following Parameter or the parent's end tag.
                reader.Read();
            }
            else
            {
                // Reached when an end tag or another element sits where the next Parameter is
                // expected, for example in a file holding fewer parameters than ReadSettings
                // reads.
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Follows the same pattern as ReadIntParameter but returns the parsed value boxed as
        /// enumType, and its zero value on a Name mismatch.
        /// </summary>
        internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            Object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse here is case-sensitive and accepts a member name, comma-separated
                    // names or numeric text. An unknown name throws ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Follows the same pattern as ReadIntParameter and returns false on a Name mismatch.
        /// </summary>
        internal Boolean ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            Boolean value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 or 0, ignoring surrounding
                    // whitespace, and throws on anything else.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Writes into the caller's array instead of returning one, and leaves it untouched on a
        /// Name mismatch. Count sets how many ArrayN attributes are read: Count="3" reads Array0,
        /// Array1 and Array2 into values[0] to values[2]. A Count smaller than values.Length leaves
        /// the later elements unchanged. A larger one throws IndexOutOfRangeException after the
        /// earlier elements have already been overwritten.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, Single[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    Int32 length = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < length; i++)
                    {
                        // XmlConvert.ToSingle parses invariant text, so a decimal point reads the
                        // same on any machine culture; INF, -INF and NaN are accepted.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                // The whole array lives in attributes of one empty element, so a single Read moves
                // past it.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Writes an empty element with Name and Value, which ReadIntParameter consumes with one
        /// Read.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Int32 value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes culture-invariant digits with a leading minus for negatives and no
            // group separators.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert.ToString(Boolean) writes lowercase true or false, the forms ReadBoolParameter
        /// parses.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Boolean value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Used for every value cast to Enum in WriteSettings; ReadEnumParameter reverses it with
        /// Enum.Parse.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString writes the member name when the value matches one. A value with no
            // member gives its number, and a Flags combination gives comma-separated names;
            // Enum.Parse reads all of these back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Count and one ArrayN attribute per element, all on a single element. An empty
        /// array gives Count="0" and no ArrayN attributes; a null array throws
        /// NullReferenceException at values.Length.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Single[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // Attribute names are built by appending the index, giving Array0 through
                // ArrayN-1. The values are written as invariant text that ReadArrayParameter
                // parses with XmlConvert.ToSingle.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
    }
}
