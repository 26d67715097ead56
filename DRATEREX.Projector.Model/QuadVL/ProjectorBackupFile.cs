/*
 * Serialises a projector's settings into an XML file and reads them back onto a projector object.
 * SaveSettings opens the file and writes a Backup root. WriteSettings then emits a Projector
 * element carrying identity attributes, followed by one Parameter element per setting through the
 * WriteParameter overloads. RestoreSettings walks the same file with a forward-only reader.
 * ReadSettings, when the recorded Mac attribute equals the target's MAC, pulls each Parameter back
 * through the Read*Parameter helpers. Restoring is purely positional: each helper consumes exactly
 * one element, so the write sequence and the read sequence must stay in lockstep.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.QuadVL
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Backup and restore projector settings.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Fields

        /// <summary>
        /// Path given to the constructor; SaveSettings creates or overwrites this file and
        /// RestoreSettings reads it, so one instance can save and restore the same backup.
        /// </summary>
        private string _fileName;

        #endregion

        #region Private Constants

        // general
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// Model, serial and firmware are written into the Projector element but nothing in this
        /// class reads them back; only the Mac attribute takes part in restoring.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        // parameter
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        /// <summary>
        /// Scalar parameters keep their value as text in Value: int and bool go through XmlConvert
        /// so the text is culture-invariant, and enums are stored as ToString text.
        /// </summary>
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Array parameters replace Value with Count plus one attribute per element named Array
        /// followed by its index, e.g. three floats give Count="3", Array0, Array1 and Array2.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        /// <summary>
        /// Document shape: a Backup root holding one Projector element, whose children are empty
        /// Parameter elements in a fixed order.
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written as text, here "10", into the FileVersion attribute of the Backup root by
        /// SaveSettings.
        /// </summary>
        private const int FILE_VERSION = 10;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectorBackupFile"/> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public ProjectorBackupFile(string fileName)
        {
            // No file is opened here; the path is only used when SaveSettings or RestoreSettings
            // runs.
            _fileName = fileName;
        }

        #endregion

        #region Save/Load Settings

        /// <summary>
        /// Save the settings.
        /// </summary>
        /// <param name="projector">Projector </param>
        public void SaveSettings(Projector projector)
        {
            // Creates or overwrites the file at _fileName; the using block disposes the writer and
            // closes the file even when writing a setting throws.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Two-space indentation puts each Parameter on its own line; the reader sets
                // WhitespaceHandling.None, so this layout does not disturb restoring.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                // Emits the XML declaration, naming UTF-8 as the encoding given to the writer.
                writer.WriteStartDocument();

                // Write comment
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Visual Systems, All rights Reserved");

                // Write Backup
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Write Projector
                this.WriteSettings(writer, projector);

                // Finish
                writer.WriteEndElement();
                // WriteEndDocument closes any elements still open, and Flush pushes buffered
                // output to disk before the writer is disposed.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restores the settings.
        /// </summary>
        /// <param name="projector">The projector.</param>
        public void RestoreSettings(Projector projector)
        {
            // Opens the file for forward-only reading; every step below relies on the reader
            // sitting on the next expected node.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // A document that carries a DTD is rejected with an XmlException instead of being
                // processed.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // Indentation whitespace written by SaveSettings is skipped, so a single Read
                // after a Parameter element lands directly on the next element rather than on a
                // whitespace node.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment to stop on the root start tag.
                // ReadStartElement then throws an XmlException unless that root is named Backup,
                // and otherwise steps onto the Projector element.
                reader.MoveToContent();


                // Backup
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Restore settings
                this.ReadSettings(reader, projector);

                // Finish
                reader.ReadEndElement();
            }
        }

        #endregion

        #region Write

        /// <summary>
        /// Writes one Projector element: identity attributes first, then every setting in a fixed
        /// order that ReadSettings repeats one for one. Each property picks a WriteParameter
        /// overload by its static type: int values and Point coordinates take the int overload,
        /// bool the bool one, enum-typed values the Enum one, and float arrays the array one.
        /// Adding, removing or reordering a line here needs the same change at the same position in
        /// ReadSettings, or every later read meets an element whose Name differs.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // write serial number and MAC address
            writer.WriteStartElement(ELEMENT_PROJECTOR);

            // ModelID is stored as its ToString text.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // This attribute is the value ReadSettings compares with projector.MAC; restoring goes
            // ahead only on an exact, case-sensitive string match.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);



            // SystemConfig
            this.WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);

            // Input
            this.WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);

            // Gamut
            this.WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);

            // Orientation
            this.WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);

            // FormatterPattern
            this.WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);

            // TestPattern
            this.WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // The lamp mode goes out under Lamp4Mode when the projector has exactly four lamps,
            // and under Lamp2Mode for any other count. ReadSettings makes the same test, so the
            // Name matches only when LampCount agrees at save and restore time. LampMode is
            // numeric, so the int overload writes a number such as "2".
            if (projector.LampCount == 4)
            {
                this.WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                this.WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }

            // LampPower
            this.WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

            // DMD
            this.WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            this.WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            this.WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // 3d
            if (projector.Is3DProjector)
            {
                // These three elements exist only for a 3D projector, and ReadSettings reads them
                // under the same test. Is3DProjector must therefore have the same value on the
                // restoring projector, or every later element is read three positions off.
                this.WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                this.WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                this.WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            // Gamma
            this.WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            // Size / Position
            this.WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);

            // HorzKeystone
            this.WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);

            // VertKeystone
            this.WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);

            // Geometry Engine Mode
            this.WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);

            // WarpSlot
            this.WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);

            // PinBarral
            this.WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);

            // Rotation
            this.WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Corner4UL
            this.WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            // Each corner Point is split into two int parameters, X then Y; ReadSettings reads the
            // pair in the same order to rebuild the Point.
            this.WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);

            // Corner4UR
            this.WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);

            // Corner4LL
            this.WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);

            // Corner4LR
            this.WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // DviBoostEq
            this.WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);

            // DigitalColorSpace
            this.WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);

            // DigitalRange
            this.WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);

            // DviPort
            this.WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);

            // ComponentColorSpace
            this.WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);

            // ComponentSyncType
            this.WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);

            // Stream3GSDI
            this.WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // EdgeBlend
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);

            // EdgeBlendBlue
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);

            // The four reduced blue-blend points are flattened like the corners, X then Y, for
            // points 1 to 4 in turn.
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);

            // EdgeBlendBlending
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // S Curve Power
            this.WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);

            // Segmentation
            this.WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);

            // ArrayHeight
            this.WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);

            // ArrayWidth
            this.WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);

            // ArrayHSet
            this.WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);

            // ArrayVSet
            this.WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            // PipInput
            this.WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);

            // PipMode
            this.WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);

            // PipSize
            this.WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);

            // PipPosition
            this.WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);

            // PipHPosition
            this.WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);

            // PipVPosition
            this.WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            // Latency
            this.WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            // BlankingEnable
            this.WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);

            // BlankingTop
            this.WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);

            // BlankingBottom
            this.WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);

            // BlankingLeft
            this.WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);

            // BlankingRight
            this.WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);

            // VerticalMode
            this.WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // Tcgd1Data
            this.WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);

            // Tcgd2Data
            this.WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

            // McgdData
            this.WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element; SaveSettings then closes Backup and ends the document.
            writer.WriteEndElement();
        }

        #endregion

        #region Read

        /// <summary>
        /// Expects the reader on the Projector element. If it is one and its Mac attribute equals
        /// projector.MAC by plain string equality, one Read steps onto the first Parameter and each
        /// setting is read and assigned in the order WriteSettings wrote it. If the check fails, no
        /// property is assigned. Each Read*Parameter call consumes one element, and the closing
        /// ReadEndElement expects the reader on the Projector end tag.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Check its the right Projector
            if (reader.IsStartElement(ELEMENT_PROJECTOR) == true && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // move int o projector
                reader.Read();

                // SystemConfig
                projector.SystemConfig = (SystemConfig)this.ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));

                //  Input
                projector.Input = (int)this.ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));

                // Gamut
                projector.GamutTable = (Gamut)this.ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));

                // Orientation
                projector.Orientation = (Orientation)this.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));

                // FormatterPattern
                projector.FormatterPattern = (FormatterPattern)this.ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));

                // TestPattern
                projector.TestPattern = (TestPattern)this.ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // LampMode
                if (projector.LampCount == 4)
                {
                    // Input above and LampMode here are ints written as numbers. Enum.Parse also
                    // accepts numeric text, so "2" yields enum value 2 whether or not it is named,
                    // and the int cast turns it back into 2.
                    projector.LampMode = (int)this.ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)this.ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }

                // LampPower
                projector.LampPower = this.ReadIntParameter(reader, ProjectorCommand.LampPower);

                // DMD
                projector.RedDMD = this.ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = this.ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = this.ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // 3d
                if (projector.Is3DProjector)
                {
                    // Read only under the same Is3DProjector test that guarded writing them,
                    // keeping the positions aligned.
                    projector.DarkTime3D = (DarkTime3D)this.ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = this.ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)this.ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                // Gamma
                projector.Gamma = (Gamma)this.ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));

                // SizePosScope
                projector.SizePositionScope = (SizePosScope)this.ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));

                // HorzKeystone
                projector.HorzKeystone = this.ReadIntParameter(reader, ProjectorCommand.HKeyStone);

                // VertKeystone
                projector.VertKeystone = this.ReadIntParameter(reader, ProjectorCommand.VKeyStone);

                // GeometryEngine Mode
                projector.GeometryEngine = (Warp.GeometryEngine)this.ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(Warp.GeometryEngine));

                // WarpSlot
                projector.WarpSlot = (Warp.WarpSlot)this.ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot));

                // PinBarral
                projector.PinBarrel = this.ReadIntParameter(reader, ProjectorCommand.PinBarrel);

                // Rotation
                projector.Rotation = this.ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Corner4UL
                Point pt = Point.Empty;
                // pt is a System.Drawing.Point, a struct, so each assignment to a property stores
                // a copy. Reusing pt for the later corners and blend points therefore leaves
                // earlier assignments untouched. X is read before Y to match the written order.
                pt.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = pt;

                // Corner4UR
                pt.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = pt;

                // Corner4LL
                pt.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = pt;

                // Corner4LR
                pt.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = pt;

                // DviBoostEq
                projector.DviBoostEq = this.ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);

                // DigitalColorSpace
                projector.DigitalColorSpace = (DigitalColorSpace)this.ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));

                // DigitalRange
                projector.DigitalRange = (DigitalRange)this.ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));

                // DviPort
                projector.DviPort = (DviPort)this.ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));

                // ComponentColorSpace
                projector.ComponentColorSpace = (ComponentColorSpace)this.ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));

                // ComponentSyncType
                projector.ComponentSyncType = (ComponentSyncType)this.ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));

                // Stream3GSDI
                projector.Stream3GSDI = (Stream3GSDI)this.ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

                // EdgeBlend
                projector.EdgeBlendT = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                projector.EdgeBlendB = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                projector.EdgeBlendL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                projector.EdgeBlendR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

                // EdgeBlendBlue
                projector.EdgeBlendBluT = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                projector.EdgeBlendBluTL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                projector.EdgeBlendBluTR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                projector.EdgeBlendBluB = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                projector.EdgeBlendBluBL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                projector.EdgeBlendBluBR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                projector.EdgeBlendBluUnblended = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                projector.EdgeBlendBluMiddleL = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);

                pt.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = pt;

                pt.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = pt;

                pt.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = pt;

                pt.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                pt.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = pt;

                // EdgeBlendBlending
                projector.EdgeBlendBlending = (EdgeBlendBlending)this.ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

                // S Curve Power
                projector.ScurvePower = this.ReadIntParameter(reader, ProjectorCommand.SCurvePower);

                // Segmentation
                projector.Segmentation = this.ReadBoolParameter(reader, ProjectorCommand.Segmentation);

                // ArrayHeight
                projector.ArrayHeight = this.ReadIntParameter(reader, ProjectorCommand.ArrayHeight);

                // ArrayWidth
                projector.ArrayWidth = this.ReadIntParameter(reader, ProjectorCommand.ArrayWidth);

                // ArrayHSet
                projector.ArrayHSet = this.ReadIntParameter(reader, ProjectorCommand.ArrayHSet);

                // ArrayVSet
                projector.ArrayVSet = this.ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

                // PipInput
                projector.PipInput = (PipInput)this.ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));

                // PipMode
                projector.PipMode = (PipMode)this.ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));

                // PipSize
                projector.PipSize = (PipSize)this.ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));

                // PipPosition
                projector.PipPosition = (PipPosition)this.ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));

                // PipHPosition
                projector.PipHposition = this.ReadIntParameter(reader, ProjectorCommand.PipHPosition);

                // PipVPosition
                projector.PipVposition = this.ReadIntParameter(reader, ProjectorCommand.PipVPosition);

                // Latency
                projector.Latency = (Latency)this.ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

                // BlankingEnable
                projector.EnableBlanking = this.ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);

                // BlankingTop
                projector.BlankingT = this.ReadIntParameter(reader, ProjectorCommand.BlankingTop);

                // BlankingBottom
                projector.BlankingB = this.ReadIntParameter(reader, ProjectorCommand.BlankingBottom);

                // BlankingLeft
                projector.BlankingL = this.ReadIntParameter(reader, ProjectorCommand.BlankingLeft);

                // BlankingRight
                projector.BlankingR = this.ReadIntParameter(reader, ProjectorCommand.BlankingRight);

                // VerticalMode
                projector.VerticalMode = (VerticalMode)this.ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // Tcgd1Data
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);

                // Tcgd2Data
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

                // McgdData
                this.ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // A file saved from another projector is stepped over whole, its end tag included.
                reader.Skip();
                return;
            }

            // Finish projetor
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads the current Parameter element as an int and advances past it. If the Name
        /// attribute equals the command's enum name, ignoring case, Value is parsed; otherwise 0 is
        /// returned. The element is consumed in both cases, so a mismatch does not stall the
        /// sequence. Any node other than a Parameter start element throws an XmlException.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Result when the element's Name differs, e.g. a LampPower read that meets a Lamp2Mode
            // element yields 0.
            int value = 0;

            // expect a parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // match on parameter
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses invariant text such as "-12"; a missing Value attribute or
                    // non-numeric text throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // finish
                reader.Read();
            }
            else
            {
                // Reached when the reader is on anything else, such as the Projector end tag once
                // the file has run out of parameters.
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Same element protocol as ReadIntParameter, but returns a boxed enumType value parsed
        /// from Value, or its zero value when the Name does not match; callers cast the result to the
        /// property's type.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);

            // expect a parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse is case-sensitive here and accepts a member name, a
                    // comma-separated flag list or numeric text; an unknown name throws
                    // ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // finish
                reader.Read();
            }
            else
            {
                throw new System.Xml.XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Bool counterpart of ReadIntParameter; yields false when the Name does not match and
        /// still consumes the element.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool status = false;

            // expect a parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // match on parameter
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; the bool
                    // WriteParameter overload produces the first two.
                    status = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // finish
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return status;
        }

        /// <summary>
        /// Fills the caller's existing array in place instead of returning one, so the projector's
        /// arrays receive the values directly. values must hold at least Count entries, or indexing
        /// throws IndexOutOfRangeException. Entries past Count keep their old contents, and on a
        /// Name mismatch the array is left unchanged.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // expect a parameter element
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count comes from the attribute written by the array overload, e.g. Count="3"
                    // makes the loop read Array0 to Array2.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

                    for (int i = 0; i < count; i++)
                    {
                        // Each attribute name is built as Array plus the index, the same way the
                        // writer built it; XmlConvert.ToSingle parses the invariant text written
                        // there.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                // finish
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }
        #endregion

        #region Write helpers

        /// <summary>
        /// int overload: Name holds the command's enum name, which the readers compare ignoring
        /// case, and Value holds invariant number text, e.g. -5 becomes "-5".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

            writer.WriteEndElement();
        }

        /// <summary>
        /// bool overload: XmlConvert writes "true" or "false", which ReadBoolParameter parses back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum overload, chosen for enum-typed properties. ToString writes the member name, or the
        /// number when no member matches, and Enum.Parse on the read side accepts either form.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());

            writer.WriteEndElement();
        }

        /// <summary>
        /// Array overload: stores the whole array on one Parameter element, so n entries produce
        /// Count plus n ArrayN attributes besides Name.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());

            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats the float with invariant culture, so the decimal point does
                // not depend on the machine's locale and XmlConvert.ToSingle reads it back.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }

            // No content was written, so the element comes out as a self-closing Parameter tag;
            // this is why each reader needs only a single Read to move past it.
            writer.WriteEndElement();
        }
        #endregion
    }
}
