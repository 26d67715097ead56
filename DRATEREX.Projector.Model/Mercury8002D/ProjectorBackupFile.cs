/*
 * Saves a projector's settings to an XML file and restores them later. SaveSettings writes a
 * Backup root holding one Projector element, and inside it one empty Parameter element per setting
 * in a fixed order. RestoreSettings checks the Projector element's Mac attribute against the
 * target projector, then reads the Parameter elements back by position. The Read*Parameter helpers
 * therefore have to be called in exactly the order that WriteSettings calls WriteParameter. That
 * order also depends on LampCount and Is3DProjector, so those must match between saving and
 * restoring. The class keeps no state beyond the file name.
 */
using System;
using System.Xml;
using System.Text;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8002D
{
    /// <summary>
    /// Class to read and write settings within and upsizing from a Backup file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Path used for every save or restore. The constructor only stores it, so the file is
        /// opened when SaveSettings or RestoreSettings runs, not when the object is created.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// Attribute names on the Projector element. Only Mac is read back; Model, Serial and
        /// FirmwareVersion are written but never checked on restore.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        /// <summary>
        /// Written on the Backup root by SaveSettings. RestoreSettings passes over it without
        /// reading it.
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        /// <summary>
        /// Name and Value go on every scalar Parameter element. Count plus Array0, Array1, ...
        /// carry float arrays. Renaming any of these stops files already saved from being read.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written into the FileVersion attribute as "10".
        /// </summary>
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Constructor for the backup file class, the file name provided can only
        /// be opened for write access when saving the settings
        /// </summary>
        /// <param name="fileName">File to write or read</param>
        public ProjectorBackupFile(string fileName)
        {
            // Only stores the path; no file access happens here.
            _fileName = fileName;
        }   

        /// <summary>
        /// Save all the backing-up able settings from the provided projector to file
        /// </summary>
        /// <param name="projector">Projector to save the settings from</param>
        public void SaveSettings(Projector projector)
        {
            // XmlTextWriter opened on a path creates the file, or overwrites it if it exists, and
            // writes UTF-8. The using block closes it even if WriteSettings throws, which can
            // leave a partial file behind.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indentation makes the file readable by hand. RestoreSettings drops the
                // whitespace this adds, so it does not affect reading.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();

                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Optics Ltd, All rights Reserved");

                // Root element that RestoreSettings requires via ReadStartElement; any other root
                // name makes restore throw.
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Writes the Projector element and all its Parameter children between the Backup
                // start and end tags.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore all the backed-up settings into the provided projector from file
        /// </summary>
        /// <param name="projector">Projector class to restore the settings into</param>
        public void RestoreSettings(Projector projector)
        {
            // The reader is disposed by the using block, which closes the file on success or on an
            // exception from a malformed or mismatched file.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver the reader does not fetch external resources such as DTDs or
                // entities named in the file.
                reader.XmlResolver = null;
                // Drops whitespace nodes, so each reader.Read() past a Parameter element lands
                // directly on the next element rather than on indentation text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the comment written by SaveSettings so the reader
                // sits on the Backup start tag.
                reader.MoveToContent();

                // Throws XmlException if the root is not Backup. Its FileVersion attribute is
                // passed over.
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the Backup end tag. This works only if ReadSettings has left the reader
                // just past the Projector end tag.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the Projector element with identity attributes and one Parameter per setting. The
        /// order of calls here is the file format: ReadSettings must read the same commands in the
        /// same sequence.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Opens the Projector element. It is closed at the end of this method, so every
            // parameter below becomes its child.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The MAC written here is what ReadSettings compares against the target projector
            // before restoring anything.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            WriteParameter(writer, ProjectorCommand.SystemConfig, (Enum)projector.SystemConfig);

            // Input is written through the int overload, as a number. ReadSettings reads it back
            // with Enum.Parse on Input3D, which also accepts a numeric string. For example, "2"
            // parses to the Input3D member with value 2, which is then cast back to int.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, (Enum)projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, (Enum)projector.Orientation);

            WriteParameter(writer, ProjectorCommand.FormatterPattern, (Enum)projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, (Enum)projector.TestPattern);

            // Which lamp-mode command is written depends on the live projector's lamp count. On
            // restore the same test picks which command name to expect, so the two projectors must
            // agree on LampCount.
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

            // The three 3D parameters appear in the file only for a 3D projector. A restore runs
            // the same test, so a file saved from a 3D unit and one saved from a non-3D unit hold
            // different numbers of parameters.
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
            // Each corner Point is split into separate X and Y parameters, since WriteParameter
            // has no Point overload. ReadSettings rebuilds the Points from pairs in the same
            // X-then-Y order.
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

            //edge blending params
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
            // The four reduced-area points are flattened to X1/Y1 through X4/Y4 the same way as
            // the geometry corners.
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

            // Float-array overload: each table becomes one Parameter with a Count attribute and
            // one ArrayN attribute per entry.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element opened at the start of this method.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the Projector element written by WriteSettings into the projector, but only when
        /// the file's Mac attribute equals projector.MAC. Each Read*Parameter call consumes exactly
        /// one Parameter element, so the sequence below mirrors WriteSettings line for line.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // IsStartElement first skips to content and then checks for a start tag named
            // Projector.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // The MAC string comparison is exact and case-sensitive, so the backup is applied
                // only to a projector whose MAC text matches the stored one.
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Steps past the Projector start tag onto its first Parameter child, which is
                    // where the read helpers expect to start.
                    reader.Read();

                    // Each assignment goes through the projector's property setter, in file order.
                    // The same settings are applied in the same sequence they were saved.
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                    // Must make the same choice as WriteSettings. Otherwise the helper checks the
                    // wrong name and, because the name test fails, returns the enum's zero value
                    // instead of the stored value.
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

                    // Reads the 3D block only when the target is a 3D projector, matching the
                    // condition used when writing.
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
                    projector.GeometryEngine = (Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(Warp.GeometryEngine));
                    projector.WarpSlot = (Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot));
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                    // Point is a struct, so each assignment to a projector property below copies
                    // the current X and Y. Reusing one local for all corners is therefore fine.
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

                    // The same Point local is reused for the four reduced-area points. Each
                    // assignment again copies the X and Y just read.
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

                    // Array parameters are copied into the projector's existing arrays in place,
                    // not assigned. The arrays returned by these properties must already be large
                    // enough for the stored Count.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
                else
                {
                    reader.Skip();
                    return;
                }
            }

            // In the matching case, the reader now sits on the Projector end tag after the last
            // Parameter, and this consumes it so RestoreSettings can read the Backup end tag.
            reader.ReadEndElement();
        }

        #region Read methods

        /// <summary>
        /// Reads one Parameter as an int and always advances past it. If the element's Name differs
        /// from the expected command, compared case-insensitively, the value is not parsed and 0 is
        /// returned.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;

            // Any node other than a Parameter start tag at this position is treated as a broken
            // file and raises XmlException.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses culture-invariantly. A missing or non-integer Value
                    // attribute throws here.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Moves past the empty Parameter element to the next one, whether or not the name
                // matched, so the position stays in step with the write order.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Returns a boxed enum of enumType, or its zero value when the Name does not match. Enum.Parse
        /// accepts either a member name, such as those written by the Enum overload of
        /// WriteParameter, or a numeric string, such as those written by the int overload.
        /// </summary>
        internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            Object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // not defined in enumType.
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
        /// Same positional pattern as ReadIntParameter. It returns false when the name does not
        /// match.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0". WriteParameter
                    // writes "true" or "false".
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
        /// Fills the caller's array from Array0 through Array(Count-1). Entries at or beyond Count
        /// keep their previous values, and a Count larger than values.Length throws
        /// IndexOutOfRangeException partway through the copy.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count comes from the file, not from values.Length. With Count="3", this
                    // reads Array0, Array1 and Array2 into values[0..2].
                    int valueCount = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int value = 0; value < valueCount; value++)
                    {
                        // Attribute names are built the same way as in the writer: "Array" plus
                        // the decimal index, for example "Array12".
                        values[value] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + value.ToString()));
                    }
                }

                // Advances past the Parameter element even when the name did not match, in which
                // case the array is left untouched.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        #endregion

        #region Write methods

        /// <summary>
        /// Every overload writes one empty Parameter element with a Name attribute taken from the
        /// command's enum name. The reader's case-insensitive check is done against that name.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats culture-invariantly, so a negative value such as -5 is written as
            // "-5" whatever the machine's locale.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Written as "true" or "false", which ReadBoolParameter reads back with
            // XmlConvert.ToBoolean.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name, which Enum.Parse can read back by name. A value
            // that is not a defined member is written as its number instead.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a whole float array as attributes of a single element. For a 3-entry array the
        /// result is Count="3" Array0=".." Array1=".." Array2="..".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int value = 0; value < values.Length; value++)
            {
                // XmlConvert.ToString formats each float culture-invariantly, so decimal points
                // are never written as commas, and ReadArrayParameter parses them with
                // XmlConvert.ToSingle.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + value.ToString(), XmlConvert.ToString(values[value]));
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
