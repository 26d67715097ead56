/*
 * Writes a projector's settings to an XML backup file and reads them back in the same fixed order.
 * SaveSettings writes a Backup root element with a FileVersion attribute. WriteSettings then
 * writes one Projector element holding identity attributes and a flat run of Parameter elements,
 * each produced by a WriteParameter overload. RestoreSettings opens the same file, and
 * ReadSettings walks those Parameter elements one at a time through the Read*Parameter helpers,
 * assigning each result back to the projector. Reading goes by position, so the order of calls and
 * the LampCount and Is3DProjector branches must stay identical on both sides. Settings are applied
 * only when the file's Mac attribute equals the projector's MAC.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR {
    /// <summary>
    /// Holds only the target path, so one instance can save and later restore the same file; every
    /// XML reader or writer is created and disposed inside a single call.
    /// </summary>
    public sealed class ProjectorBackupFile {
        /// <summary>
        /// Path used by both SaveSettings and RestoreSettings; it is not checked here, so a bad
        /// path surfaces only when the reader or writer opens the file.
        /// </summary>
        private string _fileName;
        /// <summary>
        /// These attribute and element names are the file format itself; renaming any of them stops
        /// files already saved from being read, because the readers match them exactly or ignore
        /// case only on parameter names.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Written as the FileVersion attribute of the Backup root by SaveSettings; RestoreSettings
        /// moves into the root without examining it.
        /// </summary>
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Only stores the path; no file is touched until SaveSettings or RestoreSettings is
        /// called.
        /// </summary>
        public ProjectorBackupFile(string fileName) {
            _fileName = fileName;
        }

        /// <summary>
        /// Produces a file with Backup as the root, a single Projector child and its Parameter
        /// elements; RestoreSettings expects exactly this layout.
        /// </summary>
        public void SaveSettings(Projector projector) {
            // XmlTextWriter opened on a path creates the file or overwrites an existing one, and
            // the using block closes it even if WriteSettings throws part way.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8)) {
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // A comment node before the root; on restore, MoveToContent skips comment nodes,
                // so it never reaches the parameter readers.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Displays Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                // Everything inside the root comes from WriteSettings, which must stay in step
                // with ReadSettings.
                WriteSettings(writer, projector);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Pushes buffered output to the file before the using block disposes the writer.
                writer.Flush();
            }
        }

        /// <summary>
        /// Values are assigned to the projector as they are read, so if a later element fails to
        /// parse and an exception escapes, the settings already read stay applied.
        /// </summary>
        public void RestoreSettings(Projector projector) {
            using (XmlTextReader reader = new XmlTextReader(_fileName)) {
                // Prohibit makes the reader throw XmlException if the file contains a DOCTYPE
                // declaration.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // With whitespace nodes suppressed, the indentation written by SaveSettings
                // produces no nodes, so the single Read() after each Parameter element lands on
                // the next element.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment so the reader sits on the root
                // element.
                reader.MoveToContent();
                // Throws XmlException unless the root is named Backup; on success the reader moves
                // into the root's content, onto the Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the closing Backup tag after ReadSettings has consumed the closing
                // Projector tag.
                reader.ReadEndElement();
            }
        }

        #region Format-specific methods

        /// <summary>
        /// The sequence of WriteParameter calls below defines the file layout; any parameter added,
        /// removed or moved here must be changed the same way, and in the same place, in
        /// ReadSettings.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector) {
            // Model, Serial and FirmwareVersion are recorded for information only; ReadSettings
            // checks just the Mac attribute against projector.MAC.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL,
                                         projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL,
                                        projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE,
                                        projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC,
                                        projector.Information.MAC);
            // The (Enum) cast selects the Enum overload, so the member name is stored, and
            // ReadEnumParameter turns it back with Enum.Parse.
            WriteParameter(writer, ProjectorCommand.SystemConfig,
                                             (Enum)projector.SystemConfig);
            // Input is an int, so it is stored as a number such as "2"; on restore, Enum.Parse
            // with typeof(Input3D) accepts that numeric string, and the result is cast back to
            // int.
            WriteParameter(writer, ProjectorCommand.Input3D,
                                             projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut,
                                             (Enum)projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation,
                                             (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern,
                                             (Enum)projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern,
                                             (Enum)projector.TestPattern);
            // One lamp parameter is written, chosen by LampCount: 4 writes Lamp4Mode, any other
            // count writes Lamp2Mode; ReadSettings makes the same test to know which name and enum
            // to expect.
            if (projector.LampCount == 4) {
                WriteParameter(writer, ProjectorCommand.Lamp4Mode,
                                                 projector.LampMode);
            } else {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode,
                                                 projector.LampMode);
            }
            WriteParameter(writer, ProjectorCommand.LampPower,
                                             projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd,
                                             projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd,
                                             projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd,
                                             projector.BlueDMD);
            // The six 3D parameters exist in the file only when Is3DProjector is true;
            // ReadSettings skips the same block under the same test, otherwise every later read
            // would be shifted.
            if (projector.Is3DProjector) {
                WriteParameter(writer, ProjectorCommand.DarkTime3D,
                                             projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D,
                                                 projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D,
                                                 projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D,
                                                 (Enum)projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D,
                                                 projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D,
                                                 (Enum)projector.SyncInPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma,
                                             projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope,
                                             (Enum)projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone,
                                             projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone,
                                             projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel,
                                             projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation,
                                             projector.Rotation);
            // Each corner Point is split into separate X and Y parameters, X first; ReadSettings
            // rebuilds the Point in the same X-then-Y order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX,
                                             projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY,
                                             projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX,
                                             projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY,
                                             projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX,
                                             projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY,
                                             projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX,
                                             projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY,
                                             projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DviBoostEq,
                                             projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace,
                                             (Enum)projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange,
                                             (Enum)projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort,
                                             (Enum)projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace,
                                             (Enum)projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType,
                                             (Enum)projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI,
                                             (Enum)projector.Stream3GSDI);
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop,
                                             projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom,
                                             projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft,
                                             projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight,
                                             projector.EdgeBlendR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop,
                                             projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft,
                                             projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight,
                                             projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom,
                                             projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft,
                                             projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight,
                                             projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended,
                                             projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft,
                                             projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight,
                                             projector.EdgeBlendBluMiddleR);
            // The four reduced BLU corner points are flattened the same way, X1,Y1 through X4,Y4,
            // and recombined on restore.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1,
                                             projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1,
                                             projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2,
                                             projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2,
                                             projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3,
                                             projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3,
                                             projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4,
                                             projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4,
                                             projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending,
                                             (Enum)projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorCommand.SCurvePower,
                                             projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation,
                                             projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight,
                                             projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth,
                                             projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet,
                                             projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet,
                                             projector.ArrayVSet);
            WriteParameter(writer, ProjectorCommand.PipInput,
                                             (Enum)projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode,
                                             (Enum)projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize,
                                             (Enum)projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition,
                                             (Enum)projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition,
                                             projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition,
                                             projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.Latency,
                                             (Enum)projector.Latency);
            WriteParameter(writer, ProjectorCommand.VerticalMode,
                                             (Enum)projector.VerticalMode);
            // The float-array overload writes each table as one Parameter element, with a Count
            // attribute and one ArrayN attribute per element.
            WriteParameter(writer, ProjectorCommand.TCGD1Data,
                                             projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data,
											 projector.Tcgd2Data);	
            WriteParameter(writer, ProjectorCommand.MCGDData,
                                             projector.McgdData);
            // Closes Projector; ReadSettings consumes this closing tag with its final
            // ReadEndElement.
            writer.WriteEndElement();
        }

        /// <summary>
        /// The expected parameter sequence below mirrors WriteSettings line for line; each
        /// Read*Parameter call consumes exactly one Parameter element whether or not its name
        /// matched.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector) {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            //Check node type is "Projector" & MAC address matches projector.
            if ((reader.IsStartElement(ELEMENT_PROJECTOR)) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Moves off the Projector start element onto its first Parameter child, where the
                // helpers below expect to start; this runs only when the element is Projector and
                // its Mac equals projector.MAC exactly (case-sensitive), otherwise no parameter is
                // applied.
                reader.Read();
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // For example, a stored value "2" is parsed by Enum.Parse into the Input3D member
                // with value 2, and the cast yields the int 2.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // Uses the same LampCount test as WriteSettings to pick Lamp4Mode or Lamp2Mode,
                // and stores the parsed value as an int.
                if (projector.LampCount == 4) {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                } else {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // Reads the 3D block only under the same Is3DProjector test that decided whether
                // it was written.
                if (projector.Is3DProjector) {
                    projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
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
                // Point is a value type, so assigning the local to a corner property copies it;
                // reusing the one local for every corner leaves earlier corners unchanged.
                Point point = Point.Empty;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = point;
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
                // Same X-then-Y pairing for the four reduced BLU points, in the order they were
                // written.
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = point;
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
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                // Arrays are filled in place in the projector's existing buffers, and nothing is
                // assigned back; each buffer must already hold at least as many elements as the
                // stored Count.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            // Consumes the closing Projector tag, leaving the reader on the closing Backup tag for
            // RestoreSettings.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the Value attribute of the current Parameter element as an int, or 0 when the
        /// element's Name differs from parameter; in both cases it advances past the element so the
        /// sequence stays aligned.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter) {
            int result = 0;
            // IsStartElement first calls MoveToContent, then tests for a start tag named
            // Parameter; if fewer parameters are stored than expected, the reader sits on the
            // closing Projector tag and the else branch throws.
            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                // The name match ignores case, so "lamppower" matches ProjectorCommand.LampPower.
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // XmlConvert.ToInt32 parses culture-independently, for example "-12" gives
                    // -12, and throws FormatException or OverflowException for text that is not an
                    // in-range integer.
                    result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are written empty (self-closing), so one Read() moves past
                // the whole element to the next sibling.
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }//ReadIntParameter

        /// <summary>
        /// Parses the Value attribute into enumType with Enum.Parse, which accepts the member names
        /// written by the Enum overload of WriteParameter and also plain numeric strings.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType) {
            // Stays the zero value when the stored name differs from parameter, so the caller receives
            // that rather than a parsed value.
            object result = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // that enumType does not define.
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }//ReadEnumParameter

        /// <summary>
        /// Same pattern as ReadIntParameter, returning false when the name does not match.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter) {
            bool result = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", and throws
                    // FormatException for anything else.
                    result = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }//ReadBoolParameter

        /// <summary>
        /// Fills values from a Parameter element laid out as Count="n" plus Array0 to Array(n-1);
        /// nothing is returned, and the caller's array is changed directly.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values) {
            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // Parameter names match. Check Count.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    // With Count="3", Array0="0.5", Array1="1", Array2="-2", values[0..2] become
                    // 0.5, 1 and -2, and elements from index 3 on keep their old contents; a Count
                    // larger than values.Length throws IndexOutOfRangeException part way, after
                    // earlier elements were already overwritten.
                    for (int i = 0; i < count; i++) {
                        // The attribute name is built by appending the index, so i = 2 reads
                        // Array2; XmlConvert.ToSingle parses culture-independently.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                // Advances past the element even when the name did not match, in which case values
                // is left untouched.
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
        }//ReadArrayParameter

        /// <summary>
        /// Writes one empty Parameter element with Name set to the command name and Value set to
        /// the number.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats without culture, so a value such as -12 is always "-12", which
            // ReadIntParameter parses back with XmlConvert.ToInt32.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }//WriteParameter

        /// <summary>
        /// Booleans are written as "true" or "false", the forms ReadBoolParameter expects.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }//WriteParameter

        /// <summary>
        /// Stores the enum through its ToString text, so the file holds member names rather than
        /// numbers.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // ToString gives the member name for a defined value, or the number for an undefined
            // one; Enum.Parse on restore accepts both forms.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }//WriteParameter

        /// <summary>
        /// Writes a whole float table into one element, with Count followed by one ArrayN attribute
        /// per element, so the number of attributes grows with the array length.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count comes first so ReadArrayParameter knows how many ArrayN attributes to read; an
            // empty array writes Count="0" and no ArrayN attributes, and restore then changes
            // nothing.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++) {
                // XmlConvert.ToString writes floats without culture, using INF, -INF and NaN for
                // special values, which XmlConvert.ToSingle reads back.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }//WriteParameter
        #endregion
    }
}
