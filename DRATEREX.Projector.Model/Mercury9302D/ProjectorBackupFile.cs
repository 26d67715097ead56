/*
 * Writes a projector's settings into an XML document shaped as Backup > Projector > a flat run of
 * empty Parameter elements, and reads that document back into a projector. SaveSettings and
 * RestoreSettings open the file named at construction and pass the inner Projector element to
 * WriteSettings and ReadSettings. Each setting becomes one Parameter keyed by a ProjectorCommand
 * name. It is written by the WriteParameter overload that matches the value's static type and read
 * by a typed Read*Parameter method. Reading is positional: each reader consumes exactly one
 * element and advances, so ReadSettings must request parameters in the order WriteSettings emitted
 * them and take the same conditional branches.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Mercury9302D
{
    using DRATEREX.Projector.Warp;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// The class that represents the Mercury9302D projector backup file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Path of the backup file. SaveSettings and RestoreSettings each open it again on every
        /// call, so one instance can save now and restore later.
        /// </summary>
        private string _fileName;
        #region Constants

        // Attributes
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// Identity attributes on the Projector element. ReadSettings compares only Mac; the model,
        /// serial and firmware values are written but never consulted on restore.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        /// <summary>
        /// Attribute on the root Backup element that carries FILE_VERSION.
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        // Parameter attributes
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        /// <summary>
        /// Value holds a scalar setting. Array settings use Count instead, plus one attribute per
        /// element named Array followed by its index.
        /// </summary>
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        // Elements
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Written as the FileVersion attribute of Backup on every save.
        /// </summary>
        private const int FILE_VERSION = 10;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ProjectorBackupFile class
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            // No file access happens here, so a bad path only fails when SaveSettings or
            // RestoreSettings opens it.
            this._fileName = fileName;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Save the projector settings to the file
        /// </summary>
        /// <param name="projector">the projector to save settings</param>
        public void SaveSettings(Projector projector)
        {
            // The writer creates or overwrites the file and encodes it as UTF-8. The using block
            // closes the file even if writing throws partway.
            using (XmlTextWriter writer = new XmlTextWriter(this._fileName, System.Text.Encoding.UTF8))
            {
                // Indentation only adds whitespace nodes, which RestoreSettings drops before it
                // reads parameters.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Imaging Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // WriteSettings opens and closes its own Projector element, so the WriteEndElement
                // that follows closes Backup.
                this.WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();

                // Pushes any buffered output to the file before the writer is disposed.
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the projector settings from the file
        /// </summary>
        /// <param name="projector">the projector to load settings</param>
        public void RestoreSettings(Projector projector)
        {

            using (XmlTextReader reader = new XmlTextReader(this._fileName))
            {
                // With a null resolver, the reader never fetches an external DTD or entity that
                // the file might reference.
                reader.XmlResolver = null;
                // Dropping whitespace nodes means that each Read() after a Parameter lands
                // directly on the next Parameter or on the closing Projector tag.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the declaration and the leading comment so the reader sits on the root
                // element.
                reader.MoveToContent();
                // Throws XmlException unless the root is named Backup, then advances onto the
                // Projector start element that ReadSettings expects to find.
                reader.ReadStartElement(ELEMENT_BACKUP);
                
                this.ReadSettings(reader, projector);

                // On a successful restore, ReadSettings has already consumed the closing Projector
                // tag, so this consumes the closing Backup tag. Any other node here raises
                // XmlException.
                reader.ReadEndElement();
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Write the settings of projector to the stream
        /// </summary>
        /// <param name="writer">the text stream to write</param>
        /// <param name="projector">the projector to write settings form</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // The Projector element wraps every parameter. Its Mac attribute is the one
            // ReadSettings must match before it restores anything.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // From here on, the order of WriteParameter calls is the file format. ReadSettings
            // reads in exactly this sequence, so any setting added, removed or moved here needs
            // the same change there.
            this.WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            this.WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            this.WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            this.WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            this.WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            this.WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // Only one lamp-mode parameter is written, chosen by LampCount. ReadSettings chooses
            // from the target projector's LampCount, so a different count there looks for the
            // other name and finds no match.
            if (projector.LampCount == 4)
            {
                this.WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                this.WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }

            this.WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            this.WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            this.WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            this.WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // These three parameters exist only for 3D projectors. If the read side disagrees
            // about Is3DProjector, every later read shifts by three elements and its name
            // comparison fails.
            if (projector.Is3DProjector)
            {
                this.WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                this.WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                this.WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            this.WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            this.WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            this.WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            this.WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);

            this.WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            this.WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            this.WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            this.WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner is stored as two integer parameters, X then Y. ReadSettings rebuilds the
            // Point in that same order.
            this.WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            this.WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            this.WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            this.WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            this.WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            this.WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            this.WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            this.WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // The four reduced edge-blend corners follow the same X-then-Y split as the geometry
            // corners above.
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            this.WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            this.WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            this.WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            this.WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            this.WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            this.WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            this.WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            this.WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            this.WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            this.WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            this.WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            this.WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            this.WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            this.WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            this.WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            this.WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            this.WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            this.WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);

            this.WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // These float arrays go through the float[] overload, which puts every element on a
            // single Parameter element as numbered attributes.
            this.WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            this.WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            this.WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; SaveSettings then closes Backup.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Restores the projector from the Projector element under the reader, mirroring
        /// WriteSettings call for call. The reader must start on the Projector start tag, as
        /// RestoreSettings leaves it. Each Read*Parameter call consumes exactly one Parameter
        /// element, so the sequence of calls alone maps file positions to properties; the name
        /// check inside each reader only detects drift.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Restoring requires the file's Mac attribute to equal projector.MAC under ordinary
            // string equality, which is ordinal and case-sensitive. If they differ, no property is
            // assigned.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Steps past the Projector start tag onto the first Parameter. Without this step,
                // the first reader would see Projector instead of Parameter and throw.
                reader.Read();

                // Enum readers return object, and these casts unbox it to the property's enum
                // type. A name mismatch returns the enum's zero value, as int and bool settings
                // fall back quietly to 0 and false.
                projector.SystemConfig = (SystemConfig)this.ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Input is written with the int overload as a decimal number. Enum.Parse accepts
                // numeric text, so Value="2" yields the Input3D value whose underlying number is
                // 2, which is then cast to int.
                projector.Input = (int)this.ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)this.ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)this.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)this.ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)this.ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // The branch depends on the projector being restored, not on anything stored in
                // the file.
                if (projector.LampCount == 4)
                {
                    // As with Input, the stored LampMode is a number that Enum.Parse turns into a
                    // Lamp4Mode or Lamp2Mode value before it is cast back to int.
                    projector.LampMode = (int)this.ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)this.ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }

                projector.LampPower = this.ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = this.ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = this.ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = this.ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // The 3D parameters are consumed only when the target projector reports
                // Is3DProjector, matching the condition used on save.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)this.ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = (int)this.ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)this.ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                projector.Gamma = (Gamma)this.ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope)this.ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = this.ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = this.ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (GeometryEngine)this.ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot = (WarpSlot)this.ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                projector.PinBarrel = this.ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = this.ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a struct, so each assignment below copies the current X and Y into the
                // property, and the same local can be refilled for the next corner.
                Point corner = Point.Empty;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = corner;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = corner;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = corner;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = corner;
                projector.DviBoostEq = (bool)this.ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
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

                // The same local Point is reused for the four reduced edge-blend corners, read X
                // then Y to match the write order.
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = corner;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = corner;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = corner;
                corner.X = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                corner.Y = this.ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = (Point)corner;

                projector.EdgeBlendBlending = (EdgeBlendBlending)this.ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

                projector.ScurvePower = this.ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = (bool)this.ReadBoolParameter(reader, ProjectorCommand.Segmentation);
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

                projector.EnableBlanking = (bool)this.ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = this.ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = this.ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = this.ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = this.ReadIntParameter(reader, ProjectorCommand.BlankingRight);

                projector.VerticalMode = (VerticalMode)this.ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // These arrays are filled in place. The projector's existing Tcgd1Data, Tcgd2Data
                // and McgdData arrays receive the values rather than being replaced, so their
                // current lengths limit what can be restored.
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                this.ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                this.ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }

            // Consumes the closing Projector tag so that RestoreSettings can then read the closing
            // Backup tag.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Read the parameter value from the element
        /// </summary>
        /// <param name="reader">the xml text reader</param>
        /// <param name="parameter">the parameter to compare</param>
        /// <returns>the value of the parameter</returns>
        internal Int32 ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays 0 when the element's Name differs from the requested parameter, so a mismatch
            // is silent and still consumes the element.
            Int32 value = 0;

            // IsStartElement first skips whitespace and comments, then requires a Parameter start
            // tag. Reaching the closing Projector tag early therefore throws here.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string name = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);

                // Names are compared ordinally, ignoring case, against the enum member name; for
                // example, "lamppower" matches ProjectorCommand.LampPower.
                if (string.Compare(name, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToInt32 throws on missing, non-numeric or out-of-range text
                    // instead of returning a default. For example, "-12" yields -12, but "1.5"
                    // throws FormatException.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                
                // Advances past this empty element whether or not the name matched, which keeps
                // the positional reading in step.
                reader.Read();
            }
            else
            {
                // This and every other parse exception propagates out through ReadSettings and
                // RestoreSettings. Properties assigned before the failure keep their new values.
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Read the parameter value from the element
        /// </summary>
        /// <param name="reader">the xml text reader</param>
        /// <param name="parameter">the parameter to compare</param>
        /// <param name="enumType">the type of the enumeration to parse</param>
        /// <returns>the value of the parameter</returns>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Returns the zero value on a name mismatch, as the int and bool readers return a
            // default.
            object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string name = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);

                if (string.Compare(name, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse accepts either a member name, as the enum overload of
                    // WriteParameter writes, or a decimal number, as the int overload writes. Name
                    // matching is case-sensitive, and an unknown name throws ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Advances regardless of the match, as in ReadIntParameter.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Read the parameter value from the element
        /// </summary>
        /// <param name="reader">the xml text reader</param>
        /// <param name="parameter">the parameter to compare</param>
        /// <returns>the value of the parameter</returns>
        internal Boolean ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays false when the name does not match.
            Boolean value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string name = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);

                if (string.Compare(name, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" and throws on
                    // anything else. The bool overload of WriteParameter writes the first two.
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
        /// Read the parameter values from the element into the array
        /// </summary>
        /// <param name="reader">the xml text reader</param>
        /// <param name="parameter">the parameter to compare</param>
        /// <param name="values">the array to fill</param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string name = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);

                if (string.Compare(name, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The number of values read comes from the file's Count, not from
                    // values.Length. Count must not exceed the array's length; when it is smaller,
                    // the trailing entries keep their previous contents.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Attribute names are Array plus the index, so Count="3" reads Array0,
                        // Array1 and Array2. A missing attribute within that range makes the
                        // conversion throw.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                // The whole array lives on this one element, so a single Read() moves on to the
                // next parameter.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Write the parameter element (Integer value)
        /// </summary>
        /// <param name="writer">the xml text writer</param>
        /// <param name="parameter">the parameter command</param>
        /// <param name="value">the parameter value</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Int32 value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats the number without culture settings, so the text reads back
            // through XmlConvert.ToInt32 on any machine locale.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write the parameter element (Boolean value)
        /// </summary>
        /// <param name="writer">the xml text writer</param>
        /// <param name="parameter">the parameter command</param>
        /// <param name="value">the parameter value</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Boolean value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Writes the lowercase "true" or "false" that XmlConvert.ToBoolean reads back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write the parameter element (enumeration value)
        /// </summary>
        /// <param name="writer">the xml text writer</param>
        /// <param name="parameter">the parameter command</param>
        /// <param name="value">the parameter value</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, System.Enum value)
        {
            // Any enum-typed property binds to this overload by boxing to System.Enum, while int
            // and bool properties bind to the more specific overloads above.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString writes the member name, or the plain number when the value matches no
            // named member; Enum.Parse on restore accepts both forms.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write the parameter element (array value)
        /// </summary>
        /// <param name="writer">the xml text writer</param>
        /// <param name="parameter">the parameter command</param>
        /// <param name="values">the parameter values</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count records the array length so that ReadArrayParameter knows how many numbered
            // attributes to look up.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // Each element becomes an attribute named Array0 through ArrayN-1 on the same
                // Parameter element. XmlConvert formats it culture-invariantly, so the decimal
                // separator is always a period.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        } 
        #endregion
    }
}
