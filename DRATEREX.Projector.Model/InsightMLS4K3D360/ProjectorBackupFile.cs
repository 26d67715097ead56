/*
 * Saves a projector model's settings to an XML file and later reads them back into the model.
 * SaveSettings opens the file, writes a Backup root that carries the layout number, and hands off
 * to WriteSettings. WriteSettings emits one Projector element holding a flat sequence of Parameter
 * elements through the WriteParameter overloads. RestoreSettings walks the same structure with
 * ReadSettings and the typed Read…Parameter helpers, which expect each Parameter in exactly the
 * order it was written. The only state kept between calls is the file name, so one instance can
 * save and restore repeatedly.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    // Class to interface with a backup file containing projector settings
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Set once by the constructor and used as the path for both the writer and the reader;
        /// every save creates or truncates this file.
        /// </summary>
        string _fileName;               // the backup file name

        // Attribute names for the projector element of the backup file
        const string ATTRIBUTE_PROJ_MAC = "Mac";
        const string ATTRIBUTE_PROJ_MODEL = "Model";
        const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        // Attributes names for the parameter element of the backup file
        const string ATTRIBUTE_PARAM_NAME = "Name";
        const string ATTRIBUTE_PARAM_VALUE = "Value";
        const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Prefix for the numbered attributes of an array parameter: element i is stored under
        /// Array followed by i, so a three-value array gets Array0, Array1 and Array2 beside Count
        /// set to 3.
        /// </summary>
        const string ATTRIBUTE_PARAM_ARRAY = "Array";

        // Element names in the backup file
        const string ELEMENT_BACKUP = "Backup";
        const string ELEMENT_PROJECTOR = "Projector";
        const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// SaveSettings writes this on the Backup root as the FileVersion attribute.
        /// </summary>
        const int FILE_VERSION = 10;          // Layout of the backup file... incremented with revisions


        // constructor for the backup file: requires the backup file name
        public ProjectorBackupFile(string fileName)
        {
            // No file is touched here; the path is opened only when SaveSettings or
            // RestoreSettings runs.
            _fileName = fileName;
        }

        // Save the settings from a projector object to the backup file
        public void SaveSettings(Projector projector)
        {
            // Opening XmlTextWriter on a path creates the file or overwrites an existing one,
            // writing UTF-8; the using block closes the file even if writing throws part-way.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // Written before the root element, so it sits in the prolog, and MoveToContent in
                // RestoreSettings skips over it.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Visual Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);               // root element
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());   // store the version of the file
                WriteSettings(writer, projector);                       // write out the projector data
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        // Restore the settings from the backup file into a projector object
        public void RestoreSettings(Projector projector)
        {
            // The reader moves forward only, so each helper must find the next element exactly
            // where the writer put it.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                reader.XmlResolver = null;                                  // do not resolve external entities
                reader.WhitespaceHandling = WhitespaceHandling.None;        // remove blank space
                reader.MoveToContent();                                     // skip over the non-element stuff
                // ReadStartElement throws XmlException if the first element is not Backup, so a
                // file that is not a backup is rejected before any projector property is changed.
                reader.ReadStartElement(ELEMENT_BACKUP);             // root element (discarded)
                ReadSettings(reader, projector);
                // Consumes the closing Backup tag, which works only after ReadSettings has
                // consumed the closing Projector tag.
                reader.ReadEndElement();
            }
        }

        #region Private methods

        // Write the projector element to the backup file
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // The identity attributes are written first; ReadSettings compares only Mac and does
            // not read back Model, Serial or FirmwareVersion.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The Mac written here comes from Information.MAC, while ReadSettings compares the
            // stored value against projector.MAC.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            // Each call here has a matching read at the same position in ReadSettings. The
            // overload is chosen by the compile-time type of the value, so enum properties are
            // stored by name through the Enum overload, and ints and bools go through XmlConvert.
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is passed as an int, so the int overload stores it as a number; ReadSettings
            // parses that number against Input3D.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // The name of the lamp-mode entry depends on LampCount at save time, and ReadSettings
            // picks its branch from LampCount at restore time, so the two counts must agree for
            // the entry to be recognised.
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
            // The six 3D entries are written only for a 3D projector. ReadSettings tests
            // Is3DProjector on the restoring model, so the flag must have the same value at save
            // and restore time or every later read falls out of step with the file.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
             WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
           WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each WriteParameter overload carries a single scalar, so every point is split into
            // separate X and Y parameters, and ReadSettings rebuilds it in the same X-then-Y
            // order.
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
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // The three float arrays go last, each as one Parameter with a Count attribute plus
            // one Array attribute per element.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; SaveSettings then closes Backup.
            writer.WriteEndElement();
        }


        // Read the projector element from the backup file
        // The MAC address read must match that stored in Projector for the element to be used
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // IsStartElement first calls MoveToContent, so whitespace or comments before the
            // Projector element are skipped.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {      
                // Settings are applied only when the file's Mac attribute equals projector.MAC
                // exactly. The == comparison is ordinal and case-sensitive, so the same address
                // written in a different letter case does not match.
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Steps off the Projector start tag onto its first Parameter child. Each
                    // helper below consumes one child, so the call order here must mirror
                    // WriteSettings exactly.
                    reader.Read();
                    // Each assignment takes effect at once, so if a helper throws part-way, the
                    // properties already set keep their restored values and the rest keep their
                    // previous ones.
                    projector.SystemConfig  = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    // The stored value is the number written from Input; Enum.Parse accepts that
                    // numeric string against Input3D, and the result is cast back to int.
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
                        projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                        projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                        projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                        projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                        projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
                    }
                    projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
                    projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                    projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                    projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                    // Point is a value type, so each property assignment copies pt, and reusing it
                    // for the next corner leaves the earlier corners unchanged.
                    Point pt = Point.Empty;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                    projector.Corner4UL = pt;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                    projector.Corner4UR = pt;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                    projector.Corner4LL = pt;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                    projector.Corner4LR = pt;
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
                    pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                    projector.EdgeBlendBluReducedTLXY1 = pt;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                    projector.EdgeBlendBluReducedTRXY2 = pt;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                    projector.EdgeBlendBluReducedBLXY3 = pt;
                    pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                    pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                    projector.EdgeBlendBluReducedBRXY4 = pt;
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
                    projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                    // The arrays are filled in place, so Tcgd1Data, Tcgd2Data and McgdData must
                    // already exist and be at least as long as the Count stored in the file.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
            }
            // After the last array, this consumes the closing Projector tag and leaves
            // RestoreSettings on the closing Backup tag.
            reader.ReadEndElement();
        }

        // Helper function to read an integer parameter from the backup file
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays 0 when the Name does not match, so a mismatched element is skipped rather than
            // rejected and the property is set to 0.
            int value = 0;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Names are compared ordinally, ignoring case; a missing Name attribute gives
                // null, which never equals a command name.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses without regard to culture, matching XmlConvert.ToString in
                    // WriteParameter; a non-numeric Value throws FormatException.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements carry only attributes, so they are written as empty elements,
                // and one Read moves straight to the next sibling or to the closing Projector tag.
                reader.Read();
            }
            else
            {
                // Reached when the next node is not a Parameter start tag. For example, if the
                // file holds fewer entries than ReadSettings expects, the closing Projector tag is
                // found instead and the restore stops here.
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        // Helper function to read an enum parameter from the backup file
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // On a match this becomes a boxed value of enumType, which callers cast to the
            // concrete enum; otherwise it stays the enum's zero value, so the cast can't throw.
            object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse is case-sensitive here. It accepts a member name, a
                    // comma-separated flag list or a numeric string, which covers both the names
                    // written by the Enum overload and the numbers written by the int overload; an
                    // unknown name throws ArgumentException.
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

        // Helper function to read a boolean parameter from the backup file
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays false when the Name does not match, in the same way as the int helper.
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0, and anything else throws
                    // FormatException.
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

        // Helper function to read a Gamma array parameter from the backup file
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // Unlike the other readers this returns nothing: values is the caller's own array and
            // is overwritten in place.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count drives the loop, not values.Length. For example, Count 3 reads Array0
                    // to Array2 into values[0] to values[2] and leaves any later entries
                    // untouched, while a Count larger than the array throws
                    // IndexOutOfRangeException.
                    int arraySize = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < arraySize; i++)
                    {
                        // ToSingle reads the culture-independent form written by
                        // XmlConvert.ToString(float), so restored values do not depend on the
                        // machine's number format.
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

        // Helper function to write out a projector command with an integer value
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes the integer in culture-independent form, for example -12, so
            // XmlConvert.ToInt32 parses it back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        // Helper function to write out a projector command with a boolean value
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Writes lowercase true or false, which XmlConvert.ToBoolean reads back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        // Helper function to write out a projector command with an enum value
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString writes the member's identifier for a defined value, or the plain
            // number for a value with no defined name; Enum.Parse accepts either on restore.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        // Helper function to write out a projector command with an array of floating point values
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            // Produces one empty element; for a two-value array it carries Name, Count set to 2,
            // Array0 and Array1.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            // An empty array writes Count 0 and no Array attributes, and on restore the target
            // array is then left as it was.
            for (int i = 0; i < values.Length; i++)
            {
                // Each float is written in the culture-independent form that XmlConvert.ToSingle
                // reads back.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
