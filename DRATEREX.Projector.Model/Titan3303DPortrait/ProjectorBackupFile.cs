/*
 * Saves a projector's settings to an XML file as a flat, ordered run of Parameter elements, and
 * later replays that run onto a projector object. SaveSettings creates the file and writes a
 * Backup root carrying a format number. It then passes the writer to WriteSettings, which emits
 * one Projector element with identity attributes and one Parameter element per setting through the
 * WriteParameter overloads. RestoreSettings walks the same structure with a forward-only reader,
 * and ReadSettings applies values only when the Projector element's Mac attribute equals the
 * target's MAC. Reading is positional: each typed Read helper takes whichever Parameter element
 * comes next, so ReadSettings must call them in exactly the order WriteSettings wrote them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Text;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    // WARNING. THIS CLASS HAS DEPENDENCIES ON THE TITAN3303DPORTRAIT PROJECTOR
    // BE AWARE OF THIS IF PORTING TO OTHER PROJECTORS
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Path of the backup file, fixed at construction; every save overwrites it and every
        /// restore reads it.
        /// </summary>
        private string _fileName;

        // Tag names
        private const string ATTRIBUTE_PROJ_MAC             = "Mac";
        /// <summary>
        /// These identity attributes describe the projector that was saved; of the four,
        /// ReadSettings only reads back Mac, comparing it with the target's MAC.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL           = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL          = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE        = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION         = "FileVersion";
        /// <summary>
        /// Name holds the ProjectorCommand member name as text and Value holds its serialised
        /// value; the read helpers compare Name case-insensitively with the command they expect
        /// next.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME           = "Name";
        private const string ATTRIBUTE_PARAM_VALUE          = "Value";
        /// <summary>
        /// Arrays live as attributes on one Parameter element: Count gives the length and each
        /// entry is named Array followed by its index, for example Array0 and Array1.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT          = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY          = "Array";

        /// <summary>
        /// Backup is the root, Projector wraps all the settings, and each setting is one empty
        /// Parameter element holding only attributes.
        /// </summary>
        private const string ELEMENT_BACKUP                 = "Backup";
        private const string ELEMENT_PROJECTOR              = "Projector";
        private const string ELEMENT_PARAMETER              = "Parameter";

        // This should be incremented every time the backup file format changes
        private const int FILE_VERSION = 10;

        #region Public methods

        /// <summary>
        /// Create a new instance of the class using the specified backup file
        /// </summary>
        /// <param name="fileName"></param>
        public ProjectorBackupFile(string fileName)
        {
            // Nothing is opened here; the file is touched only when SaveSettings or
            // RestoreSettings runs.
            _fileName = fileName;
        }

        /// <summary>
        /// Saves projector settings to a file
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // Constructing the writer on a path creates or truncates the file, so an exception
            // part-way through leaves an incomplete backup behind; the using block still closes
            // the file in that case.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indented output puts each Parameter on its own line; RestoreSettings tells the
                // reader to drop whitespace, so this layout does not disturb the positional reads.
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 2;

                // Write the header comment
                writer.WriteStartDocument();
                // A fixed XML comment written ahead of the root element; MoveToContent in
                // RestoreSettings skips over it together with the XML declaration.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Visual Ltd, All rights Reserved");

                // Add the backup element
                writer.WriteStartElement(ELEMENT_BACKUP);
                // The format number goes on the root as decimal text, for example
                // FileVersion="10"; ReadStartElement in RestoreSettings passes over it with the
                // start tag.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Write the settings
                WriteSettings(writer, projector);

                // Close the backup element
                writer.WriteEndElement();
                // WriteEndDocument closes any element still open, so the document is complete
                // before the flush and the dispose at the end of the using block.
                writer.WriteEndDocument();

                // Flush it
                writer.Flush();
            }
        }

        /// <summary>
        /// Restores projector settings from a file
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            // The reader only moves forward, and every helper below advances it, so where one call
            // leaves the reader is exactly where the next call starts.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Dropping whitespace nodes means each Read lands on the next element or end tag
                // instead of on the indentation text between them.
                reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
                // With no resolver, the reader does not fetch external DTDs or entities that a
                // file might reference.
                reader.XmlResolver = null;

                // Move to the base element and skip it
                reader.MoveToContent();
                // MoveToContent skips the declaration and the header comment. ReadStartElement
                // then throws XmlException if the root is not Backup; otherwise it leaves the
                // reader on the Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Load the settings
                ReadSettings(reader, projector);

                // Read the backup end element
                reader.ReadEndElement();
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Write the settings to the XML file
        /// </summary>
        /// <param name="writer">The XML writer object to use</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Open the projector element, we only restore settings we wrote
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // Model, serial, firmware and MAC are written as text attributes on the Projector
            // element before any Parameter child, since attributes must precede child content.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // System config
            WriteParameter(writer, ProjectorCommand.SystemConfig, (System.Enum)projector.SystemConfig );

            // Input settings
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input );
            // Enum-typed settings are cast to System.Enum so the enum overload writes their member
            // name; Input just above is an int, so it goes through the int overload and is stored
            // as a number.
            WriteParameter(writer, ProjectorCommand.Gamut, (System.Enum)projector.GamutTable );
            WriteParameter(writer, ProjectorCommand.Orientation, (System.Enum)projector.Orientation );
            WriteParameter(writer, ProjectorCommand.FormatterPattern, (System.Enum)projector.FormatterPattern );
            WriteParameter(writer, ProjectorCommand.TestPattern, (System.Enum)projector.TestPattern );

            // Lamp mode
            if (projector.LampCount == 4)
            {
                // The lamp-mode command name depends on LampCount, and ReadSettings repeats the
                // same test on the target projector so that both sides expect the same parameter
                // name.
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }

            // Power settings
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower );
            // The three DMD flags are bools, so the bool overload stores them as the text true or
            // false.
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD );
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD );
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD );

            // These three parameters are written only for 3D projectors, so the number of elements
            // depends on Is3DProjector; ReadSettings branches on the same property, and both must
            // agree for the later reads to line up.
            if (projector.Is3DProjector)
            {
                // DMD config
                WriteParameter(writer, ProjectorCommand.DarkTime3D, (System.Enum)projector.DarkTime3D);
                // SynchOffset3D is a plain int and goes through the int overload, unlike its two
                // enum neighbours.
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, (System.Enum)projector.SynchPolarity3D);
            }

            // Picture settings
            WriteParameter(writer, ProjectorCommand.Gamma, (System.Enum)projector.Gamma );
            WriteParameter(writer, ProjectorCommand.SizePosScope, (System.Enum)projector.SizePositionScope );
            // Keystone values are ints written as invariant-culture decimal text, so a negative
            // correction is stored as, for example, Value="-12".
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone );
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone );

            // Warp settings
            WriteParameter(writer, ProjectorCommand.GeometryEngine, (System.Enum)projector.GeometryEngine );
            WriteParameter(writer, ProjectorCommand.WarpSlot, (System.Enum)projector.WarpSlot );
            // PinBarrel and Rotation are stored as ints through the int overload, not as enums.
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel );
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation );

            // Co-ordinates
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X );
            // Each corner Point is split into separate X and Y parameters in the order UL, UR, LL,
            // LR; ReadSettings rebuilds the points pairwise in the same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y );
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X );
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y );
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X );
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y );
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X );
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y );

            // Formatter settings
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq );
            // These input-formatter settings are all enums and are written by member name.
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, (System.Enum)projector.DigitalColorSpace );
            WriteParameter(writer, ProjectorCommand.DigitalRange, (System.Enum)projector.DigitalRange );
            WriteParameter(writer, ProjectorCommand.DviPort, (System.Enum)projector.DviPort );
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, (System.Enum)projector.ComponentColorSpace );
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, (System.Enum)projector.ComponentSyncType );
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, (System.Enum)projector.Stream3GSDI);

            // Edge blend
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT );
            // The blend widths, BLU levels and reduced-region corners in this group are all ints;
            // only EdgeBlendBlending, at the end of the group, is an enum.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB );
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL );
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR );
            // The four reduced-region points are flattened into X/Y pairs numbered 1 to 4, in the
            // order TL, TR, BL, BR.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y );
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, (System.Enum)projector.EdgeBlendBlending );
            
            // S-Curve settings
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower );

            // Array settings
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation );
            // Segmentation, just above, is a bool; the array height, width and offsets are ints.
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight );
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth );
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet );
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet );

            // PiP settings
            WriteParameter(writer, ProjectorCommand.PipInput, (System.Enum)projector.PipInput );
            // PiP input, mode, size and position are enums written by name; the horizontal and
            // vertical offsets below are ints.
            WriteParameter(writer, ProjectorCommand.PipMode, (System.Enum)projector.PipMode );
            WriteParameter(writer, ProjectorCommand.PipSize, (System.Enum)projector.PipSize );
            WriteParameter(writer, ProjectorCommand.PipPosition, (System.Enum)projector.PipPosition );
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition );
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition );
            WriteParameter(writer, ProjectorCommand.Latency, (System.Enum)projector.Latency );

            // Blanking settings
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking );
            // The blanking enable flag comes before the four margins, the same order ReadSettings
            // uses to restore them.
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT );
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB );
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL );
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR );

            // Formatter settings
            WriteParameter(writer, ProjectorCommand.VerticalMode, (System.Enum)projector.VerticalMode );

            // CGD data
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data );
            // The three CGD tables are float arrays and go through the array overload, which also
            // records each table's length; they are written last, after every scalar setting.
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data );
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData );

            // Close the projector element
            writer.WriteEndElement();
        }

        /// <summary>
        /// Read the settings from the XML file
        /// </summary>
        /// <param name="reader">The XML reader object to use</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // See if we're expecting a projector element
            if (reader.IsStartElement(ELEMENT_PROJECTOR) == true && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Skip past it
                reader.Read();

                // This point is reached only when the Projector element's Mac attribute equals
                // projector.MAC; the Read just before moved from the Projector start tag onto its
                // first Parameter child. From here on, each call must match WriteSettings one for
                // one, because an extra, missing or reordered call shifts every later read onto
                // the wrong element.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));

                // Input was written by the int overload as a number, for example Value="2".
                // Enum.Parse accepts numeric text, so it yields the Input3D with value 2, even
                // when that number has no named member, and the result is then cast to int.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // Same LampCount test as in WriteSettings, evaluated on the target projector, so
                // the expected name is Lamp4Mode or Lamp2Mode to match what was written.
                if (projector.LampCount == 4)
                {
                    // LampMode was stored as a number through the int overload; parsing it as
                    // Lamp4Mode accepts that numeric text, and the cast returns it to an int.
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }

                // XmlConvert.ToInt32 inside ReadIntParameter throws FormatException on non-numeric
                // text and OverflowException on values outside the int range.
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                // The DMD flags were written by the bool overload, so they must be read with
                // ReadBoolParameter; reading one as an int would fail on the text true.
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Must match the Is3DProjector branch in WriteSettings. If the saved projector and
                // the target differ on this flag, every read after this block is one group out of
                // step with the file.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    // SynchOffset3D was written as an int, so it is read with ReadIntParameter
                    // between the two enum reads.
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                // SizePosScope is parsed by member name; Enum.Parse is case-sensitive here, so the
                // stored text must match the member exactly.
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                // PinBarrel and Rotation were written with the int overload and come back as plain
                // ints.
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Co-ordinates
                Point point = Point.Empty;

                // One Point local is reused for every pair. Point is a struct, so each assignment
                // to a projector property copies the current X and Y, and later changes to point
                // do not affect corners already stored.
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

                // DviBoostEq was written with the bool overload, so it is read as a bool even
                // though the enum settings around it are parsed by name.
                projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                // Stream3GSDI closes the formatter group, in the same position it holds in
                // WriteSettings.
                projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

                // Edge-blend widths and BLU levels are all plain ints, restored in the exact order
                // WriteSettings emitted them.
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

                // The reduced-region points are rebuilt from the same X1/Y1 through X4/Y4 pairs
                // they were flattened into.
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

                // EdgeBlendBlending is the only enum in the edge-blend group and comes after all
                // of its int values.
                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
             
                projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);

                // Segmentation was written as a bool; the array size and offset values that follow
                // are ints.
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                // The PiP enums are parsed from member names, and the two position offsets read
                // after them are ints.
                projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

                // The blanking enable flag is a bool; the four margins after it are ints.
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

                // VerticalMode is the last scalar setting; only the three CGD arrays follow it.
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // ReadArrayParameter writes into the array returned by each CGD property and takes
                // no more values than that array's length.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);       
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);        
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);   
            }
            else
            {
                reader.Skip();
                return;
            }

            // Read the projector end element
            reader.ReadEndElement();
        }

        #endregion

        #region Internal helpers

        /// <summary>
        /// Reads an integer parameter from the XML file
        /// </summary>
        /// <param name="reader">The XML reader object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <returns></returns>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays 0 when the element's Name does not match the expected command, so a mismatched
            // element is skipped and the setting receives 0.
            int value = 0;

            // IsStartElement first calls MoveToContent, which skips comments and processing
            // instructions, then tests for a Parameter start tag; any other node, such as the
            // Projector end tag when the file holds fewer parameters than expected, falls through
            // to the throw.
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // Check the parameter name matches
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Read it in
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Skip past it
                reader.Read();
            }
            else
            {
                // Throwing ends the restore part-way through; settings assigned before this point
                // stay on the projector.
                throw new XmlException("Invalid Parameter element");
            }

            // Example: <Parameter Name="lamppower" Value="80" /> read for LampPower matches
            // because the name comparison is ordinal and case-insensitive, so 80 is returned and
            // the reader moves on to the next element.
            return value;
        }

        /// <summary>
        /// Reads an enum parameter from the XML file
        /// </summary>
        /// <param name="reader">The XML reader object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <param name="enumType">The enum type to return</param>
        /// <returns></returns>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the enum's zero value when the Name attribute does not match the expected command.
            object value = Enum.ToObject(enumType, 0);

            // Same element check as ReadIntParameter; each Parameter element is written empty, so
            // the single Read after the check moves to the next element.
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // Check the parameter name matches
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Read it in
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Skip past it
                reader.Read();
            }
            else
            {
                // Any node that is not a Parameter start tag stops the restore here with
                // XmlException.
                throw new XmlException("Invalid Parameter element");
            }

            // Enum.Parse takes either a member name, as written by the enum overload, or numeric
            // text, as written for Input and LampMode; an unknown name throws ArgumentException.
            return value;
        }

        /// <summary>
        /// Reads an bool parameter from the XML file
        /// </summary>
        /// <param name="reader">The XML reader object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <returns></returns>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // False is also the result when the element's Name does not match.
            bool value = false;

            // Uses the same positional check as the other helpers: only a Parameter start tag is
            // accepted, and exactly one element is consumed.
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // Check the parameter name matches
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Read it in
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Skip past it
                reader.Read();
            }
            else
            {
                // A missing Parameter element here ends the restore with XmlException.
                throw new XmlException("Invalid Parameter element");
            }

            // XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws FormatException on
            // other text, including capitalised True.
            return value;
        }

        /// <summary>
        /// Reads an array parameter from the XML file
        /// </summary>
        /// <param name="reader">The XML reader object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <param name="values">The array of values to fill in</param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // Reads only as many entries as both Count and values.Length allow. With Count="3" and
            // a 2-element array, Array0 and Array1 fill values[0] and values[1] and Array2 is
            // ignored; with Count="1", values[1] keeps its previous content. A mismatched Name
            // leaves the array untouched.
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // Check the parameter name matches
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Read in the number of elements
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    // Stop at the end of the array if more elements are supplied
                    for (int i = 0; i < count && i < values.Length; i++)
                    {
                        // Read in the value
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                // Skip past it
                reader.Read();
            }
            else
            {
                // As with the scalar helpers, a node other than a Parameter start tag aborts the
                // restore.
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Writes an integer parameter to the XML file
        /// </summary>
        /// <param name="writer">The XML writer object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <param name="value">The value to write to the file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Writes an empty element such as <Parameter Name="LampPower" Value="80" />; Name is
            // the command's enum member name, which the read helpers compare against.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats with the invariant culture, so the text reads back the same
            // whatever the machine's regional settings.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes a boolean parameter to the XML file
        /// </summary>
        /// <param name="writer">The XML writer object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <param name="value">The value to write to the file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes the lower-case text true or false, the only letter case
            // XmlConvert.ToBoolean reads back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes an enum parameter to the XML file
        /// </summary>
        /// <param name="writer">The XML writer object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <param name="value">The value to write to the file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, System.Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name when the value is defined and the number
            // otherwise; Enum.Parse accepts both forms on restore.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes an array parameter to the XML file
        /// </summary>
        /// <param name="writer">The XML writer object to use</param>
        /// <param name="parameter">The parameter to which the value relates</param>
        /// <param name="values">The array to write to the file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count records the full length so the reader knows how many ArrayN attributes to look
            // for. For example, {0.5, 1.25} becomes Count="2" Array0="0.5" Array1="1.25".
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // Entries are attributes on the same element rather than child elements, so the
                // whole table stays one empty element that the reader passes with a single Read.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
