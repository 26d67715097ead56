/*
 * Writes a projector's settings to an XML file and reads them back into a Projector. The file has
 * a Backup root holding one Projector element with model, serial, firmware and MAC attributes,
 * followed by one Parameter element per setting. SaveSettings and RestoreSettings each open the
 * file named at construction and hand off to WriteSettings and ReadSettings, which walk the same
 * fixed list of settings in the same order. Each setting is a self-closing Parameter whose Name
 * comes from its ProjectorCommand and which carries either a Value or a Count plus numbered Array
 * attributes. Reading is positional: each Read helper expects the reader on the next Parameter and
 * consumes it, so the read sequence must match the write sequence one for one, including the
 * lamp-count and 3D branches. Restoring happens only when the file's Mac attribute equals the
 * target projector's MAC.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
    /// <summary>
    /// Saves/Recalls projector backup files
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Variables

        /// <summary>
        /// Backup file name
        /// </summary>
        private String _fileName;

        #region Attribute Constants

        /// <summary>
        /// Written on the Projector element and compared with the target projector's MAC in
        /// ReadSettings; it is the only projector attribute this class reads back.
        /// </summary>
        private const String ATTRIBUTE_PROJ_MAC = "Mac";

        /// <summary>
        /// Model, serial and firmware attributes are written for the record only; nothing in this
        /// class reads them when restoring.
        /// </summary>
        private const String ATTRIBUTE_PROJ_MODEL = "Model";

        private const String ATTRIBUTE_PROJ_SERIAL = "Serial";

        private const String ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        /// <summary>
        /// Written on the Backup root together with FILE_VERSION; RestoreSettings neither reads nor
        /// checks it.
        /// </summary>
        private const String ATTRIBUTE_FILE_VERSION = "FileVersion";

        private const String ATTRIBUTE_PARAM_NAME = "Name";

        private const String ATTRIBUTE_PARAM_VALUE = "Value";

        /// <summary>
        /// Count holds the number of entries in an array parameter, and each entry goes in its own
        /// attribute named with the Array prefix plus its index, so a three-entry array becomes
        /// Array0, Array1 and Array2.
        /// </summary>
        private const String ATTRIBUTE_PARAM_COUNT = "Count";

        private const String ATTRIBUTE_PARAM_ARRAY = "Array";

        #endregion

        #region Element Constants

        /// <summary>
        /// Root backup element
        /// </summary>
        private const String ELEMENT_BACKUP = "Backup";

        /// <summary>
        /// Projector element
        /// </summary>
        private const String ELEMENT_PROJECTOR = "Projector";

        /// <summary>
        /// Parameter element
        /// </summary>
        private const String ELEMENT_PARAMETER = "Parameter";

        #endregion

        #region Misc Constants

        /// <summary>
        /// Current file version
        /// </summary>
        private const Int32 FILE_VERSION = 10;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the path without checking it; each SaveSettings or RestoreSettings call
        /// opens the file afresh, so a bad path fails only at that point.
        /// </summary>
        public ProjectorBackupFile(String fileName)
        {
            _fileName = fileName;
        }

        #endregion

        #region Write Methods

        /// <summary>
        /// Saves projector settings to a file
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // The writer creates the file or overwrites an existing one, and disposing it at the
            // end of the using block closes the file even if writing a setting throws.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Two-space indentation keeps the backup readable by hand; RestoreSettings tells
                // its reader to ignore that whitespace.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Imaging Co, All rights Reserved");
                writer.WriteStartElement(ProjectorBackupFile.ELEMENT_BACKUP);
                // The root carries the format version, but restoring never compares it.
                writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_FILE_VERSION, ProjectorBackupFile.FILE_VERSION.ToString());
                // WriteSettings adds the Projector element and all parameters inside the
                // still-open Backup element, which the next call closes.
                this.WriteSettings(writer, projector);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Recalls projector parameters from the file
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            // Disposal at the end of the using block releases the file even when parsing throws
            // partway, though any settings already assigned to the projector stay assigned.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                reader.XmlResolver = null;
                // Dropping whitespace nodes lets a single Read move straight from one Parameter
                // element to the next despite the indentation SaveSettings writes.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment so the reader lands on the
                // root element.
                reader.MoveToContent();
                // Throws XmlException unless the root is Backup, then moves on to the Projector
                // element that ReadSettings expects.
                reader.ReadStartElement(ProjectorBackupFile.ELEMENT_BACKUP);
                this.ReadSettings(reader, projector);
                // Consumes the closing Backup tag, which succeeds only if ReadSettings left the
                // reader exactly there.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes projector settings to the file
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // write projector info
            writer.WriteStartElement(ProjectorBackupFile.ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The MAC taken from Information here is the value ReadSettings later compares to
            // decide whether the file may be applied to a projector.
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // write global settings
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // The order of these calls is the file format, because ReadSettings reads back in
            // exactly this sequence, so adding, removing or moving a line here needs the same
            // change there. Each call picks a WriteParameter overload by the compile-time type of
            // its value: Int32 and Boolean go through XmlConvert, any enum goes through the Enum
            // overload, and Single arrays go through the array overload.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // Four-lamp projectors store their lamp mode under Lamp4Mode and others under
            // Lamp2Mode; ReadSettings makes the same choice, so the Name it expects matches the
            // one written.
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
            // The three 3D timing parameters appear in the file only for 3D projectors.
            // ReadSettings tests the same property, and if it answered differently at restore
            // time, every later parameter would be read against the wrong element.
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
            // Each corner Point is split into separate X and Y integer parameters, and
            // ReadSettings reassembles them into Points in the same UL, UR, LL, LR order.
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
            // The four reduced points are stored the same way, numbered 1 to 4 as top-left,
            // top-right, bottom-left and bottom-right, each as an X then a Y parameter.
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
            // These tables go through the array overload as a Count attribute plus one attribute
            // per entry; they are the last parameters, and restoring fills the existing arrays.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element; every Parameter is written with no content, so each is
            // self-closing and the Projector element holds nothing else.
            writer.WriteEndElement();
        }

        #endregion

        #region Read Methods

        /// <summary>
        /// Applies the file only when the reader sits on a Projector element whose Mac attribute
        /// equals projector.MAC. Each setting is assigned as soon as it is read, so an exception
        /// partway leaves the earlier settings already changed.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // read projector information
            if (reader.IsStartElement(ProjectorBackupFile.ELEMENT_PROJECTOR) && reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Moves off the Projector start element to its first Parameter child; the Mac
                // attribute was already read with GetAttribute while on the start element.
                reader.Read();

                // reat global settings
                projector.SystemConfig = (SystemConfig)this.ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Enum.Parse accepts either a member name or a numeric string, so the Input text
                // parses whether it was stored as a name or as an integer before being cast to
                // Int32.
                projector.Input = (Int32)this.ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)this.ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)this.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)this.ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)this.ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // Mirrors the lamp branch in WriteSettings and relies on LampCount reporting the
                // same value now as when the file was saved.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (Int32)this.ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (Int32)this.ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));

                }
                projector.LampPower = this.ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = this.ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = this.ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = this.ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Skipped for non-3D projectors exactly as in WriteSettings, keeping the reader
                // aligned with the elements that were written.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)this.ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = this.ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)this.ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }
                projector.Gamma = (Gamma)this.ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope)this.ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = this.ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = this.ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)this.ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
                projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)this.ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
                projector.PinBarrel = this.ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = this.ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a value type, so assigning the local to a property stores a copy and
                // the same local can be refilled for the next corner; it starts at Point.Empty,
                // which is (0, 0).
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
                // Reuses the same local for the four reduced points; both coordinates are
                // overwritten before each assignment, so nothing carries over from the previous
                // point.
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
                // These calls fill the arrays returned by the projector's properties in place;
                // nothing is assigned back to the projector here.
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                this.ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }

            // On the matching path the reader now sits on the Projector end tag, and this consumes
            // it so RestoreSettings can close the Backup element next.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads one Parameter element as an integer and always advances past it, returning 0 when
        /// its Name differs from the expected command.
        /// </summary>
        internal Int32 ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            Int32 value = 0;
            if (reader.IsStartElement(ProjectorBackupFile.ELEMENT_PARAMETER))
            {
                // The Name check ignores case and compares against the ProjectorCommand's enum
                // name, which is what WriteParameter stored.
                if (String.Compare(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses independently of culture, matching the text
                    // XmlConvert.ToString wrote, for example "-12"; non-numeric text throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_VALUE));
                }
                // The element is consumed whether or not the name matched, so a mismatch yields
                // the default without stalling the sequence.
                reader.Read();
            }
            else
            {
                // Any other node, such as the Projector end tag reached because the file holds
                // fewer parameters than expected, stops the restore with an XmlException.
                throw new XmlException("Invalid Parameter element");
            }
            return (value);
        }

        /// <summary>
        /// Follows the same pattern as ReadIntParameter, but returns a boxed member of enumType, or
        /// its zero value when the Name does not match.
        /// </summary>
        internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            Object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ProjectorBackupFile.ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The text comes from the Enum overload of WriteParameter; a name that
                    // enumType does not define makes Enum.Parse throw ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return (value);
        }

        /// <summary>
        /// Boolean counterpart of ReadIntParameter; a mismatched Name yields false.
        /// </summary>
        internal Boolean ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            Boolean value = false;
            if (reader.IsStartElement(ProjectorBackupFile.ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" or "0", which covers the
                    // "true" or "false" text that XmlConvert.ToString writes.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return (value);
        }

        /// <summary>
        /// Fills the caller's array from a Parameter written by the array overload of
        /// WriteParameter and returns nothing.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, Single[] values)
        {
            if (reader.IsStartElement(ProjectorBackupFile.ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The stored Count drives the loop, not values.Length. A smaller count leaves
                    // the trailing entries untouched, and a larger one throws
                    // IndexOutOfRangeException at the first index past the array's end.
                    Int32 count = XmlConvert.ToInt32(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_COUNT));
                    for (Int32 i = 0; i < count; i++)
                    {
                        // Entry i is read from the attribute named Array plus i, so with Count 2
                        // the loop reads Array0 and then Array1.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ProjectorBackupFile.ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        #endregion

        #region Write Methods

        /// <summary>
        /// Writes one self-closing Parameter element whose Name is the command's enum name and
        /// whose Value is the integer in culture-independent form.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Int32 value)
        {
            writer.WriteStartElement(ProjectorBackupFile.ELEMENT_PARAMETER);
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Boolean counterpart, written as "true" or "false".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Boolean value)
        {
            writer.WriteStartElement(ProjectorBackupFile.ELEMENT_PARAMETER);
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Any enum argument binds here through boxing. ToString gives the member name, or the
        /// number when the value matches no member, and Enum.Parse in ReadEnumParameter accepts
        /// both forms.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ProjectorBackupFile.ELEMENT_PARAMETER);
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Count followed by one attribute per entry; for values {0.5, 1} the element gets
        /// Count "2", Array0 "0.5" and Array1 "1".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Single[] values)
        {
            writer.WriteStartElement(ProjectorBackupFile.ELEMENT_PARAMETER);
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (Int32 i = 0; i < values.Length; i++)
            {
                // XmlConvert formats each Single independently of culture, so XmlConvert.ToSingle
                // reads it back whatever the machine's locale.
                writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
