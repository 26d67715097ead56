/*
 * Saves a projector's settings as an XML tree of Backup, then one Projector element, then a flat
 * list of Parameter elements, and reads that tree back onto a projector. SaveSettings opens the
 * file and root element and hands the writer to WriteSettings, which writes one Parameter per
 * setting through the WriteParameter overloads. RestoreSettings opens the same root and hands the
 * reader to ReadSettings, which pulls values back through the typed Read*Parameter helpers.
 * Reading goes strictly by position: each helper consumes the next Parameter element. The read
 * sequence must therefore list the same settings in the same order, with the same lamp-count and
 * 3D branches, as the write sequence. Restore assigns values only when the Mac attribute equals
 * the target projector's MAC.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using System.IO;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// This is a container for a Projector Backup File, it contains methods 
    /// to read and write backups
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Instance fields
        /// <summary>
        /// Path used for both saving and restoring; it is set once in the constructor and opened
        /// fresh on each call.
        /// </summary>
        private string _fileName;

        //
        // general element names
        //
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        /// <summary>
        /// Written on the Backup root as the decimal text of FILE_VERSION.
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        /// <summary>
        /// Name and Value sit on each Parameter element; Name holds the ProjectorCommand member
        /// name, which is matched ignoring case on read.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count and Array are used only for float arrays: Count holds the length, and Array is a
        /// prefix followed by the index, so the elements become attributes Array0, Array1 and so
        /// on.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        /// <summary>
        /// Nesting is Backup containing one Projector, which contains a flat sequence of Parameter
        /// elements.
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        //
        // file version
        //
        private const int FILE_VERSION = 10;
        #endregion

        /// <summary>
        /// Construct a backup file
        /// </summary>
        /// <param name="fileName">name of backup file</param>
        public ProjectorBackupFile(string fileName)
        {
            // No file is touched here; the file is opened only by SaveSettings or RestoreSettings.
            _fileName = fileName;
        }

        /// <summary>
        /// Save the configuration settings of the given projector.
        /// </summary>
        /// <param name="projector">Projector object</param>
        public void SaveSettings(Projector projector)
        {
            // The writer creates the file at _fileName, or overwrites an existing one, encoded as
            // UTF-8; using disposes it so the file is closed even if a property getter throws
            // during the write.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Indentation only changes layout; the reader discards whitespace, so it has no
                // effect on restore.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Vision Ltd, All rights Reserved");
                // Root element; ReadStartElement in RestoreSettings requires exactly this name.
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // WriteSettings opens and closes the Projector element itself, so the next
                // WriteEndElement closes Backup.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the configuration on the given projector from 
        /// a backup file. The backup file must have the same MacID
        /// as that of the projector - this is a prevents cross machine
        /// contamintaion, which would likely have disasterous consequences.
        /// </summary>
        /// <param name="projector">Projector object</param>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Prohibit makes the reader throw if the file contains a DOCTYPE declaration
                // instead of processing it.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // None drops whitespace nodes, so a Read() after a Parameter element lands
                // directly on the next element; each helper's single Read() per parameter depends
                // on this.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment so the reader sits on the root
                // element.
                reader.MoveToContent();

                // Throws XmlException unless the current element is Backup, then advances onto the
                // Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);

                ReadSettings(reader, projector);

                // Consumes the closing Backup tag; ReadSettings must have left the reader exactly
                // there.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the Projector element: identity attributes first, then every setting as a
        /// Parameter in a fixed order. That order and the two conditional branches define the
        /// layout that ReadSettings walks by position, so any setting added, removed or moved must
        /// be changed identically in both methods.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // Model, serial and firmware are written to the file, but ReadSettings never reads
            // them back; it compares only Mac.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // Mac is taken from Information.MAC here but compared against projector.MAC on
            // restore.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Each call picks a WriteParameter overload from the static type of the value: int,
            // bool, Enum or float[]. Enum-typed properties go to the Enum overload.
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is passed as an int, so it is stored as digits; ReadSettings parses it with
            // Enum.Parse over Input3D, which accepts numeric text.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The lamp mode is stored under Lamp4Mode or Lamp2Mode depending on LampCount. Restore
            // branches the same way, so the file lines up only with a projector whose LampCount
            // takes the same branch.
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
            // The three 3D parameters are written only for 3D projectors, so otherwise Gamma
            // follows BlueDmd directly. The reader skips the same three only when Is3DProjector is
            // false on the target.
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
            // Each point is stored as two separate integer parameters, X before Y.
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
            // The four reduced-blend points follow the same X-then-Y pattern, in the order
            // top-left, top-right, bottom-left, bottom-right.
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
            // The colour data arrays come last, written with Count and indexed Array attributes.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the Projector element written by WriteSettings and assigns each value to the
        /// projector in the same order. Each helper expects the next Parameter element and throws
        /// XmlException if the reader is on anything else. For example, it throws on the Projector
        /// end tag when the file holds fewer parameters than this sequence expects.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // IsStartElement first moves to content, then checks the element name.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // The Mac attribute must equal projector.MAC by ordinal, case-sensitive string
                // equality; when it differs, no setting is assigned.
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Moves from the Projector start tag onto its first Parameter element.
                    reader.Read();

                    // Properties are assigned as each value is read, so an exception part-way
                    // through leaves the earlier settings already applied to the projector.
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    // Parsing through Input3D accepts both the stored digits and a member name;
                    // the boxed result is cast back to int for the property.
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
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
                    projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                    projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                    // Point is a struct, so each assignment below copies corner, and reusing one
                    // local for every pair does not link the properties together.
                    Point corner = Point.Empty;
                    corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                    corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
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

                    // The arrays are filled in place: the projector's existing arrays receive the
                    // values, so each must be at least as long as the stored Count.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
            }
            // Consumes the Projector end tag, leaving the reader on the Backup end tag for
            // RestoreSettings.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the Value attribute of the current Parameter element as an int and advances past
        /// the element. If the Name attribute does not match the expected command (ignoring case),
        /// the element is still consumed and 0 is returned. The sequence therefore stays in step,
        /// but that setting gets 0.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses without regard to culture, so Value="-12" gives -12 on any
                    // machine; text outside the Int32 range throws OverflowException.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // One Read() is enough because Parameter elements are written empty, so the next
                // node is the following element.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Follows the same pattern as ReadIntParameter but converts the Value text with Enum.Parse
        /// into enumType and returns it boxed. Callers cast the result to the enum type, or to int
        /// for Input and LampMode.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // This Enum.Parse call is case-sensitive and accepts a member name, a
                    // comma-separated flag list or a number; an unknown name throws
                    // ArgumentException. Value="2" yields the enum value 2 even if no member
                    // defines it.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Follows the same pattern, returning false when the name does not match.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0, trimmed of whitespace,
                    // which covers the lowercase true and false that WriteParameter writes.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Copies float values from Array0 through Array(Count-1) into the caller's array instead
        /// of allocating a new one. Entries at or beyond Count keep their previous contents; for
        /// example, Count="2" overwrites only values[0] and values[1].
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // The attribute name is rebuilt as prefix plus index, e.g. Array3, the
                        // same way WriteParameter built it.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// Writes one empty Parameter element whose Name is the command's enum member name and
        /// whose Value is XmlConvert's culture-independent integer text, e.g. Name="LampPower"
        /// Value="80".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Bool values are written as lowercase true or false, which ReadBoolParameter accepts.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes an Enum through ToString(): this gives the member name, or digits if the value
        /// matches no member, or a comma list for combined flags. Enum.Parse accepts all three
        /// forms on read.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a float array as Count plus one attribute per element on a single element; for
        /// example, { 0.5, 1.25 } becomes Count="2" Array0="0.5" Array1="1.25". XmlConvert formats
        /// with the invariant culture, so '.' is always the decimal separator whatever the machine
        /// settings.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // The index text comes from i.ToString(), which matches the name
                // ReadArrayParameter rebuilds for the same index.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
    }
}
