/*
 * Writes a projector's parameter settings to one XML document and reads them back into a projector
 * object. SaveSettings opens the file and calls WriteSettings. WriteSettings emits a Projector
 * element with identity attributes, then one self-closing Parameter element per setting, using the
 * WriteParameter overload that matches each value's type. RestoreSettings opens the same file and
 * hands the reader to ReadSettings. ReadSettings continues only when the stored Mac attribute
 * equals the connected projector's MAC, then pulls the parameters back strictly in sequence
 * through the typed Read helpers. Because reading is positional, the order and the conditional
 * branches in WriteSettings and ReadSettings must stay in lockstep.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
  /// <summary>
  /// Class to read and write Projector Parameter Settings to and from an XML file
  /// </summary>
  public sealed class ProjectorBackupFile
  {
    /// <summary>
    /// Path given at construction and used for both writing and reading; the instance holds no
    /// other state, so one object can save and later restore.
    /// </summary>
    private string _fileName;

    // Attributes
    private const string ATTRIBUTE_PROJ_MAC = "Mac";
    private const string ATTRIBUTE_PROJ_MODEL = "Model";
    private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
    private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
    private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
    private const string ATTRIBUTE_PARAM_NAME = "Name";
    private const string ATTRIBUTE_PARAM_VALUE = "Value";
    /// <summary>
    /// Count and the Array prefix are used only by float array parameters; the prefix is suffixed
    /// with the element index, so element 0 is stored in an attribute named Array0.
    /// </summary>
    private const string ATTRIBUTE_PARAM_COUNT = "Count";
    private const string ATTRIBUTE_PARAM_ARRAY = "Array";
    /// <summary>
    /// Element names of the three-level layout: a Backup root, one Projector child, and Parameter
    /// leaves under it.
    /// </summary>
    private const string ELEMENT_BACKUP = "Backup";
    private const string ELEMENT_PROJECTOR = "Projector";
    private const string ELEMENT_PARAMETER = "Parameter";
    /// <summary>
    /// Written as the FileVersion attribute of the root element; RestoreSettings never reads it
    /// back.
    /// </summary>
    private const int FILE_VERSION = 10;                  // Latest File version

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="fileName">File to open</param>
    public ProjectorBackupFile(string fileName)
    {
      // No file access happens here; the file is first touched when SaveSettings or
      // RestoreSettings opens it.
      _fileName = fileName;
    }

    /// <summary>
    /// Saves the parameter settings from the projector object into an XML file
    /// </summary>
    /// <param name="projector">Projector object containing the parameter settings to save</param>
    public void SaveSettings(Projector projector)
    {
      // Opening by name creates the file or overwrites an existing one, so a previous backup at
      // this path is replaced; the using block closes the file even when writing throws.
      using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
      {
        // Indented output puts each Parameter on its own line; RestoreSettings drops the resulting
        // whitespace, so formatting does not affect reading.
        writer.Formatting = Formatting.Indented;
        writer.Indentation = 2;
        writer.WriteStartDocument();
        // This XML comment sits before the root element, and RestoreSettings skips it with
        // MoveToContent.
        writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Optics Ltd, All rights Reserved");
        writer.WriteStartElement(ELEMENT_BACKUP);
        // The version is stored as a root attribute, for example FileVersion="10".
        writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
        // All settings go inside a single Projector element written by WriteSettings, which closes
        // its own element before Backup is closed here.
        WriteSettings(writer, projector);
        writer.WriteEndElement();
        writer.WriteEndDocument();
        writer.Flush();
      }
    }

    /// <summary>
    /// Loads the settings from the file and updates the selected projector object
    /// </summary>
    /// <param name="projector">Projector object to update</param>
    public void RestoreSettings(Projector projector)
    {
      using (XmlTextReader reader = new XmlTextReader(_fileName))
      {
        // Prohibit makes the reader throw an XmlException if the file holds a DOCTYPE, and a null
        // resolver stops external resources from being fetched.
        reader.DtdProcessing = DtdProcessing.Prohibit;
        reader.XmlResolver = null;
        // Dropping whitespace nodes means the indentation written by SaveSettings never shows up
        // between elements, so each Read lands on the next Parameter or end tag.
        reader.WhitespaceHandling = WhitespaceHandling.None;
        // Skips the XML declaration and the leading comment so that ReadStartElement sees the root
        // element.
        reader.MoveToContent();
        // Throws XmlException if the root is not Backup; on success the reader sits on the
        // Projector element, where ReadSettings expects it.
        reader.ReadStartElement(ELEMENT_BACKUP);
        ReadSettings(reader, projector);
        // Consumes the closing Backup tag, which is left after ReadSettings has consumed the
        // closing Projector tag.
        reader.ReadEndElement();
      }
    }

    // Writes the parameter settings to the file
    internal void WriteSettings(XmlTextWriter writer, Projector projector)
    {
      // Identity attributes go on the Projector element itself; only Mac is read back by
      // ReadSettings, while model, serial and firmware are written but never compared.
      writer.WriteStartElement(ELEMENT_PROJECTOR);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
      // NOTE - Intentionally NOT persisting IP, username and password

      WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
      // From here on, each call writes one Parameter element whose Name is the ProjectorCommand
      // name; this sequence defines the layout that ReadSettings walks in the same order.
      WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
      WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
      WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
      WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
      WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
      // Only one lamp mode entry is written, tagged Lamp4Mode for four-lamp units and Lamp2Mode
      // otherwise; for example, LampCount 2 writes Name="Lamp2Mode". ReadSettings repeats this
      // test, so the count must agree at restore time for the names to line up.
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
      // The three 3D entries exist only for 3D units, so a file from a non-3D unit has three fewer
      // Parameter elements at this point.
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
      // Points are stored as separate X and Y integer parameters, in the order upper-left,
      // upper-right, lower-left, lower-right; ReadSettings rebuilds them into Point values.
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
      // The four reduced blending corners follow the same split X and Y pattern as the Corner4
      // points.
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
      // The three float arrays are written last, each as a single element whose attributes hold
      // the count and every value.
      WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
      WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
      WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
      // Closes the Projector element; SaveSettings then closes Backup.
      writer.WriteEndElement();
    }

    // Reads the settings from the file, and updates the projector object
    internal void ReadSettings(XmlTextReader reader, Projector projector)
    {
      // Restore proceeds only when the reader is on a Projector element whose Mac attribute equals
      // the projector's MAC string exactly, case included, because == compares ordinally; with
      // another unit's file none of the settings are applied.
      if (reader.IsStartElement(ELEMENT_PROJECTOR) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
      {
        // Steps past the Projector start tag onto the first Parameter, which is expected to be
        // SystemConfig.
        reader.Read();
        // Each helper checks the current element, takes its value only if the Name matches the
        // expected command, then advances one element. The assignments must therefore follow the
        // WriteSettings order exactly. A mismatched name yields the helper's default while the
        // reader still moves past that element.
        projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
        // Input is parsed against the Input3D enumeration and then cast to int for the Input
        // property.
        projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
        projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
        projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
        projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
        projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
        // Must test LampCount the same way WriteSettings does, so that the expected tag name
        // matches the one that was written.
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
        // Skipped for non-3D units, matching the three elements that WriteSettings omits for them.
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
        // Point is a value type, so assigning corner to a property stores a copy; the same local
        // can be refilled for each corner without changing points already assigned.
        Point corner = new Point();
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
        // The reduced blending corners reuse the same local variable in the same way.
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
        // These arrays are filled in place inside the projector's existing buffers rather than
        // assigned as new arrays.
        ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
        ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
        ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
      }
      else if (reader.IsStartElement(ELEMENT_PROJECTOR))
      {
        reader.Skip();
        return;
      }
      // Consumes the closing Projector tag after the last parameter; RestoreSettings then consumes
      // the closing Backup tag.
      reader.ReadEndElement();
    }

    // Compares the parameter name with the string in the file and returns the integer value if matched
    internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
    {
      // Stays 0 when the element's Name differs from the expected command.
      int result = 0;
      // IsStartElement first moves past non-content nodes, then requires a start tag named
      // Parameter. Anything else, such as the closing Projector tag when the file holds fewer
      // entries, raises XmlException.
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        // Names compare ordinally and case-insensitively, so "lamppower" in the file matches
        // LampPower.
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
        {
          // XmlConvert parses with culture-independent rules, so "-12" gives -12; text that is not
          // an integer throws FormatException.
          result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        }
        // Parameter elements are self-closing, so one Read moves past the whole element to the
        // next sibling or to the closing Projector tag.
        reader.Read();
      }
      else
      {
        throw new XmlException("Invalid Parameter element");
      }
      return result;
    }

    // Compares the parameter name with the string in the file and returns the enumeration value if matched
    internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
    {
      // Stays the zero value when the Name does not match the expected command.
      object result = Enum.ToObject(enumType, 0);
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
        {
          // Enum.Parse accepts the member name written by Enum.ToString, and also a plain number.
          // The match is case-sensitive, and an unknown name throws ArgumentException.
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

    // Compares the parameter name with the string in the file and returns the boolean value if matched
    internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
    {
      // Stays false when the Name does not match the expected command.
      bool result = false;
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
        {
          // Accepts true, false, 1 or 0, the boolean forms XmlConvert understands; any other text
          // throws FormatException.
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

    // Compares the parameter name with the string in the file and fills the array with the float values if matched
    internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
    {
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
        {
          // Count says how many ArrayN attributes to read, and values must be at least that long,
          // since indexing past its end throws. For Count 3 the loop reads Array0, Array1 and
          // Array2 into values[0], values[1] and values[2].
          int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
          for (int i = 0; i < count; i++)
          {
            // XmlConvert.ToSingle reads the culture-independent text written by the float
            // overload, so the decimal separator is '.' whatever the machine's locale.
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

    // Writes the parameter to the file as an integer
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
    {
      // Every overload writes the same empty element shape, for example <Parameter
      // Name="LampPower" Value="80" />, differing only in how the value is turned into text.
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // XmlConvert formats the integer without regard to culture, matching XmlConvert.ToInt32 in
      // ReadIntParameter.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
      writer.WriteEndElement();
    }

    // Writes the parameter to the file as a boolean
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // Written as lowercase true or false, which ReadBoolParameter parses back.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
      writer.WriteEndElement();
    }

    // Writes the parameter to the file as an enumeration
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // Enum.ToString gives the member name, or the number when the value has no named member;
      // ReadEnumParameter's Enum.Parse accepts either form.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
      writer.WriteEndElement();
    }

    // Writes the parameter to the file as array of floats
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // The length goes first so the reader knows how many indexed attributes follow; an empty
      // array writes Count="0" and no values.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
      for (int i = 0; i < values.Length; i++)
      {
        // Each value becomes its own attribute, Array0, Array1 and so on, formatted without regard
        // to culture so it reads back on any locale.
        writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
      }
      writer.WriteEndElement();
    }
  }
}
