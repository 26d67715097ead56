/*
 * Writes a projector's settings to an XML file and reads them back into the same Projector object.
 * SaveSettings and RestoreSettings open the file named at construction and hand the writer or
 * reader to WriteSettings or ReadSettings. Those two methods visit the same parameters in the same
 * fixed order, using typed WriteParameter overloads and matching Read*Parameter helpers. Reading
 * goes by position: each helper expects the reader to sit on the next Parameter element, checks
 * its Name, converts its Value and moves on one node, so the write and read sequences must stay in
 * step. Restore applies values only when the file's Mac attribute equals the target projector's
 * MAC.
 */
using DRATEREX.Projector.Warp;
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.TitanLED2D
{
    /// <summary>
    /// Holds nothing but a file path, and every save or restore opens, uses and closes its own
    /// writer or reader, so one instance can back up and restore the same file many times.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Path passed straight to XmlTextWriter and XmlTextReader. It is not checked here, so a
        /// bad path shows up as an exception from the open call.
        /// </summary>
        private string _fileName;    

        #region Constants

        // Backup file attributes
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// Model, Serial and FirmwareVersion are written for reference only; ReadSettings compares
        /// nothing but Mac.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        /// <summary>
        /// Each Parameter element carries Name, the ProjectorCommand member name, and then either
        /// Value for a scalar or Count plus indexed Array attributes for a float array.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// The element index is appended to this prefix, so element 2 of an array is stored in the
        /// attribute Array2.
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";


        // Backup file elements
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        // File version
        private const int FILE_VERSION = 10;

        #endregion


        #region Constructors

        /// <summary>
        /// Only stores the path; the file is not opened until SaveSettings or RestoreSettings runs.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            // Save the filename
            _fileName = fileName;

        }

        #endregion


        #region Save Settings

        /// <summary>
        /// Save the projector settings to backup file
        /// </summary>
        /// <param name="projector">projector to backup</param>
        public void SaveSettings(Projector projector)
        {
            // Open write
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Set writer formatting
                writer.Formatting = Formatting.Indented;
                // Two-space indentation keeps the file readable by hand; the reader drops this
                // whitespace again on restore.
                writer.Indentation = 2;

                // Get started
                writer.WriteStartDocument();
                // The comment and the XML declaration come before the root, and MoveToContent
                // skips both on restore.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Devices Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                // The root records FILE_VERSION as its FileVersion attribute; RestoreSettings
                // reads past it without checking it.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Save the settings
                WriteSettings(writer, projector);

                // Done
                writer.WriteEndElement();
                // WriteEndDocument closes any element still open, and Flush pushes the buffered
                // text to the file before the using block disposes the writer.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore projector parameters from back up
        /// </summary>
        /// <param name="projector">projector to restore</param>
        public void RestoreSettings(Projector projector)
        {
            // Open reader
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // A document type declaration in the file makes the reader throw an XmlException,
                // and with no resolver no external resource is fetched.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                // Drops the indentation whitespace that SaveSettings wrote, so after a Parameter
                // is consumed the next node is the following element or an end tag.
                reader.WhitespaceHandling = WhitespaceHandling.None;

                // Start file
                reader.MoveToContent();
                // MoveToContent skips the declaration and the leading comment. ReadStartElement
                // then requires the root to be named Backup, throwing an XmlException otherwise,
                // and moves onto the Projector element that ReadSettings expects.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Restore the settings
                ReadSettings(reader, projector);

                // Done
                reader.ReadEndElement();
            }
        }


        #endregion


        #region Settings Writers
        /// <summary>
        /// The calls and conditions here define the file layout. ReadSettings must read exactly the
        /// same parameters in the same order, so adding, removing or reordering a call here needs
        /// the matching change there.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // ModelID is stored as its ToString text.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // Mac comes from projector.Information.MAC, while ReadSettings compares the stored
            // value with projector.MAC.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // The compile-time type of each value picks the overload: enum properties are stored
            // by member name, int and bool properties as XmlConvert text, and float arrays with
            // the array overload.
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // Four-lamp units store Lamp4Mode and all others store Lamp2Mode. ReadSettings
            // branches on the restoring projector's LampCount the same way, so the expected Name
            // matches only when the lamp count agrees.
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
            // ReadSettings reads them under the same test, which keeps every later parameter
            // aligned.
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

            // Each corner is split into separate X and Y parameters. For example, Corner4UL at
            // (10, -5) gives Corner4ULX=10 and Corner4ULY=-5, and ReadSettings rebuilds the Point
            // from each pair.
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


            // The four reduced blend points are likewise stored as numbered X/Y pairs, 1 to 4, in
            // the order TL, TR, BL, BR.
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

            // The three colour tables are float arrays stored with Count and indexed attributes.
            // They come last, so the reader reaches the closing Projector tag right after them.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes only the Projector element; SaveSettings closes the Backup root.
            writer.WriteEndElement();
        }

        #endregion


        #region Settings Readers

        /// <summary>
        /// Applies a Projector element to the target projector in the exact order WriteSettings
        /// produced. The block runs only when the reader is on a Projector start element whose Mac
        /// equals projector.MAC; otherwise no property is assigned.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Projector element
            if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
                reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Steps from the Projector start tag onto its first child, the SystemConfig
                // Parameter element.
                reader.Read();

                // Read all settings
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Enum.Parse accepts either a member name or a numeric string such as "2", and the
                // parsed Input3D is cast to int for the Input property; LampMode below is handled
                // the same way.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // Uses the same LampCount test as WriteSettings, so the expected parameter is
                // Lamp4Mode or Lamp2Mode to match what was written.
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

                // Gamma and WarpSlot are parsed with Enum.Parse, like the other enums here.
                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // One Point local serves for all four corners. Point is a struct, so each property
                // assignment stores a copy, and the next X/Y pair overwrites only the local.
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
                // The simple edge blend widths come back as plain integers, in the same top,
                // bottom, left, right order they were written.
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

                // Rebuilds the four reduced blend points from their numbered X/Y pairs, reusing
                // the same Point local.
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

                // Segmentation is a bool and is followed by the four array layout integers, in the
                // order WriteSettings wrote them.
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

                // Blanking starts with its enable flag, followed by the four edge sizes.
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // The arrays are filled in place, so Tcgd1Data, Tcgd2Data and McgdData must
                // already hold at least Count elements. Entries beyond Count keep their previous
                // values.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // Consumes the closing Projector tag that follows the last Parameter; with whitespace
            // dropped, the reader is already on it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads the current Parameter element as an int. If its Name matches the expected command
        /// (ordinal, case-insensitive), the Value is converted. If it names another command, the
        /// result stays 0 but the element is still consumed. A node that is not a Parameter start
        /// element throws an XmlException.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int result = 0;

            // Parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // The comparison ignores case, so a Name of "lamppower" still matches LampPower.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToInt32 reads the culture-independent text that WriteParameter
                    // wrote, so "-12" parses to -12 under any locale; a non-numeric Value throws a
                    // FormatException.
                    result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are empty, so a single Read moves past the whole element to
                // the next sibling or the closing Projector tag.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }

        /// <summary>
        /// Same contract as ReadIntParameter, but returns a boxed value of enumType from
        /// Enum.Parse, or its zero value when the Name does not match.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object result = Enum.ToObject(enumType, 0);

            // Parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // This Enum.Parse overload is case-sensitive and throws an ArgumentException
                    // for a name that enumType does not define; digit strings are accepted as raw
                    // values.
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }

        /// <summary>
        /// Same contract as ReadIntParameter, returning false when the Name does not match.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool result = false;

            // Parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0". WriteParameter
                    // writes only "true" or "false".
                    result = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }

        /// <summary>
        /// Reads Count, then the indexed Array attributes, into the caller's array and returns
        /// nothing. For example, Count="3" reads Array0, Array1 and Array2 into values[0] to
        /// values[2]. On a Name mismatch the array is left unchanged, but the element is still
        /// consumed.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            int count;
            int i;

            // Parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    // Trusts Count from the file: a Count larger than values.Length runs the index
                    // past the end of the array.
                    for (i = 0; i < count; i++)
                    {
                        // Each element is parsed with culture-independent float rules, so "0.5"
                        // reads the same in every locale, and "INF" reads as infinity.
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

        #endregion


        #region Parameter Writers

        /// <summary>
        /// Every overload writes one empty Parameter element whose Name is the ProjectorCommand
        /// member name; the readers match that name case-insensitively.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes culture-independent text with no digit grouping, so -12 is written
            // as "-12".
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Writes lower-case "true" or "false", which XmlConvert.ToBoolean reads back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString writes the member name, and a value with no named member is written as
            // its number; Enum.Parse accepts both forms on restore.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Count and one attribute per element, so three values become Count="3" plus
        /// Array0, Array1 and Array2. An empty array writes Count="0" with no Array attributes,
        /// which ReadArrayParameter reads as no change.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            int i;

            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (i = 0; i < values.Length; i++)
            {
                // XmlConvert.ToString(float) uses an invariant form that round-trips, so 0.25 is
                // written as "0.25", and infinities become "INF" and "-INF".
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        #endregion

    }
}
