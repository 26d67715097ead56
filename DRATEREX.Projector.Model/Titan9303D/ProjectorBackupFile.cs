/*
 * Saves a projector's current settings as an XML document and later replays them onto a projector
 * from the same file. SaveSettings opens the file and writes a Backup root carrying a file
 * version. WriteSettings then adds one Projector element holding identity attributes, and inside
 * it one Parameter element per setting, each produced by a WriteParameter overload for int, bool,
 * enum or float-array values. RestoreSettings opens the same file, and ReadSettings walks the
 * Parameter elements strictly in the order WriteSettings wrote them, using the matching Read
 * helper to pull each value and assign it back to the projector. Restoring happens only when the
 * stored Mac attribute equals the projector's MAC, and both sides must take the same lamp-count
 * and 3D branches or the element sequence falls out of step.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan9303D
{
    using System;
    using System.Xml;
    using DRATEREX.Projector.Warp;

    /// <summary>
    ///  A Backup File class that acts as an intermediary for loading and saving projector settings in an xml file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        ///  Construct a Project Backup File
        /// </summary>
        /// <param name="fileName">File name to load and save Backup from</param>
        public ProjectorBackupFile(string fileName)
        {
            // Only the path is stored; no file is opened until SaveSettings or RestoreSettings
            // runs, so one instance can save and later restore from the same file.
            _fileName = fileName;
        }

        /// <summary>
        ///  Write the parameters of the supplied projector into the backup file
        /// </summary>
        /// <param name="projector">Projector</param>
        public void SaveSettings(Projector projector)
        {
            // XmlTextWriter given a path creates the file, or overwrites an existing one, encoded
            // as UTF-8; the using block closes the file even when writing fails partway.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Indented output with two spaces per level puts each Parameter element on its own
                // line; RestoreSettings drops this whitespace again when reading.
                writer.Formatting  = Formatting.Indented;
                writer.Indentation = 2;

                // WriteStartDocument emits the XML declaration; it and the comment that follows
                // sit before the root, which RestoreSettings skips with MoveToContent.
                writer.WriteStartDocument();
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Corp, All rights Reserved");
                writer.WriteStartElement(ProjectorBackupFile.ELEMENT_BACKUP);
                // The version number is stored as an attribute of the root, here FileVersion="10";
                // RestoreSettings moves past it without inspecting it.
                writer.WriteAttributeString(ProjectorBackupFile.ATTRIBUTE_FILE_VERSION, ProjectorBackupFile.FILE_VERSION.ToString());
                {
                    // All projector content goes inside the single Backup root, so the file holds
                    // exactly one Projector element.
                    WriteSettings(writer, projector);
                }
                writer.WriteEndElement(); // ELEMENT_BACKUP
                writer.WriteEndDocument();

                // Flush pushes buffered text to the file before the using block disposes the
                // writer.
                writer.Flush();
            }
        }

        /// <summary>
        ///  Load the params from the backup file and write them back to the supplied projector
        /// </summary>
        /// <param name="projector">Projector</param>
        public void RestoreSettings(Projector projector)
        {
            // A missing file or malformed XML surfaces as an exception from this method, and
            // because ReadSettings assigns properties as it goes, the projector may already have
            // received some of the settings by then.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver, the reader does not fetch external DTDs or entities named in
                // the file.
                reader.XmlResolver = null;
                // Dropping whitespace nodes means each reader.Read in the helpers lands directly
                // on the next Parameter element or the closing tag rather than on indentation
                // text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // MoveToContent skips the XML declaration and the leading comment so the reader
                // sits on the root element.
                reader.MoveToContent();

                // ReadStartElement throws XmlException when the root is not named Backup, then
                // advances to the first child, where ReadSettings expects the Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);
                {
                    ReadSettings(reader, projector);
                }
                // Consumes the closing Backup tag; nothing after it is read.
                reader.ReadEndElement(/* ELEMENT_BACKUP */);
            }
        }

        #region Save Parameters

        /// <summary>
        ///  Write the parameters of the supplied projector into the backup file
        /// </summary>
        /// <param name="projector">Projector</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // The Projector element carries the identity of the unit, and its Mac attribute is the
            // value ReadSettings compares before restoring anything.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // From here on, the order of WriteParameter calls is the file format. ReadSettings
            // reads the same parameters in the same order and matches them by position, checking
            // only that each Name attribute agrees.
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);

            // image
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // lamps
            if (projector.LampCount == 4)
            {
                // Which lamp-mode command is written depends on LampCount. ReadSettings takes the
                // same branch on the target projector, so that projector must report the same
                // LampCount for the names to line up.
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                // LampMode is an int, so the int overload writes its plain number; on restore
                // Enum.Parse accepts that numeric text, e.g. "2" becomes the Lamp2Mode member with
                // value 2 and is cast back to 2.
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // 3d
            if (projector.Is3DProjector)
            {
                // These three parameters exist only for 3D units. Restoring onto a projector whose
                // Is3DProjector differs would leave every later read one to three elements out of
                // position.
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            // Gamma
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            // Warp
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);

            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Each corner point is stored as two separate int parameters, X then Y; ReadSettings
            // rebuilds the Point from the pair in the same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);

            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);

            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);

            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // link
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);

            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);

            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // blend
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

            // The four EdgeBlendBluReduced points follow the same X/Y split, numbered 1 to 4 for
            // TL, TR, BL and BR.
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

            // PIP
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            // Link
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            // Blanking
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // Arrays
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // The float tables use the array overload, which writes a Count attribute plus one
            // attribute per element, so each table is a single Parameter element however long it
            // is.
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; every Parameter element before it is self-closing, so this end tag
            // follows the last table directly.
            writer.WriteEndElement();   // ELEMENT_PROJECTOR
        }

        #endregion  // Save Parameters

        #region Restore Parameters

        /// <summary>
        ///  Load the params from the backup file and write them back to the supplied projector
        /// </summary>
        /// <param name="projector">Projector</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // When the first child is not Projector or its Mac attribute differs from
            // projector.MAC, no property is assigned. The string comparison is ordinal and
            // case-sensitive.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Read steps off the Projector start tag onto its first Parameter child; the
                // identity attributes are not needed again.
                reader.Read();

                // Each assignment consumes exactly one Parameter element, so this sequence must
                // mirror WriteSettings call for call. When a name does not match, the helper still
                // consumes the element but returns its default (0, false or the enum's zero value)
                // instead of the stored value.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));

                // image
                projector.Input              = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable         = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation        = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern   = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern        = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // lamps
                if (projector.LampCount == 4)
                {
                    // LampMode is held as an int, so the parsed enum is cast back to int; the
                    // numeric text written on save parses to the member with that value.
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD    = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD  = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD   = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                if (projector.Is3DProjector)
                {
                    // 3d
                    projector.DarkTime3D      = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D   = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                // Gamma
                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));

                // Warp
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone      = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone      = ReadIntParameter(reader, ProjectorCommand.VKeyStone);

                projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot       = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                projector.PinBarrel      = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation       = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // We must read the 4-corner values into a point since we are not allowed direct access to the X/Y values
                System.Drawing.Point point = System.Drawing.Point.Empty;

                // Point is a value type, so assigning it to Corner4UL copies the pair; reusing the
                // same local for the next corner leaves the corner already set unchanged.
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

                // link
                projector.DviBoostEq        = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange      = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort           = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));

                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType   = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));

                projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

                // blend
                projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

                projector.EdgeBlendBluT  = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                projector.EdgeBlendBluB  = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);

                projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                projector.EdgeBlendBluMiddleL   = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR   = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);

                // The reduced blend points reuse the same local; each pair is read X first, then
                // Y, matching the write order.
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

                projector.ScurvePower  = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);

                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth  = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);

                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

                // PIP
                projector.PipInput     = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode      = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize      = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition  = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);

                // Link
                projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

                // Blanking
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);

                projector.BlankingT  = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB  = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL  = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR  = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode  = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // Arrays
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                // ReadArrayParameter fills the projector's existing arrays in place rather than
                // assigning new ones, so those arrays must already exist and be at least as long
                // as the stored Count.
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // Consumes the closing Projector tag after the last table.
            reader.ReadEndElement(/* ELEMENT_PROJECTOR */);
        }

        #endregion  // Restore Parameters

        /// <summary>
        /// Reads one Parameter element as an int. The name check ignores case; when it fails, the
        /// element is still consumed and 0 is returned.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses independently of culture, matching the XmlConvert.ToString
                    // used on save; a missing or non-numeric Value attribute throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are written empty, so a single Read moves past the whole
                // element onto the next sibling or the enclosing end tag.
                reader.Read();
            }
            else
            {
                // Anything other than a Parameter start element here, such as the Projector end
                // tag arriving early, means the file holds fewer entries than the reader expects.
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Reads one Parameter element and converts its Value text to enumType with Enum.Parse,
        /// which accepts both member names and numeric strings; the caller casts the boxed result.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the enum's zero value when the Name attribute does not match this parameter.
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // This Enum.Parse call is case-sensitive and throws ArgumentException for a
                    // name that is not a member of enumType.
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
        /// Reads one Parameter element as a bool, returning false when the name does not match.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", which covers the
                    // lowercase text XmlConvert.ToString(bool) wrote.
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
        /// Copies a stored float table into the caller's array in place and returns nothing. The
        /// stored Count decides how many entries are overwritten, so entries beyond Count keep
        /// their current values.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count comes from the file; if it exceeds values.Length, the loop throws
                    // IndexOutOfRangeException partway through, after the earlier entries were
                    // already overwritten.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Entry i is read from an attribute named Array followed by the index,
                        // e.g. Array0 and Array1, matching the names WriteParameter builds.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY+i));
                    }
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        #region Write Parameters for Save

        /// <summary>
        /// Writes an int as a self-closing Parameter element, with Name set to the command's enum
        /// name and Value in invariant form, e.g. Name="LampPower" Value="250".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes lowercase "true" or "false".
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum values are written with ToString, which gives the member name, a comma-separated
        /// list for combined flags, or the number when the value matches no member; Enum.Parse on
        /// restore accepts each of these forms.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// An array becomes one element with a Count attribute and one attribute per entry; a
        /// three-entry array yields Count="3", Array0, Array1 and Array2.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count is written before the entries so the reader knows how many ArrayN attributes
            // to look up.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert.ToString(float) uses invariant formatting and writes NaN and
                // infinities as "NaN", "INF" and "-INF", which XmlConvert.ToSingle reads back.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i, XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        #endregion  // Write Parameters


        #region Private

        // attributes
        private const string ATTRIBUTE_PROJ_MAC      = "Mac";
        /// <summary>
        /// Model, serial and firmware are written for reference only; nothing in the restore path
        /// reads them.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL    = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL   = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        /// <summary>
        /// Name and Value are the two attributes of every scalar Parameter element, while Count and
        /// the Array attributes take the place of Value for float tables.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME  = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Used as a prefix: the entry index is appended to form Array0, Array1 and so on.
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        // elements
        private const string ELEMENT_BACKUP    = "Backup";
        /// <summary>
        /// Projector sits directly inside Backup and in turn holds every Parameter element.
        /// </summary>
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        // version
        private const int FILE_VERSION = 10;

        // filename
        private string _fileName;
       
        #endregion

    }
}
