/*
 * Writes a device's settings to an XML file and reads them back into the same device. SaveSettings
 * writes a Backup root holding one Projector element, which carries identity attributes and a
 * fixed sequence of Parameter elements. RestoreSettings walks that sequence in the same order and
 * assigns each value back. Each reader consumes exactly one element, so the write and read
 * sequences, including their conditional branches, must stay in step. Values are written as
 * XML-typed text, enum names, or a Count plus indexed ArrayN attributes for float lists.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Drawing;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan6603D
{
    /// <summary>
    /// Used to save and load the settings from a projector
    /// </summary>
	public sealed class ProjectorBackupFile
	{
        /// <summary>
        /// Path used by both SaveSettings and RestoreSettings; each call opens the file anew, so
        /// one instance can save and later restore.
        /// </summary>
        string _fileName = null;

        /// <summary>
        /// Attribute names on the Projector element; the reader only consults Mac, but renaming any
        /// of these changes the file format.
        /// </summary>
        const string ATTRIBUTE_PROJ_MAC = "Mac";
        const string ATTRIBUTE_PROJ_MODEL = "Model";
        const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        /// <summary>
        /// Attribute names on each Parameter element; Name holds the ProjectorCommand name and
        /// Value its text.
        /// </summary>
        const string ATTRIBUTE_PARAM_NAME = "Name";
        const string ATTRIBUTE_PARAM_VALUE = "Value";
        const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Prefix for per-element attributes of a float list; index 0 becomes "Array0", index 1
        /// "Array1", and so on.
        /// </summary>
        const string ATTRIBUTE_PARAM_ARRAY = "Array";
        const string ELEMENT_BACKUP = "Backup";
        const string ELEMENT_PROJECTOR = "Projector";
        const string ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Written as the FileVersion attribute of the Backup root.
        /// </summary>
        const int FILE_VERSION = 10;

        /// <summary>
        /// Only stores the path; nothing is opened or checked until a save or restore call, so a
        /// bad path fails there.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Produces the whole file: declaration, comment, Backup root with FileVersion, then the
        /// Projector element from WriteSettings.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // The writer creates or overwrites the file in UTF-8, and the using block closes it
            // even if a property getter throws partway through.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // The reader skips this comment through MoveToContent, so its text has no effect
                // on restoring.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                // WriteSettings must run inside the open Backup element, because RestoreSettings
                // expects Projector as Backup's first child.
                this.WriteSettings(writer, projector);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Pushes buffered output to disk before disposal closes the file.
                writer.Flush();
            }
        }

        /// <summary>
        /// Mirrors SaveSettings: it enters Backup, lets ReadSettings consume the Projector element,
        /// then expects the closing Backup tag.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With whitespace dropped, the reader never stops on the indentation that
                // SaveSettings wrote between elements.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment so that the reader sits on the
                // root element.
                reader.MoveToContent();
                // Throws XmlException if the root is not named Backup, so a file of another shape
                // stops here before any setting is touched.
                reader.ReadStartElement(ELEMENT_BACKUP);
                this.ReadSettings(reader, projector);
                // Expects the closing Backup tag right after ReadSettings returns; any extra
                // content before it raises XmlException.
                reader.ReadEndElement();

            }
        }

        /// <summary>
        /// Writes one Projector element whose Parameter children come in a fixed order.
        /// ReadSettings relies on position, not only on name, so any element added, removed or
        /// moved here needs the same change there.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // The model identifier is stored as text for reference only; ReadSettings does not
            // read it back.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // This value is the key ReadSettings compares with the target device before it
            // restores anything.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is an int, so the int overload writes it as a number; ReadSettings parses it
            // through the Input3D enum type.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // A four-lamp unit saves its lamp mode under the Lamp4Mode name; any other count, for
            // example 2, uses Lamp2Mode. Both store the same LampMode property, and ReadSettings
            // applies the same test.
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

            // These three elements appear only when the source unit is 3D-capable, so the element
            // count depends on that flag.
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
            // Each corner Point is stored as two separate int parameters, X then Y; ReadSettings
            // rebuilds the Point from that pair in the same order.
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
            // The reduced blend corners are also stored as X/Y pairs, numbered 1 to 4.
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
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // Each float list is written as a single element by the Single[] overload, using Count
            // plus ArrayN attributes.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; the reader's ReadEndElement at the end of ReadSettings consumes
            // this tag.
            writer.WriteEndElement();
        }
 
        /// <summary>
        /// Restores settings only when the file's Mac attribute equals the target's MAC. Each
        /// Read*Parameter call checks one Parameter element and advances past it, so this sequence
        /// must match WriteSettings element for element.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // IsStartElement moves past non-content nodes and checks the element name. The string
            // == comparison is ordinal and case-sensitive. A missing Mac attribute yields null,
            // which matches only a null MAC.
            if (reader.IsStartElement(ELEMENT_PROJECTOR)&&
                reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Steps from the Projector start tag onto its first Parameter child.
                reader.Read();
                projector.SystemConfig= (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Enum.Parse accepts numeric text as well as names, so an Input written as, say,
                // "2" parses to the Input3D value 2 and is cast back to int.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // The branch must match the one taken while saving. Because the MAC matched, this
                // is the same unit, and normally it has the same lamp count.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // The three 3D elements are consumed only for a 3D-capable unit, keeping the
                // position of every later element aligned with the file.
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
                // Point is a struct, so each assignment to a projector property copies it, and
                // reusing one local for all corners is sound.
                Point point= Point.Empty;
                point.X=ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                point.Y= ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = point;
                point.X= ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                point.Y= ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = point;
                point.X= ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                point.Y= ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = point;
                point.X=ReadIntParameter(reader, ProjectorCommand.Corner4LRX);                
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
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                // Same X-then-Y pattern as the corners, applied to the four reduced blend points.
                projector.EdgeBlendBluReducedTLXY1  = point;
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
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                // The float lists are filled in place into the projector's existing arrays; no new
                // array is assigned to the property.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // Consumes the Projector end tag after all parameters have been read.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the Value of the current Parameter as an int, or 0 when its Name differs from
        /// the expected command; either way the reader moves to the next element.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value=0;
            // If the reader sits on anything other than a Parameter start tag, for example the
            // Projector end tag of a shorter file, this throws XmlException.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Names match case-insensitively, so "lamppower" equals LampPower; on a mismatch
                // the element is skipped rather than searched for.
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert uses invariant formats: "-12" gives -12, while non-integer text
                    // or a missing attribute throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are written empty, so one Read moves straight to the next
                // sibling or to the parent's end tag.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Same positional pattern for enums. Enum.Parse takes the name written by Enum.ToString,
        /// case-sensitive, or numeric text, and returns a boxed value of enumType. On a name
        /// mismatch the result stays the zero value.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value=Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    value = Enum.Parse(enumType,reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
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
        /// XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; on a name mismatch the result
        /// stays false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    value= XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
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
        /// Fills the caller's array rather than creating one. The array must hold at least Count
        /// entries, and entries past Count are left unchanged. For example, Count="3" reads Array0,
        /// Array1 and Array2 into values[0..2], and Count="0" changes nothing.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, Single[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(),StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count comes from the file, not from values.Length, so the loop is bounded by
                    // what was saved.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

                    for (int i = 0; i < count; i++)
                    {
                        // Each entry is parsed with invariant culture, so "0.5" is read the same
                        // way regardless of the machine's locale.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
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
        /// Writes one empty Parameter element; for example, LampPower 80 becomes Name="LampPower"
        /// Value="80", formatted with invariant culture.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();

        }

        /// <summary>
        /// XmlConvert writes lowercase "true" or "false", which ReadBoolParameter's
        /// XmlConvert.ToBoolean parses back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Enum-typed properties bind to this overload through boxing. ToString writes the member
        /// name, or the number when no name matches, and both forms parse back with Enum.Parse.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the whole array into one element; for example, {0.5, 1} gives Count="2"
        /// Array0="0.5" Array1="1", using invariant number formatting.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Single[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();

        }

    }
}
