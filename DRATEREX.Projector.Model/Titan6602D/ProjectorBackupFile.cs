/*
 * Saves a projector's expert settings to an XML file and later applies them back onto a projector
 * object, using the forward-only XmlTextWriter and XmlTextReader. SaveSettings opens the file
 * given at construction and writes a Backup root holding one Projector element, and WriteSettings
 * emits one Parameter element per setting through the typed WriteParameter overloads.
 * RestoreSettings walks the same structure, and ReadSettings pulls each Parameter back through the
 * matching Read helper in exactly the order it was written. That order matters because every
 * helper consumes whatever element is current, and keeps its value only when the element's Name
 * attribute matches the expected command. Parameters are applied only when the file's Mac
 * attribute equals the target projector's MAC, and any change to the write sequence must be
 * mirrored in the read sequence.
 */
using System;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6602D
{
    /// <summary>
    /// Class that handles the expert settings backup
    /// Note: This uses the native XML library methods as there were issues using the Linq to XML methods
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Private properties

        /// <summary>
        /// Path given at construction. SaveSettings creates or overwrites this file and
        /// RestoreSettings opens it for reading, so one instance can save a backup and later
        /// restore that same backup.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// Backup file element attribute identifier - Projector Mac Address
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC      = "Mac";

        /// <summary>
        /// Backup file element attribute identifier - Projector Model ID
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL    = "Model";

        /// <summary>
        /// Backup file element attribute identifier - Projector Serial Number
        /// </summary>
        private const string ATTRIBUTE_PROJ_SERIAL   = "Serial";

        /// <summary>
        /// Backup file element attribute identifier - Projector Firmware Version
        /// </summary>
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        /// <summary>
        /// Backup file element attribute identifier - Backup file version
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION  = "FileVersion";


        /// <summary>
        /// Backup file element attribute identifier - Name
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME    = "Name";

        /// <summary>
        /// Backup file element attribute identifier - Value
        /// </summary>
        private const string ATTRIBUTE_PARAM_VALUE   = "Value";

        /// <summary>
        /// Backup file element attribute identifier - Number of elements contained in the array
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";

        /// <summary>
        /// Backup file element attribute identifier - Array element
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        /// <summary>
        /// Backup file element type - Backup file
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";

        /// <summary>
        /// Backup file element type - Projector
        /// </summary>
        private const string ELEMENT_PROJECTOR = "Projector";

        /// <summary>
        /// Backup file element type - Parameter
        /// </summary>
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Supported backup file version
        /// </summary>
        private const int FILE_VERSION = 10;

        #endregion


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectorBackupFile" /> class.
        /// </summary>
        /// <param name="fileName">The path to the file location</param>
        public ProjectorBackupFile(string fileName) 
        {
            // The path is not checked here; a bad path only fails later, when SaveSettings or
            // RestoreSettings opens the file.
            _fileName = fileName;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="projector">An instance of a Projector object</param>
        public void SaveSettings(Projector projector)
        {
            // Start writing the XML document
            using (XmlTextWriter xmlWriter = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Set the formatting and identation of the file
                xmlWriter.Formatting = Formatting.Indented;
                // Indenting two spaces per level puts each Parameter element on its own line.
                // Restore copes with the added whitespace because RestoreSettings sets
                // WhitespaceHandling to None before reading.
                xmlWriter.Indentation = 2;

                // Write start of document and comment
                xmlWriter.WriteStartDocument();
                // On restore, MoveToContent skips this comment node together with the XML
                // declaration, so its wording has no effect on reading the file back.
                xmlWriter.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Imaging Ltd, All rights Reserved");

                // Write backup element 
                xmlWriter.WriteStartElement(ELEMENT_BACKUP);

                // Add file version attribute
                xmlWriter.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Write projector settings
                WriteSettings(xmlWriter, projector);

                // Finish off
                xmlWriter.WriteEndElement();
                // Completes the document after the Backup root has been closed. The file is
                // released when the using block disposes the writer.
                xmlWriter.WriteEndDocument();
                // Pushes any buffered output to the file before the writer is disposed.
                xmlWriter.Flush();
            }
        }

        /// <summary>
        /// Restores the settings.
        /// </summary>
        /// <param name="projector">The projector.</param>
        public void RestoreSettings(Projector projector)
        {
            // Start reading the XML document
            using (XmlTextReader xmlReader = new XmlTextReader(_fileName))
            {
                // Do not resolve external entities
                xmlReader.XmlResolver = null;

                // Ignore whitespace and move to the content
                xmlReader.WhitespaceHandling = WhitespaceHandling.None;
                // MoveToContent steps over the declaration and the leading comment, so
                // ReadStartElement lands on the root. ReadStartElement throws an XmlException if
                // the root is not named Backup, and otherwise advances to the Projector element
                // that ReadSettings expects.
                xmlReader.MoveToContent();

                // Read the backup element start tag
                xmlReader.ReadStartElement(ELEMENT_BACKUP);

                // Read settings
                ReadSettings(xmlReader, projector);

                // Read the closing backup element tag
                xmlReader.ReadEndElement();
            }
        }

        #endregion


        #region XML Write methods

        /// <summary>
        /// Writes the projector settings
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="projector">An instance of a projector object</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Write the element start tag
            writer.WriteStartElement(ELEMENT_PROJECTOR);

            // Add element attributes
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL,    projector.Information.ModelID.ToString());
            // Model is written as the ModelID's ToString text and Serial as the raw serial string.
            // ReadSettings reads neither of these, nor FirmwareVersion, so changing them alters
            // only what the file records.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL,   projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The value comes from projector.Information.MAC, while ReadSettings compares against
            // projector.MAC. A restore onto the same projector therefore proceeds only if those
            // two properties hold the same string, and that comparison is exact and
            // case-sensitive.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC,      projector.Information.MAC);

            // Write the parameters

            #region Set up

            WriteParameter(writer, ProjectorCommand.SystemConfig,                 (Enum)  projector.SystemConfig);
            // Input is held as an int, so the int overload writes its number, for example
            // Value="2". ReadSettings parses that back through the Input3D enum type, which works
            // because Enum.Parse accepts a numeric string.
            WriteParameter( writer, ProjectorCommand.Input3D,                       projector.Input);
            // The enum overload stores the member's name. On restore, Enum.Parse turns that name
            // back into the value, and a value with no named member is written as its number and
            // parses back to the same number.
            WriteParameter(writer, ProjectorCommand.Gamut,                        (Enum)  projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation,                  (Enum)  projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern,             (Enum)  projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern,                  (Enum)  projector.TestPattern);

            //SURF660DL specific
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else 
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);

            // The lamp mode above is written under Lamp4Mode only when LampCount is 4, and under
            // Lamp2Mode otherwise. ReadSettings repeats the same test on the target projector, so
            // both sides emit and expect the same element name. LampPower itself is a plain int.
            WriteParameter(writer, ProjectorCommand.LampPower,                      projector.LampPower);
            // The three DMD flags use the bool overload, which XmlConvert writes as "true" or
            // "false".
            WriteParameter(writer, ProjectorCommand.RedDmd,                         projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd,                       projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd,                        projector.BlueDMD);

            // These three elements exist only for 3D projectors. ReadSettings applies the same
            // Is3DProjector test, and because the Read helpers are positional, the test must give
            // the same answer at save and at restore, or every later parameter is read against the
            // wrong element.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D,               (Enum)projector.DarkTime3D);
                // SynchOffset3D is an int, unlike its two enum neighbours, so it goes through the
                // int overload.
                WriteParameter(writer, ProjectorCommand.SynchOffset3D,                projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D,          (Enum)projector.SynchPolarity3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma,                        (Enum)  projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope,                 (Enum)  projector.SizePositionScope);
            // Keystone values are ints written through XmlConvert, so negative corrections keep
            // their minus sign and no locale formatting applies.
            WriteParameter(writer, ProjectorCommand.HKeyStone,                            projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone,                            projector.VertKeystone);

            #endregion


            #region Warping

            // In the warping group, the geometry engine and warp slot are written by enum name;
            // the remaining values are ints.
            WriteParameter( writer, ProjectorCommand.GeometryEngine,                (Enum)projector.GeometryEngine);
            WriteParameter( writer, ProjectorCommand.WarpSlot,                      (Enum)projector.WarpSlot);
            WriteParameter( writer, ProjectorCommand.PinBarrel,                           projector.PinBarrel);
            WriteParameter( writer, ProjectorCommand.Rotation,                            projector.Rotation);
            // Each corner Point is split into separate X and Y parameters, X first. ReadSettings
            // reads them in the same X-then-Y order and rebuilds the Point from the pair.
            WriteParameter( writer, ProjectorCommand.Corner4ULX,                          projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY,                           projector.Corner4UL.Y);
            WriteParameter( writer, ProjectorCommand.Corner4URX,                          projector.Corner4UR.X);
            WriteParameter( writer, ProjectorCommand.Corner4URY,                          projector.Corner4UR.Y);
            WriteParameter( writer, ProjectorCommand.Corner4LLX,                          projector.Corner4LL.X);
            WriteParameter( writer, ProjectorCommand.Corner4LLY,                          projector.Corner4LL.Y);
            WriteParameter( writer, ProjectorCommand.Corner4LRX,                          projector.Corner4LR.X);
            WriteParameter( writer, ProjectorCommand.Corner4LRY,                          projector.Corner4LR.Y);

            #endregion


            #region Input Format

            // DviBoostEq is a bool; the rest of the input-format group are enums written by member
            // name.
            WriteParameter( writer, ProjectorCommand.DviBoostEq,                          projector.DviBoostEq);
            WriteParameter( writer, ProjectorCommand.DigitalColorSpace,             (Enum)projector.DigitalColorSpace);
            WriteParameter( writer, ProjectorCommand.DigitalRange,                  (Enum)projector.DigitalRange);
            WriteParameter( writer, ProjectorCommand.DviPort,                       (Enum)projector.DviPort);
            WriteParameter( writer, ProjectorCommand.ComponentColorSpace,           (Enum)projector.ComponentColorSpace);
            WriteParameter( writer, ProjectorCommand.ComponentSyncType,             (Enum)projector.ComponentSyncType);
            WriteParameter( writer, ProjectorCommand.Stream3GSDI,                   (Enum)projector.Stream3GSDI);

            #endregion


            #region Edge Blend and Blanking

            // The four basic edge-blend widths are ints, written in top, bottom, left, right
            // order, which ReadSettings follows.
            WriteParameter( writer, ProjectorCommand.EdgeBlendTop,                        projector.EdgeBlendT);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBottom,                     projector.EdgeBlendB);
            WriteParameter( writer, ProjectorCommand.EdgeBlendLeft,                       projector.EdgeBlendL);
            WriteParameter( writer, ProjectorCommand.EdgeBlendRight,                      projector.EdgeBlendR);

            // The BLU values come as seven named ints, then four reduced-region points split into
            // X/Y pairs numbered 1 to 4. By their property names, those four points are top-left,
            // top-right, bottom-left and bottom-right.
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUTop,                     projector.EdgeBlendBluT);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUTopLeft,                 projector.EdgeBlendBluTL);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUTopRight,                projector.EdgeBlendBluTR);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUBottom,                  projector.EdgeBlendBluB);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUBottomLeft,              projector.EdgeBlendBluBL);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUBottomRight,             projector.EdgeBlendBluBR);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUUnBlended,               projector.EdgeBlendBluUnblended);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUMiddleLeft,              projector.EdgeBlendBluMiddleL);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUMiddleRight,             projector.EdgeBlendBluMiddleR);
            // Each numbered pair carries one reduced point, with X written before Y, as with the
            // warp corners.
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUX1,                      projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUY1,                      projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUX2,                      projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUY2,                      projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUX3,                      projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUY3,                      projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUX4,                      projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter( writer, ProjectorCommand.EdgeBlendBLUY4,                      projector.EdgeBlendBluReducedBRXY4.Y);
            // EdgeBlendBlending is an enum; ScurvePower after it is an int.
            WriteParameter( writer, ProjectorCommand.EdgeBlendBlending,             (Enum)projector.EdgeBlendBlending);

            WriteParameter( writer, ProjectorCommand.SCurvePower,                         projector.ScurvePower);

            // Segmentation is a bool; the four array values after it are ints.
            WriteParameter( writer, ProjectorCommand.Segmentation,                        projector.Segmentation);
            WriteParameter( writer, ProjectorCommand.ArrayHeight,                         projector.ArrayHeight);
            WriteParameter( writer, ProjectorCommand.ArrayWidth,                          projector.ArrayWidth);
            WriteParameter( writer, ProjectorCommand.ArrayHSet,                           projector.ArrayHSet);
            WriteParameter( writer, ProjectorCommand.ArrayVSet,                           projector.ArrayVSet);

            #endregion


            #region PIP

            // The PIP group has four enums written by name, followed by the horizontal and
            // vertical positions as ints.
            WriteParameter( writer, ProjectorCommand.PipInput,                       (Enum)projector.PipInput);
            WriteParameter( writer, ProjectorCommand.PipMode,                        (Enum)projector.PipMode);
            WriteParameter( writer, ProjectorCommand.PipSize,                        (Enum)projector.PipSize);
            WriteParameter( writer, ProjectorCommand.PipPosition,                    (Enum)projector.PipPosition);
            WriteParameter( writer, ProjectorCommand.PipHPosition,                        projector.PipHposition);
            WriteParameter( writer, ProjectorCommand.PipVPosition,                        projector.PipVposition);

            #endregion


            #region Projection

            // Latency and VerticalMode are enums, the blanking switch is a bool, and the four
            // blanking edges are ints.
            WriteParameter( writer, ProjectorCommand.Latency,                       (Enum)projector.Latency);
            WriteParameter( writer, ProjectorCommand.BlankingEnable,                      projector.EnableBlanking);
            WriteParameter( writer, ProjectorCommand.BlankingTop,                         projector.BlankingT);
            WriteParameter( writer, ProjectorCommand.BlankingBottom,                      projector.BlankingB);
            WriteParameter( writer, ProjectorCommand.BlankingLeft,                        projector.BlankingL);
            WriteParameter( writer, ProjectorCommand.BlankingRight,                       projector.BlankingR);
            WriteParameter( writer, ProjectorCommand.VerticalMode,                  (Enum)projector.VerticalMode);

            #endregion


            #region Image Modes

            // These three arrays go through the float[] overload, which puts Count and one ArrayN
            // attribute per entry on a single Parameter element. On restore, ReadArrayParameter
            // fills the projector's existing arrays in place rather than assigning new ones.
            WriteParameter( writer, ProjectorCommand.TCGD1Data,                          projector.Tcgd1Data);
            WriteParameter( writer, ProjectorCommand.TCGD2Data,                          projector.Tcgd2Data);
            WriteParameter( writer, ProjectorCommand.MCGDData,                           projector.McgdData);

            #endregion

            // Finish off
            writer.WriteEndElement();
        }
        #endregion


        #region XML Read methods

        /// <summary>
        /// Reads the projector settings from a backup file
        /// </summary>
        /// <param name="reader">The XML reader</param>
        /// <param name="projector">An instance of a projector object</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Check we have got the correct element and the attributes match
            if (reader.IsStartElement(ELEMENT_PROJECTOR)          && 
                reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC    )
            {
                // Move to parameters
                reader.Read();

            // Read the parameters

            #region Set up

                // Read enumerated parameters
                projector.SystemConfig                                     = (SystemConfig)              ReadEnumParameter( reader, ProjectorCommand.SystemConfig,                 typeof(SystemConfig));
                // This runs only when the current element is Projector and its Mac attribute
                // equals projector.MAC. Otherwise the whole element is skipped and nothing is
                // applied. Each
                // Read helper consumes exactly one Parameter element, so these calls must follow
                // the order of WriteSettings. Input is held as int: the boxed Input3D value from
                // ReadEnumParameter is unboxed to int, whether the file holds a member name or a
                // number.
                projector.Input                                            = (int)                       ReadEnumParameter( reader, ProjectorCommand.Input3D,                     typeof(Input3D));
                projector.GamutTable                                       = (Gamut)                     ReadEnumParameter( reader, ProjectorCommand.Gamut,                       typeof(Gamut));
                projector.Orientation                                      = (Orientation)               ReadEnumParameter( reader, ProjectorCommand.Orientation,                 typeof(Orientation));
                projector.FormatterPattern                                 = (FormatterPattern)          ReadEnumParameter( reader, ProjectorCommand.FormatterPattern,            typeof(FormatterPattern));
                projector.TestPattern                                      = (TestPattern)               ReadEnumParameter( reader, ProjectorCommand.TestPattern,                 typeof(TestPattern));

                //SURF660DL specific
                if (projector.LampCount == 4)
                   projector.LampMode                                      = (int)                       ReadEnumParameter( reader, ProjectorCommand.Lamp4Mode,                   typeof(Lamp4Mode));
                else
                    projector.LampMode                                     = (int)                       ReadEnumParameter( reader, ProjectorCommand.Lamp2Mode,                   typeof(Lamp2Mode));

                // LampMode above was read under Lamp4Mode or Lamp2Mode according to the target
                // projector's LampCount, mirroring the choice made in WriteSettings. LampPower is
                // then read as an int.
                projector.LampPower                                        =                             ReadIntParameter(  reader, ProjectorCommand.LampPower);
                // When the element's Name does not match, ReadBoolParameter returns false and
                // ReadIntParameter returns 0, and both still move past the element. These cases do
                // not throw, so a misaligned file silently loads defaults into these properties.
                projector.RedDMD                                           =                             ReadBoolParameter( reader, ProjectorCommand.RedDmd);
                projector.GreenDMD                                         =                             ReadBoolParameter( reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD                                          =                             ReadBoolParameter( reader, ProjectorCommand.BlueDmd);

                // This must take the same branch WriteSettings took. Otherwise the three 3D
                // elements are either left unread or expected when absent, which shifts every
                // later parameter onto the wrong element.
                if (projector.Is3DProjector)
                    {
                    projector.DarkTime3D                                   = (DarkTime3D)                ReadEnumParameter( reader, ProjectorCommand.DarkTime3D,                    typeof(DarkTime3D));
                    projector.SynchOffset3D                                =                             ReadIntParameter( reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D                              = (SynchPolarity3D)           ReadEnumParameter( reader, ProjectorCommand.SynchPolarity3D,              typeof(SynchPolarity3D));
                    }

                projector.Gamma                                            = (Gamma)                     ReadEnumParameter( reader, ProjectorCommand.Gamma,                       typeof(Gamma));

                projector.SizePositionScope                                = (SizePosScope)              ReadEnumParameter( reader, ProjectorCommand.SizePosScope,                typeof(SizePosScope));
                projector.HorzKeystone                                     =                             ReadIntParameter(  reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone                                     =                             ReadIntParameter(  reader, ProjectorCommand.VKeyStone);

            #endregion

            #region Warping

                // The warp enums are named in full. The cast and the type passed to
                // ReadEnumParameter must be the same enum, because unboxing a parsed value to a
                // different enum type throws InvalidCastException.
                projector.GeometryEngine                                   = (DRATEREX.Projector.Warp.GeometryEngine)   ReadEnumParameter( reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
                projector.WarpSlot                                         = (DRATEREX.Projector.Warp.WarpSlot)         ReadEnumParameter( reader, ProjectorCommand.WarpSlot,       typeof(DRATEREX.Projector.Warp.WarpSlot));

                projector.PinBarrel                                        =                                      ReadIntParameter(  reader, ProjectorCommand.PinBarrel);
                projector.Rotation                                         =                                      ReadIntParameter(  reader, ProjectorCommand.Rotation);

                // System.Drawing.Point is a struct, so each assignment to a corner property below
                // copies p. Reusing this one local for all eight points therefore does not link
                // them.
                System.Drawing.Point p                                       = System.Drawing.Point.Empty;

                // For each corner, X is read before Y to match the write order. A name mismatch
                // leaves that coordinate at 0.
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

            #endregion


            #region Input Format

                // The input-format group is one bool followed by six enums, read in the same order
                // as written.
                projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

            #endregion


            #region Edge Blend and Blanking

                // Edge-blend widths and BLU values are plain ints, so any name mismatch yields 0
                // rather than an exception.
                projector.EdgeBlendT                                       = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendTop);
                projector.EdgeBlendB                                       = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBottom);
                projector.EdgeBlendL                                       = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendLeft);
                projector.EdgeBlendR                                       = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendRight);
                projector.EdgeBlendBluT                                    = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUTop);
                projector.EdgeBlendBluTL                                   = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                projector.EdgeBlendBluTR                                   = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUTopRight);
                projector.EdgeBlendBluB                                    = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUBottom);
                projector.EdgeBlendBluBL                                   = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                projector.EdgeBlendBluBR                                   = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                projector.EdgeBlendBluUnblended                            = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                projector.EdgeBlendBluMiddleL                              = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR                              = ReadIntParameter(  reader, ProjectorCommand.EdgeBlendBLUMiddleRight);

                // The four reduced BLU points reuse p from the warping section. Since both X and Y
                // are overwritten each time, nothing carries over from the earlier corners.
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

                projector.EdgeBlendBlending                                = (EdgeBlendBlending)     ReadEnumParameter( reader, ProjectorCommand.EdgeBlendBlending,           typeof(EdgeBlendBlending));
                projector.ScurvePower                                      =                         ReadIntParameter(  reader, ProjectorCommand.SCurvePower);

                // Segmentation is a bool, followed by the four array ints.
                projector.Segmentation                                     =                         ReadBoolParameter( reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight                                      =                         ReadIntParameter(  reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth                                       =                         ReadIntParameter(  reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet                                        =                         ReadIntParameter(  reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet                                        =                         ReadIntParameter(  reader, ProjectorCommand.ArrayVSet);

            #endregion

            #region PIP

                // The PIP settings are four enums, then the two int positions.
                projector.PipInput                                         = (PipInput)              ReadEnumParameter( reader, ProjectorCommand.PipInput,                    typeof(PipInput));
                projector.PipMode                                          = (PipMode)               ReadEnumParameter( reader, ProjectorCommand.PipMode,                     typeof(PipMode));
                projector.PipSize                                          = (PipSize)               ReadEnumParameter( reader, ProjectorCommand.PipSize,                     typeof(PipSize));
                projector.PipPosition                                      = (PipPosition)           ReadEnumParameter( reader, ProjectorCommand.PipPosition,                 typeof(PipPosition));
                projector.PipHposition                                     =                         ReadIntParameter(  reader, ProjectorCommand.PipHPosition);
                projector.PipVposition                                     =                         ReadIntParameter(  reader, ProjectorCommand.PipVPosition);

            #endregion


            #region Projection

                // Latency and VerticalMode are enums; blanking is one bool switch plus four int
                // edges.
                projector.Latency                                          = (Latency)               ReadEnumParameter( reader, ProjectorCommand.Latency,                     typeof(Latency));
                projector.EnableBlanking                                   = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT                                        = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB                                        = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL                                        = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR                                        = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode                                     = (VerticalMode)          ReadEnumParameter( reader, ProjectorCommand.VerticalMode,                typeof(VerticalMode));

            #endregion


            #region Image Modes

                // Nothing is assigned to these properties. The data lands in the arrays the
                // projector already holds, so those arrays must exist before the restore is
                // called.
                ReadArrayParameter( reader, ProjectorCommand.TCGD1Data,                    projector.Tcgd1Data);
                ReadArrayParameter( reader, ProjectorCommand.TCGD2Data,                    projector.Tcgd2Data);
                ReadArrayParameter( reader, ProjectorCommand.MCGDData,                     projector.McgdData);

            #endregion
            }
            else
            {
                reader.Skip();
                return;
            }

            // Read the closing projector element tag
            reader.ReadEndElement();
        }
        #endregion


        #region XML helper methods

        /// <summary>
        /// Reads the integer parameter
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="parameter">The parameter.</param>
        /// <returns>The Integer value</returns>
        /// <exception cref="System.Xml.XmlException">Invalid Parameter element</exception>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // The value stays 0 when the element's Name is missing or names a different command.
            // IsStartElement first calls MoveToContent, and anything other than a Parameter start
            // tag raises an XmlException; one example is the closing Projector tag reached when
            // the file holds fewer elements than are being read.
            int value = 0;
            
            // Check parameter and read
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Compares against the ProjectorCommand member's name ignoring case, so
                // "hkeystone" matches HKeyStone. A missing Name attribute yields null, which never
                // compares equal.
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {    
                    // XmlConvert parses culture-invariantly. It throws on a missing, empty or
                    // non-numeric Value, or on one outside the Int32 range.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Advances past the element whether or not it matched, so each call consumes
                // exactly one element. With whitespace handling off, the reader lands on the next
                // Parameter or on the closing Projector tag.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Reads the enum parameter
        /// </summary>
        /// <param name="reader">The XML reader</param>
        /// <param name="parameter">The parameter</param>
        /// <param name="enumType">The enumeration type of the value</param>
        /// <exception cref="System.Xml.XmlException">Invalid Parameter element</exception>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, System.Type enumType)
        {
            // The zero value is returned when the Name does not match, since every caller
            // unboxes the result.
            object value = Enum.ToObject(enumType, 0);
            
            // Check parameter and read
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare (reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {   
                    // Enum.Parse accepts a member name, a comma-separated list of names, or a
                    // numeric string. This overload is case-sensitive, so a name differing only in
                    // case throws ArgumentException, as does a name that is not a member. A number
                    // with no named member, such as "7", still parses to the value 7.
                    value = Enum.Parse(enumType,reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Consumes the element in every case, as the other readers do.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Reads the boolean parameter
        /// </summary>
        /// <param name="reader">The XML reader</param>
        /// <param name="parameter">The parameter</param>
        /// <exception cref="System.Xml.XmlException">Invalid Parameter element</exception>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            // Check parameter and read
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare (reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {    
                    // XmlConvert.ToBoolean accepts true, false, 1 or 0 after trimming whitespace.
                    // It throws on anything else, including a missing Value.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Reads the array parameter
        /// </summary>
        /// <param name="reader">The XML reader</param>
        /// <param name="parameter">The parameter</param>
        /// <param name="values">An array to store the values</param>
        /// <exception cref="System.Xml.XmlException">Invalid Parameter element</exception>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // Check parameter and read
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare (reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {   
                    // Count comes from the file, not from values.Length. With Count 3, the
                    // attributes Array0, Array1 and Array2 are read into values[0], values[1] and
                    // values[2].
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    // If Count exceeds values.Length, the loop throws IndexOutOfRangeException
                    // after filling the entries that fit. A smaller Count leaves the tail of the
                    // array unchanged.
                    for (int i = 0; i < count; i++)
                    {
                        // XmlConvert.ToSingle reads invariant-culture text, and it also accepts
                        // INF, -INF and NaN, the forms XmlConvert.ToString writes for those
                        // values.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                // Advances even when the name did not match; in that case values is left
                // untouched.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// Writes the integer parameter
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Each parameter is an empty element whose Name is the ProjectorCommand member name,
            // which the read helpers match ignoring case.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes the int culture-invariantly, for example -12 as "-12" with no
            // group separators, so ReadIntParameter parses it back on any locale.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the boolean parameter
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Written as "true" or "false", both of which XmlConvert.ToBoolean accepts on restore.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the enumeration parameter
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name, a comma-separated list for a [Flags]
            // combination, or the number when no member matches. Enum.Parse on restore accepts all
            // three forms.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the array parameter
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count records the length, so the reader knows how many ArrayN attributes to fetch.
            // All values share one element; a two-entry array gives Count="2" plus Array0 and
            // Array1.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert.ToString(float) is culture-invariant, so 0.5 is always written as
                // "0.5" and never with a comma.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
