/*
 * Saves a projector's settings into an XML file and writes them back onto a projector from that
 * file. SaveSettings opens the file, writes a Backup root and hands the writer to WriteSettings.
 * WriteSettings emits a Projector element with model, serial, firmware and MAC attributes, then
 * one Parameter element per setting through the WriteParameter overloads. RestoreSettings opens
 * the same file, enters the Backup root and hands the reader to ReadSettings. ReadSettings applies
 * values only when the stored Mac attribute equals the target's MAC, pulling each Parameter
 * through the typed Read helpers. Those helpers consume elements strictly by position, so
 * WriteSettings and ReadSettings must list the same parameters in the same order, under the same
 * conditions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    /// <summary>
    /// Holds only a file path. Each save or restore opens, uses and disposes its own writer or
    /// reader, so one instance can save and restore the same path any number of times.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Set once by the constructor and used unchanged by both SaveSettings and RestoreSettings.
        /// It is not checked here, so a bad path surfaces as an exception from the XmlTextWriter or
        /// XmlTextReader constructor.
        /// </summary>
        private string _fileName;

        // file XML writing attribute values
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        /// <summary>
        /// Name holds the ProjectorCommand member name and Value holds the setting's text. Array
        /// parameters use Count plus one indexed attribute per element in place of Value.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Array elements are stored as attributes named Array0, Array1 and so on, so a
        /// three-element array yields Count="3" with Array0, Array1 and Array2.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        // file XML writing element values
        private const string ELEMENT_BACKUP = "Backup";
        /// <summary>
        /// Child of Backup that carries the identity attributes and contains every Parameter
        /// element.
        /// </summary>
        private const string ELEMENT_PROJECTOR = "Projector";
        /// <summary>
        /// Every setting is one Parameter element with attributes only and no content, so a single
        /// reader Read() moves completely past it.
        /// </summary>
        private const string ELEMENT_PARAMETER = "Parameter";

        // file xml version
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Stores the path only; the file is not touched until SaveSettings or RestoreSettings
        /// runs.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            this._fileName = fileName;
        }

        public void SaveSettings(Projector projector)
        {
            // The XmlTextWriter constructor creates the file or overwrites an existing one. With
            // Encoding.UTF8 a byte order mark is written at the start.
            using (XmlTextWriter xmlWriter = new XmlTextWriter(this._fileName, Encoding.UTF8))
            {
                // Indented output with two spaces per level is only for people reading the file.
                // RestoreSettings drops the whitespace again through WhitespaceHandling.None.
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 2;

                xmlWriter.WriteStartDocument();
                // RestoreSettings skips this comment through MoveToContent.
                xmlWriter.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Visual Systems, All rights Reserved");
                xmlWriter.WriteStartElement(ELEMENT_BACKUP);
                // FileVersion is written as 10, but RestoreSettings enters the root without
                // reading this attribute.
                xmlWriter.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // WriteSettings writes the Projector element and closes it again, so the only
                // element left open is Backup.
                this.WriteSettings(xmlWriter, projector);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                // Flush pushes buffered text to the file before the using block disposes the
                // writer, which closes the file.
                xmlWriter.Flush();
            }
        }

        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader xmlReader = new XmlTextReader(this._fileName))
            {
                // Prohibiting DTDs and clearing the resolver stops the parser from processing
                // document type declarations or fetching external resources named in the file. A
                // file that carries a DTD is rejected with an XmlException.
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlReader.XmlResolver = null;
                // With whitespace dropped, the indentation written by SaveSettings produces no
                // nodes. After each Read the reader therefore lands directly on the next element
                // or end tag.
                xmlReader.WhitespaceHandling = WhitespaceHandling.None;
                // MoveToContent skips the XML declaration and the comment so that ReadStartElement
                // sees the root. A file whose root is not Backup throws an XmlException here.
                xmlReader.MoveToContent();
                xmlReader.ReadStartElement(ELEMENT_BACKUP);

                this.ReadSettings(xmlReader, projector);

                // Consumes the closing Backup tag. Anything left after the Projector element, such
                // as a second Projector, makes this call throw.
                xmlReader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes one Projector element whose attributes identify the unit and whose children are
        /// the settings in a fixed order. Every WriteParameter call here needs a matching Read call
        /// at the same position in ReadSettings, because the reader takes elements by position and
        /// only then checks the name.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // ReadSettings compares the Mac attribute against the target projector's MAC. The
            // model, serial and firmware attributes are written for reference only and are never
            // read back.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            this.WriteParameter(writer,  ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is passed as an int, so the int overload writes it as a number. ReadSettings
            // parses that number with Enum.Parse, which accepts numeric text: Value="2" becomes
            // the Input3D member whose value is 2. LampMode follows the same path.
            this.WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            this.WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            this.WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            this.WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            this.WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The lamp count decides which command name labels the lamp mode: a 4-lamp unit writes
            // Lamp4Mode and any other count writes Lamp2Mode. ReadSettings makes the same choice
            // and expects the matching name.
            if (projector.LampCount == 4)
            {
                this.WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                this.WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }

            this.WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            this.WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            this.WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            this.WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // The three 3D timing parameters appear in the file only for a 3D projector.
            // ReadSettings reads them under the same test, so both sides must agree or every later
            // element is read three positions off.
            if (projector.Is3DProjector)
            {
                this.WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                this.WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                this.WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            this.WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            this.WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            this.WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            this.WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            this.WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            this.WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            this.WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            this.WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into separate X and Y parameters. The eight values follow
            // the order UL, UR, LL, LR, and ReadSettings reassembles them in that order.
            this.WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            this.WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            this.WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            this.WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            this.WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            this.WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            this.WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            this.WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // The four reduced blend points are split into X and Y the same way, numbered 1 to 4
            // for TL, TR, BL and BR.
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);
            this.WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            this.WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            this.WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            this.WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            this.WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            this.WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            this.WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            this.WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            this.WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            this.WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            this.WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            this.WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            this.WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            this.WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            this.WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            this.WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            this.WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            this.WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            this.WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // The three float arrays go last. Each is written with its full length as Count, and
            // ReadArrayParameter later copies the values back into the projector's existing
            // arrays.
            this.WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            this.WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            this.WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element; the ReadEndElement at the end of ReadSettings consumes
            // this tag.
            writer.WriteEndElement();
        }

        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Settings are applied only when the current element is Projector and its Mac
            // attribute equals projector.MAC exactly, case included, because == compares strings
            // ordinally. A missing attribute gives null, which does not match a non-null MAC. On a
            // mismatch nothing is set and the whole Projector element is skipped.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Steps from the Projector start tag to its first Parameter child; each helper
                // below then consumes exactly one child.
                reader.Read();

                // Each property is assigned as soon as its value is read, so an exception partway
                // through leaves the earlier settings already applied to the projector.
                // ReadEnumParameter returns the enum's zero value when the stored name differs.
                projector.SystemConfig = (SystemConfig)this.ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // The file holds a number here (see WriteSettings). Enum.Parse turns it into an
                // Input3D value, which is then cast back to int.
                projector.Input = (int)this.ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)this.ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)this.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)this.ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)this.ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // Must take the same branch as WriteSettings. The Name check inside the helper
                // compares against Lamp4Mode or Lamp2Mode, whichever branch runs at restore time.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)this.ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)this.ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }
                projector.LampPower = this.ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = this.ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = this.ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = this.ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Reads the three 3D elements only under the same condition that wrote them, so
                // the following Gamma read lines up with the Gamma element.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)this.ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = this.ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)this.ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                // Gamma and WarpSlot go through Enum.Parse like the other typed settings, so the
                // member name stored for these two is read back as written.
                projector.Gamma = (Gamma)this.ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope)this.ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = this.ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = this.ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (GeometryEngine)this.ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot = (WarpSlot)this.ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                projector.PinBarrel = this.ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = this.ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Point is a value type, so assigning it to a property stores a copy. The same
                // local can therefore be refilled for each corner in turn.
                Point point = Point.Empty;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = point;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = point;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = point;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = point;
                projector.DviBoostEq = this.ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)this.ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange)this.ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort = (DviPort)this.ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                projector.ComponentColorSpace = (ComponentColorSpace)this.ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType)this.ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                projector.Stream3GSDI = (Stream3GSDI)this.ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));
                projector.EdgeBlendT = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                projector.EdgeBlendB = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                projector.EdgeBlendL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                projector.EdgeBlendR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
                projector.EdgeBlendBluT = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                projector.EdgeBlendBluTL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                projector.EdgeBlendBluTR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                projector.EdgeBlendBluB = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                projector.EdgeBlendBluBL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                projector.EdgeBlendBluBR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                projector.EdgeBlendBluUnblended = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                projector.EdgeBlendBluMiddleL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
                // The reduced blend points reuse the same local; X1/Y1 through X4/Y4 map to TL,
                // TR, BL and BR in that order.
                point.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = point;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = point;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = point;
                point.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                point.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = point;
                projector.EdgeBlendBlending = (EdgeBlendBlending)this.ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
                projector.ScurvePower = this.ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = this.ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = this.ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = this.ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = this.ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = this.ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                projector.PipInput = (PipInput)this.ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode = (PipMode)this.ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize = (PipSize)this.ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition = (PipPosition)this.ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = this.ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = this.ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)this.ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
                projector.EnableBlanking = this.ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = this.ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = this.ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = this.ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = this.ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode = (VerticalMode)this.ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                // Arrays are filled in place instead of being replaced, so the projector keeps its
                // own array instances and their lengths.
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                this.ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                reader.Skip();
                return;
            }

            // Consumes the closing Projector tag. If the file has more Parameter elements than are
            // read above, the reader is on a start tag and this call throws.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads the Parameter element at the current position, returns its Value as an int and
        /// moves past it. If Name differs from the expected command (compared ordinally, ignoring
        /// case), the element is still consumed and 0 is returned, so an entry with an unexpected
        /// name yields 0 instead of an error.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;

            // IsStartElement skips to content first. It returns false on the closing Projector tag
            // when the file holds fewer parameters than expected, which leads to the exception
            // below.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToInt32 parses culture-invariant text; a missing Value attribute
                    // or text such as "12.5" throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Parameter elements have no content, so one Read lands on the next sibling or on
                // the closing Projector tag.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Returns a boxed member of enumType parsed from Value, or its zero value when Name does not match.
        /// Enum.Parse here is case-sensitive and accepts a member name, a comma-separated list of
        /// names or a number. An unknown name throws an ArgumentException, while a number with no
        /// defined member is accepted as is.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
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
        /// XmlConvert.ToBoolean accepts true, false, 1 or 0, and the writer emits the lowercase
        /// words. A name mismatch returns false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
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
        /// Copies Count values, from attributes Array0 through Array(Count-1), into the caller's
        /// array. Count is taken from the file as is. A count larger than values.Length throws
        /// IndexOutOfRangeException after the earlier slots are already written. A smaller count
        /// leaves the remaining slots unchanged, and a name mismatch leaves the whole array
        /// untouched.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int idx = 0; idx < count; idx++)
                    {
                        // With Count="2" the loop reads Array0 and Array1 and stores them at
                        // values[0] and values[1]; a missing indexed attribute gives null and the
                        // conversion throws.
                        values[idx] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + idx.ToString()));
                    }
                }

                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Writes a Parameter element with the command's member name as Name. XmlConvert produces
        /// culture-invariant digits, so ReadIntParameter parses them under any locale. The element
        /// has no content, so it is closed in the short self-closing form.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert.ToString(bool) writes lowercase true or false, which XmlConvert.ToBoolean
        /// reads back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum.ToString writes the member name, or the number for a value with no defined member,
        /// and Enum.Parse accepts both on restore. An enum argument reaches this overload through
        /// boxing, since enums do not convert implicitly to int.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Count followed by one attribute per element: {1.5, 2} becomes Count="2"
        /// Array0="1.5" Array1="2". All values sit on one element as attributes, so the element
        /// stays empty and a single Read skips it. A null array throws at values.Length.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int idx = 0; idx < values.Length; idx++)
            {
                // XmlConvert.ToString(float) is culture-invariant, so a decimal point is written
                // even where the current locale uses a comma, and XmlConvert.ToSingle reads it
                // back the same way.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + idx.ToString(), XmlConvert.ToString(values[idx]));
            }
            writer.WriteEndElement();
        }
    }
}
