/*
 * Serialises a projector's settings as a Backup root holding one Projector element. That element's
 * attributes identify the unit, and its children are flat Parameter elements, each with a Name
 * plus either a Value or a Count and numbered Array attributes. SaveSettings opens the file and
 * passes the writer to WriteSettings, which emits every setting through the typed WriteParameter
 * overloads. RestoreSettings mirrors this through ReadSettings and the typed Read*Parameter
 * helpers. Reading is positional: each helper consumes exactly the next Parameter element, so the
 * read sequence must list the same parameters, in the same order and under the same conditions, as
 * the write sequence.
 */
using System;
using System.Text;
using System.Xml;
using DRATEREX.Tools;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
    /// <summary>
    /// Handles functionality to backup and restore projector settings
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        // attribute name constants
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count and Array are used only by float array parameters: Count holds the length, and
        /// each item is stored in its own attribute named Array followed by its index, such as
        /// Array0 or Array1.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        // element name constants
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        // there should be no need to change the file version unless the projector configuration needs to differentiate into groups
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Used by both SaveSettings and RestoreSettings; each call opens the file afresh, so one
        /// instance can save and later restore the same path.
        /// </summary>
        private string _fileName;  // the file to backup / restore projector seetings

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">backup / restore file</param>
        public ProjectorBackupFile(string fileName)
        {
            // Only stores the path; the file is not touched until SaveSettings or RestoreSettings
            // runs.
            _fileName = fileName;
        }

        /// <summary>
        /// Save the projector settings to the XML file.
        /// </summary>
        /// <param name="projector">Projector to save settings from.</param>
        public void SaveSettings(Projector projector)
        {
            // Constructing XmlTextWriter from a file name creates the file or overwrites an
            // existing one, so a save replaces any earlier backup at that path instead of
            // appending to it.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indented output puts each Parameter on its own line; RestoreSettings drops that
                // whitespace again, so the layout does not affect reading.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // This header comment sits before the Backup element, which is why RestoreSettings
                // moves to content before expecting Backup.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Visual Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                // The file version is the root's only attribute; all unit-specific data goes into
                // the nested Projector element written next.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                WriteSettings(writer, projector);
                writer.WriteEndElement();
                // WriteEndDocument closes any element still open, and Flush pushes the buffered
                // text to the file before the using block disposes the writer.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the projector settings from the XML file.
        /// </summary>
        /// <param name="projector">Projector to restore settings to.</param>
        public void RestoreSettings(Projector projector)
        {
            // An exception from any helper leaves this method after the using block closes the
            // file, and projector settings already assigned before the failure stay assigned.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Dropping whitespace nodes lets each helper's Read land directly on the next
                // Parameter or on the closing Projector tag, despite the indented layout the
                // writer produced.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.MoveToContent();									// jump over incase they have any comments at the beginning
                // Throws XmlException if the first element is not Backup; otherwise it moves the
                // reader onto the Projector element that ReadSettings expects.
                reader.ReadStartElement(ELEMENT_BACKUP);				// <Backup
                //	read settings
                ReadSettings(reader, projector);
                // Consumes the closing Backup tag, so ReadSettings must have left the reader on
                // it.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the Projector element: identity attributes first, then one Parameter child per
        /// setting. The order of these calls is the file format, and ReadSettings must read in
        /// exactly this order. LampCount and Is3DProjector decide which elements exist at all: a
        /// unit without four lamps stores LAMP_MODE_2 instead of LAMP_MODE_4, and the three 3D
        /// parameters appear only for a 3D unit.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // ModelID is stored through ToString; Model, Serial and FirmwareVersion are written
            // for identification, and ReadSettings compares only Mac.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // This Mac attribute is the one value ReadSettings checks before applying any setting.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            //
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is an int here, so the int overload writes it as a number; ReadSettings turns
            // that number back through Enum.Parse with Input3D.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The lamp mode goes under a different parameter name depending on LampCount, and
            // ReadSettings repeats the same test to pick the matching name and enum type.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.LampCount, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.LampMode, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The 3D block is conditional, so files from 3D and non-3D units contain different
            // element sequences from this point on.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner point is split into separate horizontal and vertical int parameters;
            // ReadSettings rebuilds the Point from each consecutive pair.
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
            WriteParameter(writer, ProjectorCommand.EB_Top, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EB_Bottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EB_Left, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EB_Right, projector.EdgeBlendR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // The reduced blend corners use the same X-then-Y pairing as the image corners.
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
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            WriteParameter(writer, ProjectorCommand.BlankingT, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingB, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingL, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingR, projector.BlankingR);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // The three gain tables are float arrays and use the array overload, which packs each
            // table into Count plus numbered attributes on one element.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            // Closing Projector here lets SaveSettings close Backup with its own WriteEndElement.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Applies the Projector element's parameters to the projector, expecting the reader to be
        /// positioned on that element. Each property is assigned as soon as its value is read, so
        /// settings take effect one at a time in file order, and a failure part way leaves earlier
        /// ones applied.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // IsStartElement also checks the element name; if the current element is not
            // Projector, nothing is read and control goes straight to ReadEndElement.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // first check that this is the correct file for the projector being loaded
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Steps from the Projector start tag onto its first Parameter child, where the
                    // first helper expects SYSCONF.
                    reader.Read();
                    // From here each line consumes the next Parameter, so this sequence must match
                    // WriteSettings element for element.
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    // The value was saved as a plain number; Enum.Parse accepts numeric text,
                    // giving an Input3D that is cast back to int for the property.
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                    // Uses the restoring projector's LampCount to choose the parameter name and
                    // enum. It must agree with the unit that saved the file; otherwise the names
                    // differ and the helper returns null instead of a parsed mode.
                    if (projector.LampCount == 4)
                        projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.LampCount, typeof(Lamp4Mode));
                    else
                        projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.LampMode, typeof(Lamp2Mode));
                    projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                    projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                    projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                    projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                    // Same condition as in WriteSettings. If Is3DProjector disagrees with the
                    // saved file, later reads fall out of step. For example, a file saved by a 3D
                    // unit and read by a non-3D one gives the GAMMA read the DT_3D element, and
                    // every later helper meets another parameter's element and returns its
                    // default.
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
                    projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
                    projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                    // Point is a value type, so one local is reused for every corner. Each
                    // assignment to a projector property copies the current X and Y, and
                    // overwriting p afterwards leaves corners already set unchanged.
                    System.Drawing.Point p = System.Drawing.Point.Empty;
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
                    projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                    projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                    projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                    projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                    projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                    projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                    projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));
                    projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EB_Top);
                    projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EB_Bottom);
                    projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EB_Left);
                    projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EB_Right);
                    projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                    projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                    projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                    projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                    projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                    projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                    projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                    projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                    projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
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
                    projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingT);
                    projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingB);
                    projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingL);
                    projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingR);
                    projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                    // The gain tables are filled in place inside the arrays the projector already
                    // holds; no array property is assigned.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
            }
            // Consumes the closing Projector tag; after a complete matching read, the last helper
            // has already moved the reader onto it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads one Parameter as an int. The current node must be a Parameter element, otherwise
        /// XmlException is thrown. The Name comparison ignores case, so lamp_power matches
        /// LAMP_POWER; if the name differs, 0 is returned. Either way the reader moves past the
        /// element, so one unexpected element costs only that setting's value and does not stop the
        /// restore.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // parameter.ToString() yields the enum member name, the same text WriteParameter
                // stored in Name.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                // Parameter elements have no content, so one Read moves from this element to the
                // next sibling or to the closing Projector tag.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Works like ReadIntParameter but converts Value with Enum.Parse into enumType and returns
        /// it boxed; on a Name mismatch it returns the enum's zero value. Enum.Parse is
        /// case-sensitive here and accepts both member names, as written by the Enum overload, and
        /// numeric text, as written by the int overload for Input and LampMode.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Same pattern for bool: Value must be an XML boolean such as true, false, 1 or 0, and a
        /// Name mismatch yields false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Fills the caller's array from the Count and numbered Array attributes. For example,
        /// Count="2" with Array0="0.5" and Array1="1" sets values[0] to 0.5 and values[1] to 1.
        /// values must hold at least Count items. Entries at or beyond Count keep their old
        /// contents, and on a Name mismatch the whole array does.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Each attribute name is rebuilt as Array plus the index, the same
                        // concatenation WriteParameter uses, giving Array12 for i equal to 12.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// Writes one self-closing Parameter element; XmlConvert formats the int
        /// culture-invariantly so ReadIntParameter can parse it back on any machine.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert writes a bool as lowercase true or false, both of which ReadBoolParameter
        /// accepts.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum-typed properties bind to this overload through boxing. value.ToString() writes the
        /// member name, which ReadEnumParameter parses back with Enum.Parse; a value with no named
        /// member is written as its number.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a float array on a single element: Count holds values.Length and each item
        /// becomes an attribute Array0, Array1 and so on. A three-item table therefore yields
        /// Count="3" plus Array0 to Array2, and an empty array writes Count="0" with no Array
        /// attributes.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats floats culture-invariantly, so a comma decimal separator in
                // the local culture cannot enter the file and break parsing on restore.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
    }
}
