/*
 * Writes a projector's settings to an XML file and later reads them back onto a projector whose
 * MAC matches the saved one. SaveSettings opens the file and wraps WriteSettings in a Backup root,
 * while RestoreSettings checks for that root and hands the reader to ReadSettings. WriteSettings
 * emits one Parameter element per setting through the WriteParameter overloads, and ReadSettings
 * consumes them with the matching Read*Parameter helpers in exactly the same order. The file is
 * read by position, not looked up by name, so the two lists must change together, including their
 * lamp-count and 3D branches.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    /// <summary>
    /// Utility class for backin and restoring projector settings
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// File name/path for the backup and restore
        /// </summary>
        private string _fileName;

        #region Xml File definition
        /// <summary>
        /// Attributes of the Projector element. Of these four, ReadSettings reads back only Mac,
        /// and it does so before applying anything.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        /// <summary>
        /// Attribute of the Backup root element. Its value is FILE_VERSION written as text, e.g.
        /// FileVersion="10".
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        /// <summary>
        /// Name holds the ProjectorCommand member name as text and Value holds the setting, e.g.
        /// Name="LampPower" Value="80". The readers match Name ignoring case.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Used only by float arrays. Count gives the number of entries, and each entry sits in its
        /// own attribute named Array plus its index, so Count="3" goes with Array0, Array1 and
        /// Array2.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        /// <summary>
        /// The elements nest as Backup, holding one Projector, holding a flat run of empty
        /// Parameter elements.
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// The current file version, this must be changed when the file format changes
        /// </summary>
        private const int FILE_VERSION = 10;

        #endregion Xml File definition

        /// <summary>
        /// Creates an instance of the backup class for
        /// accessing the backup/restore file
        /// </summary>
        /// <param name="fileName">Path and Name of the file to save and restore</param>
        public ProjectorBackupFile(String fileName)
        {
            // The path is only stored here. Each Save or Restore call opens the file anew and
            // closes it before returning, so one instance can serve both.
            _fileName = fileName;
        }

        /// <summary>
        /// Save the settings from the projector to the backup file
        /// </summary>
        /// <param name="projector">The controller class to use for reading the settings</param>
        public void SaveSettings(Model.Insight4KQuad3DHFR.Projector projector)
        {
            // XmlTextWriter given a path creates the file, replacing any existing one. The using
            // block closes it even if reading a projector property throws midway, leaving only
            // what was written so far.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indentation is cosmetic. The reader drops whitespace, so reformatting the file
                // by hand does not change what is restored.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // MoveToContent and IsStartElement skip comment nodes on restore, so this comment
                // does not disturb the positional read.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Optics Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                // WriteSettings adds exactly one Projector element inside Backup, and
                // RestoreSettings expects that single child followed by the root end tag.
                this.WriteSettings(writer, projector);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the saved settings to the projector from the backup file
        /// </summary>
        /// <param name="projector">The projector to write the settings to</param>
        public void RestoreSettings(Model.Insight4KQuad3DHFR.Projector projector)
        {
            // A missing or unreadable file throws before any setting is applied to the projector.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // A DOCTYPE anywhere in the file makes the reader throw, so the file cannot bring
                // in entity definitions.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // Dropping whitespace nodes keeps the indentation between elements from being seen
                // as content. Each Read in the helpers therefore lands directly on the next
                // Parameter or end tag.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Validate that the file is a controller backup file
                reader.MoveToContent();
                // ReadStartElement throws XmlException unless the root is named Backup, then moves
                // the reader onto the root's first child.
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the Backup end tag. Anything between the Projector element and this end
                // tag makes the call throw.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the settings for the given projector to the given xml file
        /// </summary>
        /// <param name="writer">The writer to use to write the settings</param>
        /// <param name="projector">The projector to write to the file</param>
        internal void WriteSettings(XmlTextWriter writer, Model.Insight4KQuad3DHFR.Projector projector)
        {
            // The four identity attributes are written before any Parameter child, since
            // attributes must be written before an element gets content.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Each call writes one self-closing Parameter element, and the static type of the
            // value picks the overload. Enum properties go through the Enum overload and are
            // written by member name, while ints and bools go through XmlConvert.
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // On restore this value is parsed as Input3D and stored as an int. Enum.Parse accepts
            // both a member name and numeric text such as "2", so either form reads back.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The parameter name depends on the lamp count. A file saved from a 4-lamp projector
            // carries Lamp4Mode, so restoring it onto a projector with another lamp count meets a
            // name mismatch in that slot.
            if (projector.LampCount == 4)
            {
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }
            // From here on the order of calls is the order ReadSettings expects; inserting a
            // parameter means inserting the matching read at the same place.
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The seven 3D parameters exist only when Is3DProjector is true, so the saved and
            // target projectors must agree on it. If they don't, the later reads meet Parameter
            // names that do not match what they expect.
            if(projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
                WriteParameter(writer, ProjectorCommand.SequenceSet3D, projector.SequenceSet3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into separate X and Y parameters, in the order UL, UR,
            // LL, LR. ReadSettings reassembles them in that same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);

            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);

            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);

WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // The edge-blend ints and the reduced-area points below must stay in this sequence,
            // because ReadSettings assigns them by position.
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
            // The four reduced-area points go out as X1,Y1 through X4,Y4, in the same order in
            // which ReadSettings rebuilds TLXY1, TRXY2, BLXY3 and BRXY4.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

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


            // The three float arrays go last and use the Single[] overload, with one attribute per
            // entry. Their length at save time becomes Count.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector. ReadSettings ends with a matching ReadEndElement.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the settings for the given projector from the given xml file
        /// </summary>
        /// <param name="reader">The reader to use to read the settings</param>
        /// <param name="projector">The projector to write the read settings to</param>
        internal void ReadSettings(XmlTextReader reader, Model.Insight4KQuad3DHFR.Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // Restore proceeds only when the Projector element's Mac attribute equals
            // projector.MAC exactly. The comparison is ordinal and case-sensitive, so "aa" and
            // "AA" differ. On a mismatch nothing is assigned and the reader stays on the Projector
            // start tag.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
                reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // IsStartElement only looks at the current node. This Read steps past the
                // Projector start tag onto the first Parameter, so the helpers start aligned.
                reader.Read();
                // Each assignment takes the next Parameter in file order. A helper whose expected
                // name differs from the element's Name still advances one element and returns its
                // default (0, false or the enum's zero value), so later reads stay aligned.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // This must branch on LampCount exactly as WriteSettings did, because the two
                // branches expect different parameter names.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }
                // Values are handed to the projector as read. This class applies no range check.
                projector.LampPower = (int)ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // This is the same Is3DProjector test as on save. The seven reads here line up
                // only if the target gives the same answer as the saved projector did.
                if(projector.Is3DProjector)
                {
                    projector.DarkTime3D = (int)ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                    projector.SynchOffset3D = (int)ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                    projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                    projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                    projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
                    projector.SequenceSet3D = (int)ReadIntParameter(reader, ProjectorCommand.SequenceSet3D);
                }
                projector.Gamma = (int)ReadIntParameter(reader, ProjectorCommand.Gamma);
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = (int)ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = (int)ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.PinBarrel = (int)ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = (int)ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a value type, so each assignment to a corner property stores a copy,
                // and reusing pts for the next corner leaves earlier corners unchanged. For
                // example, ULX 12 then ULY -8 give Corner4UL (12, -8).
                Point pts = Point.Empty;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL=pts;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR=pts;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL=pts;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR=pts;
                projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));

                projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));

                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));

projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

                projector.EdgeBlendT = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                projector.EdgeBlendB = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                projector.EdgeBlendL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                projector.EdgeBlendR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
                projector.EdgeBlendBluT = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                projector.EdgeBlendBluTL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                projector.EdgeBlendBluTR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                projector.EdgeBlendBluB = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                projector.EdgeBlendBluBL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                projector.EdgeBlendBluBR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                projector.EdgeBlendBluUnblended = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                projector.EdgeBlendBluMiddleL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
                // pts is reused again for the four reduced-area points. Each point is filled X
                // then Y before it is assigned.
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = pts;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = pts;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = pts;
                pts.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                pts.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = pts;
                // EdgeBlendBlending is read as an enum, so a name mismatch in this slot ends the
                // restore rather than defaulting.
                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

                projector.ScurvePower = (int)ReadIntParameter(reader, ProjectorCommand.SCurvePower);

                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = (int)ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = (int)ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = (int)ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = (int)ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

                projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput,typeof(PipInput));
                projector.PipMode = (PipMode)ReadEnumParameter(reader,ProjectorCommand.PipMode,typeof(PipMode));
                projector.PipSize = (PipSize)ReadEnumParameter(reader,ProjectorCommand.PipSize,typeof(PipSize));
                projector.PipPosition = (PipPosition)ReadEnumParameter(reader,ProjectorCommand.PipPosition,typeof(PipPosition));
                projector.PipHposition = (int)ReadIntParameter(reader,ProjectorCommand.PipHPosition);
                projector.PipVposition = (int)ReadIntParameter(reader,ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)ReadEnumParameter(reader,ProjectorCommand.Latency,typeof(Latency));
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader,ProjectorCommand.VerticalMode,typeof(VerticalMode));

                // The arrays are filled in place. Values land in the array instances the getters
                // return, and no property is assigned afterwards.
                ReadArrayParameter(reader,ProjectorCommand.TCGD1Data,projector.Tcgd1Data);
                ReadArrayParameter(reader,ProjectorCommand.TCGD2Data,projector.Tcgd2Data);
                ReadArrayParameter(reader,ProjectorCommand.MCGDData,projector.McgdData);
            }
            // Consumes the Projector end tag after a successful read.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Read an int parameter from the file
        /// </summary>
        /// <param name="reader">The reader to use for reading the file</param>
        /// <param name="parameter">The expected parameter</param>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // This is the value returned when the element's Name is not the expected parameter.
            int value = 0;
            // IsStartElement first skips non-content nodes such as comments, then tests for a
            // Parameter start tag. Reaching the Projector end tag here, because the file holds
            // fewer parameters than expected, throws instead.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Names are compared ordinally and case-insensitively with the enum member name,
                // so "lamppower" matches LampPower.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses without regard to culture and throws on text that is not
                    // an integer.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Read moves past the self-closing element whether or not the name matched, so
                // each call consumes exactly one Parameter.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Read an enum parameter from the file
        /// </summary>
        /// <param name="reader">The reader to use for reading the file</param>
        /// <param name="parameter">The expected parameter</param>
        /// <param name="enumType">The enum type to parse the value as</param>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the zero value on a name mismatch, so the caller's cast to a value type works.
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse is case-sensitive here and accepts member names or numeric text.
                    // An unknown name throws ArgumentException.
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
        /// Read an bool parameter from the file
        /// </summary>
        /// <param name="reader">The reader to use for reading the file</param>
        /// <param name="parameter">The expected parameter</param>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // False on a name mismatch, so a boolean stored under another name is restored as
            // false.
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0, which covers what
                    // XmlConvert.ToString(bool) writes.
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
        /// Read an array parameter from the file
        /// </summary>
        /// <param name="reader">The reader to use for reading the file</param>
        /// <param name="parameter">The expected parameter</param>
        /// <param name="values">The array to write the read values to</param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, Single[] values)
        {
            // Unlike the other readers this returns nothing. Its results go into values.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count drives the loop, not values.Length. Count="3" reads Array0 to Array2
                    // into values[0] to values[2], and entries past Count keep their old contents.
                    // A Count larger than the array throws IndexOutOfRangeException.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Each entry is parsed without regard to culture, so the decimal separator
                        // in the file does not depend on the machine's locale.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                // Advances one element even on a name mismatch, leaving values untouched in that
                // case.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Write an int parameter to the file
        /// </summary>
        /// <param name="writer">The writer to use for writing to the file</param>
        /// <param name="parameter">The parameter to write</param>
        /// <param name="value">The value to write</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Produces a self-closing element such as <Parameter Name="Gamma" Value="2" />,
            // because nothing is written between the start and the end.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats without culture, e.g. -5 becomes "-5", which ReadIntParameter
            // parses back with XmlConvert.ToInt32.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write a bool parameter to the file
        /// </summary>
        /// <param name="writer">The writer to use for writing to the file</param>
        /// <param name="parameter">The parameter to write</param>
        /// <param name="value">The value to write</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Writes "true" or "false" in lower case, which ReadBoolParameter parses back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write an enum parameter to the file
        /// </summary>
        /// <param name="writer">The writer to use for writing to the file</param>
        /// <param name="parameter">The parameter to write</param>
        /// <param name="value">The value to write</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name, or the number when the value matches no member.
            // Enum.Parse on restore accepts either form.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write an array parameter to the file
        /// </summary>
        /// <param name="writer">The writer to use for writing to the file</param>
        /// <param name="parameter">The parameter to write</param>
        /// <param name="values">The values to write</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Single[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count records the length at save time. ReadArrayParameter relies on it, so the
            // target array must be at least this long.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // One attribute per entry, named Array0, Array1 and so on. They are written
                // without regard to culture to match XmlConvert.ToSingle on restore.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
    }
}
