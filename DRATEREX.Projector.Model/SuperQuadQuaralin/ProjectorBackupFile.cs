/*
 * Saves a projector's settings to an XML file and restores them. The file has one Backup root,
 * which holds one Projector element: a few identity attributes, then a flat run of empty Parameter
 * elements. Each Parameter has a Name and either a Value, or a Count plus indexed Array
 * attributes. SaveSettings and RestoreSettings open the file and handle the root, while
 * WriteSettings and ReadSettings walk the same fixed list of settings and hand each one to a typed
 * WriteParameter overload or Read helper. The reader never looks settings up by name; each helper
 * consumes whatever Parameter element is current, so the read sequence must mirror the write
 * sequence, including the lamp-count and 3D branches. Values are assigned only when the file's Mac
 * attribute equals the connected projector's MAC.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{

    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Drawing;

    using DRATEREX.Projector.Warp;

    /// <summary>
    ///  ProjectorBackupFile - Used to read/write the settings of a projector to/from a local file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        // Private Fields
        private string _fileName;

        // Const values
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// These attribute and element names are the file format, and lookups on restore compare
        /// against these exact strings, so renaming one makes existing backup files unreadable.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        /// <summary>
        /// Name holds the ProjectorCommand member name of the setting, produced by ToString on
        /// write and matched case-insensitively on read.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count and Array are used only for float arrays: Count gives the length and each item
        /// sits in its own attribute named Array plus its index, such as Array0, Array1.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        /// <summary>
        /// Nesting is always Backup, then one Projector, then a sequence of Parameter elements with
        /// no child content.
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Stamped into the root's FileVersion attribute by SaveSettings.
        /// </summary>
        private const int FILE_VERSION = 10;


        /// <summary>
        /// Only stores the path; each SaveSettings or RestoreSettings call opens the file afresh,
        /// so one instance can save and later restore the same file.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Save the settings read from the projector to the backup file
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // XmlTextWriter creates the file or overwrites an existing one; the using block closes
            // it even if reading a projector property throws part way, which leaves whatever was
            // already written.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Indentation is for human readers only, because RestoreSettings turns off
                // whitespace nodes so the layout never affects parsing.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // MoveToContent in RestoreSettings skips both the XML declaration and this
                // comment.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Visual Systems, All rights Reserved");

                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // All projector data goes inside this single Backup element.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Pushes buffered output to the file before the writer is disposed.
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the projector settings from a local backup file
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            // Reads the file as a forward-only stream; any structural mismatch found below
            // surfaces from this method as an XmlException.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver, DTDs or external entities the file refers to are not fetched.
                reader.XmlResolver = null;
                // Suppressing whitespace nodes lets each Read after a Parameter element land
                // directly on the next Parameter or on the Projector end tag instead of on
                // indentation text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Moves past the XML declaration and leading comment so the reader sits on the
                // root element.
                reader.MoveToContent();

                // Throws XmlException if the root is not Backup; the FileVersion attribute is not
                // read.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Returns with the reader on the Backup end tag once the Projector element has
                // been fully consumed.
                ReadSettings(reader, projector);

                // Consumes the closing Backup tag; nothing after it is examined.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Write all projector settings out in an Xml format
        /// </summary>
        /// <param name="writer">The XmlWriter object used to write the xml file</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Identity attributes come first; of these, ReadSettings reads only Mac.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // ReadSettings compares this attribute with projector.MAC, so the file restores only
            // onto a unit reporting the same value.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // The order of these calls defines the file: ReadSettings reads Parameter elements
            // strictly in this sequence, so any insertion, removal or reordering here must be
            // repeated there. The overload is chosen by the property's compile-time type: int,
            // bool, Enum or float[].
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input goes through the int overload and is written as digits, for example Value="2".
            // It is read back with Enum.Parse against Input3D, which accepts numeric strings as
            // well as member names.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The lamp count decides which parameter name is written, and ReadSettings repeats the
            // same test to stay in step with this element; LampMode is written as digits through
            // the int overload.
            if (projector.LampCount == 4) WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // These three settings are omitted on models that are not 3D, and ReadSettings skips
            // the same three reads, so the number of Parameter elements depends on the model.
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
            // Each corner point is split into separate X and Y parameters, written X first, and
            // ReadSettings rebuilds the Point in the same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            // Input settings; ReadSettings reads them back under its Inputs section in this same
            // sequence.
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // Edge blend values; the reduced-area corner points further down are split into X/Y
            // pairs just like the geometry corners.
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
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            // Closes the edge blend group with an enum value, written by member name.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // Advanced, picture-in-picture, latency and blanking groups follow, each one
            // single-valued.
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

            // Colour data arrays go last and use the float[] overload, each becoming one element
            // that carries Count and indexed Array attributes.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; SaveSettings closes Backup.
            writer.WriteEndElement(); // "Projector"
        }

        /// <summary>
        /// Read settings from an XML projector backup file.
        /// </summary>
        /// <param name="reader">The XmlReader used to access the backup file</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // IsStartElement moves to content first and tests that node. If it is not a Projector
            // element, no setting is assigned.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // Plain string equality, so the match is ordinal and case-sensitive, and a file
                // without a Mac attribute yields null here. On a mismatch the whole Projector
                // element is skipped and the projector is left untouched.
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Steps from the Projector start tag to its first child; from here each Read
                    // helper expects to sit on a Parameter element and advances past it itself.
                    reader.Read();

                    // System Config
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    // Each helper consumes exactly one element whether or not its Name matches. A
                    // renamed entry therefore only makes that helper return 0, false or the enum's
                    // zero value, but a missing or extra entry misaligns every read after it.
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                    // Must take the same branch as WriteSettings, because the two lamp mode
                    // parameters are stored under different names.
                    if (projector.LampCount == 4) projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                    else projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                    projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                    projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                    projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                    projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                    // Reading these only on 3D units keeps the sequence aligned with a file
                    // written by the same kind of unit.
                    if (projector.Is3DProjector)
                    {
                        projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                        projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                    }
                    projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                    projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));

                    // Warp and keystone
                    projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                    projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                    projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                    projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                    // Point is a value type, so one local can be reused: each assignment to a
                    // projector property copies the current X and Y, and refilling the local
                    // afterwards does not change the corner already assigned.
                    Point point = Point.Empty;
                    // X is read before Y, mirroring the write order for every corner.
                    point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX); point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                    projector.Corner4UL = point;
                    point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX); point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                    projector.Corner4UR = point;
                    point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX); point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                    projector.Corner4LL = point;
                    point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX); point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                    projector.Corner4LR = point;

                    // Inputs
                    projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                    // Input settings in the same order WriteSettings emitted them.
                    projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                    projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                    projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                    projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                    projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                    projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

                    // Edge Blending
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

                    // Same X-then-Y pairing as the geometry corners, reusing the same local.
                    point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1); point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                    projector.EdgeBlendBluReducedTLXY1 = point;
                    point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2); point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                    projector.EdgeBlendBluReducedTRXY2 = point;
                    point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3); point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                    projector.EdgeBlendBluReducedBLXY3 = point;
                    point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4); point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                    projector.EdgeBlendBluReducedBRXY4 = point;
                    projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

                    // Advanced
                    projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                    // Advanced settings, in write order.
                    projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                    projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                    projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                    projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                    projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

                    // Multi-Source
                    projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                    projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                    projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                    projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                    projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                    projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);

                    // Latency
                    projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

                    // Blanking
                    projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                    // Blanking edges follow the enable flag, as written.
                    projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                    projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                    projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                    projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                    projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                    // Array data
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    // Arrays are filled in place into the projector's existing arrays rather than
                    // reassigned, so those arrays must already exist at full length before
                    // restore.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
                else
                {
                    reader.Skip();
                    return;
                }
            }
            // On success the reader is on the Projector end tag, since every Parameter is an empty
            // element and whitespace nodes are suppressed. This consumes that tag and leaves the
            // Backup end tag for RestoreSettings.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Read an integer parameter from the xml file
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Returned unchanged when the element's Name does not match the expected command.
            int value = 0;
            // Anything other than a Parameter start element here aborts the restore with
            // XmlException, including the Projector end tag when the file holds fewer entries than
            // expected.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Compares Name with the command's member name ignoring case, so lamppower and
                // LampPower both match; a missing Name gives null, which compares unequal to any
                // non-null string.
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses with the invariant culture, so "-12" gives -12 on any
                    // locale; a missing or non-numeric Value throws instead of defaulting.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Moves past this empty element whether or not it matched, so every call consumes
                // exactly one Parameter.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Read an enumerated parameter value from the xml file
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the zero value when the Name does not match.
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse accepts a member name, as written by the Enum overload, or a
                    // numeric string, as written by the int overload; "2" yields value 2 even when
                    // no member has that value. Name matching is case-sensitive, and an unknown
                    // name throws ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Read an boolean parameter from the xml file
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Returned when the Name does not match.
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 or 0, ignoring surrounding
                    // whitespace; the bool overload of WriteParameter writes true or false.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Read an array of values from the xml file
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The loop bound comes from the file, not the array. For example, Count="3"
                    // fills values[0] to values[2] from Array0 to Array2 and leaves any later
                    // items as they were. A Count larger than the array throws
                    // IndexOutOfRangeException.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Parsed with the invariant culture; a missing ArrayN attribute gives
                        // null, which XmlConvert.ToSingle does not accept.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                // Consumes the element even when the Name did not match, leaving the array
                // untouched.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// Write an Integer parameter to the backup file
        /// </summary>
        /// <param name="writer">The xml file stream</param>
        /// <param name="parameter">The parameter to be written</param>
        /// <param name="value">The value of the parameter</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Produces an empty element, e.g. value 5 for LampPower gives <Parameter
            // Name="LampPower" Value="5" />, formatted with the invariant culture so
            // ReadIntParameter parses it on any locale.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write an Boolean parameter to the backup file
        /// </summary>
        /// <param name="writer">The xml file stream</param>
        /// <param name="parameter">The parameter to be written</param>
        /// <param name="value">The value of the parameter</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Writes lowercase true or false, both of which XmlConvert.ToBoolean reads back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write an Enum parameter to the backup file
        /// </summary>
        /// <param name="writer">The xml file stream</param>
        /// <param name="parameter">The parameter to be written</param>
        /// <param name="value">The value of the parameter</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name, or the number when the value has no named
            // member, or a comma list for combined flag values; Enum.Parse can read back each
            // form.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write an Array parameter to the backup file
        /// </summary>
        /// <param name="writer">The xml file stream</param>
        /// <param name="parameter">The parameter to be written</param>
        /// <param name="values">The values of the parameter</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count is written before the items so the reader knows how many ArrayN attributes to
            // fetch; a three-item array becomes Count="3" plus Array0, Array1 and Array2 on one
            // element.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats the float with the invariant culture and round-trip
                // precision, so 0.5 is always written as 0.5 whatever the Windows locale.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
    }
}
