/*
 * Saves a projector's settings as XML with a Backup root, one Projector element and a flat run of
 * Parameter elements, and reads them back in the same order. SaveSettings opens the file and calls
 * WriteSettings, which records the unit's model, serial, firmware and MAC as attributes and then
 * writes one Parameter per setting through the WriteParameter overloads. RestoreSettings opens the
 * same file and calls ReadSettings, which applies values only when the Projector element's Mac
 * attribute equals the target's MAC. Reading goes strictly by position: each Read*Parameter call
 * consumes exactly one element, so the read sequence must match the write sequence element for
 * element.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Text;
using DRATEREX.Tools;
 
namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
  /// <summary>
  /// Provides methods to save and restore projector settings
  /// </summary>
  public sealed class ProjectorBackupFile
  {
    // File Attributes
    private const string ATTRIBUTE_PROJ_MAC = "Mac";
    private const string ATTRIBUTE_PROJ_MODEL = "Model";
    private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
    private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
    private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
    private const string ATTRIBUTE_PARAM_NAME = "Name";
    private const string ATTRIBUTE_PARAM_VALUE = "Value";
    /// <summary>
    /// Count and Array are used only by float-array parameters: Count holds the length, and entry i
    /// goes in an attribute named Array followed by i, for example Array0 and Array1.
    /// </summary>
    private const string ATTRIBUTE_PARAM_COUNT = "Count";
    private const string ATTRIBUTE_PARAM_ARRAY = "Array";

    // Elements
    private const string ELEMENT_BACKUP = "Backup";
    private const string ELEMENT_PROJECTOR = "Projector";
    private const string ELEMENT_PARAMETER = "Parameter";

    /// <summary>
    /// Backup file version
    /// </summary>
    private const int FILE_VERSION = 10;

    /// <summary>
    /// Set once at construction, so SaveSettings and RestoreSettings on one instance always work on
    /// the same path.
    /// </summary>
    private string _fileName;

    /// <summary>
    /// Constructor
    /// </summary>
    public ProjectorBackupFile(string fileName)
    {
      _fileName = fileName;
    }

    /// <summary>
    /// Save current projector settings to file
    /// </summary>
    public void SaveSettings( Projector projector )
    {
      // Given a path, XmlTextWriter creates or overwrites the file, and the using block closes it
      // even if WriteSettings throws part way through.
      using (System.Xml.XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
      {
        // Indentation adds whitespace nodes between elements; RestoreSettings turns whitespace
        // handling off, so a single Read steps from one Parameter straight to the next.
        writer.Formatting = Formatting.Indented;
        writer.Indentation = 2;
        writer.WriteStartDocument();
        writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Visual Ltd, All rights Reserved");
        writer.WriteStartElement(ELEMENT_BACKUP);
        // The attribute is written from the constant, giving FileVersion="10" on the root element.
        writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
        WriteSettings(writer, projector);
        writer.WriteEndElement();
        writer.WriteEndDocument();
        writer.Flush();
      }
    }

    /// <summary>
    /// Restore projector settings from file
    /// </summary>
    public void RestoreSettings( Projector projector)
    {
      using (System.Xml.XmlTextReader reader = new XmlTextReader(_fileName))
      {
        // With no resolver, no external resources such as DTDs or external entities are fetched
        // while the file is parsed.
        reader.XmlResolver = null;
        // Drops the whitespace written by indented output, so Read after each empty Parameter
        // element lands on the next element rather than on a whitespace node.
        reader.WhitespaceHandling = WhitespaceHandling.None;
        // Skips the XML declaration and the leading comment so that ReadStartElement sees the
        // root; a root with another name throws XmlException.
        reader.MoveToContent();
        reader.ReadStartElement(ELEMENT_BACKUP);
        ReadSettings(reader, projector);
        // Consumes the closing Backup tag after ReadSettings has consumed the closing Projector
        // tag.
        reader.ReadEndElement();
      }
    }

     
    /// <summary>
    /// Write settings to specified file
    /// </summary>
    internal void WriteSettings(XmlTextWriter writer, Projector projector)
    {
      // The attributes written next identify the unit; only Mac is compared on restore, against
      // projector.MAC.
      writer.WriteStartElement(ELEMENT_PROJECTOR);

      writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

      // From here the order of calls defines the file layout, and ReadSettings reads in the same
      // order, so adding, removing or moving a parameter here needs the same change there.
      WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
      WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
      WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
      WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
      WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
      WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

      // The lamp mode is stored under a different parameter name depending on the lamp count;
      // ReadSettings takes the same branch, so the names line up only if LampCount is the same
      // when restoring.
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

      // The three 3D parameters appear only for 3D units; for other units Gamma follows BlueDmd
      // directly, and ReadSettings relies on Is3DProjector to know which layout to expect.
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
      // Each corner point is stored as two integer parameters, X before Y, and ReadSettings
      // rebuilds the Point from that pair.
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
      // The four reduced blend points use the same X-then-Y pairing as the corners.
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
      // The float arrays come last; each one is a single element whose values are all held in
      // attributes.
      WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
      WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
      WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

      // Closes Projector; every Parameter is written as an empty element, so this produces the
      // only closing tag inside Backup.
      writer.WriteEndElement();
    }

    /// <summary>
    /// Applies the file's parameters to projector in the fixed order WriteSettings produced them.
    /// The Mac check compares the file's Mac attribute with projector.MAC as exact, case-sensitive
    /// strings; if the reader is not on a Projector element or the strings differ, no setting is
    /// changed.
    /// </summary>
    internal void ReadSettings(XmlTextReader reader, Projector projector)
    {
      // Check this backup is for the same projector
      if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
          reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
      {
        // Moves off the Projector start tag; because whitespace is skipped, the reader lands on
        // the SystemConfig Parameter element.
        reader.Read();

        // Each call consumes one Parameter element; if the element's name does not match the
        // expected command, the Value is left unparsed but the reader still advances.
        projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
        // Input is written as a plain integer, for example Value="2"; Enum.Parse on Input3D
        // accepts that numeric text, and the result is cast back to int.
        projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
        projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
        projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
        projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
        projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

        // Same branch as when writing, so the Lamp4Mode or Lamp2Mode element is read at the
        // position where it was written.
        if (projector.LampCount==4)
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

        // These reads happen only for 3D units, matching the conditional block in WriteSettings.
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
        projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
        projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
        projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
        projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
        // Point is a value type, so each assignment to a projector property stores a copy and pt
        // can safely be reused for the next pair.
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
        // The same pt is reused for the blend points; both coordinates are overwritten before each
        // assignment, so no value carries over from the corners.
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
        projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
        projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
        projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
        projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
        projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
        projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

        // The arrays are filled in place in the projector's existing float arrays rather than
        // replaced, so those arrays must already be long enough for the stored Count.
        ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
        ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
        ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
      }
      else
      {
        reader.Skip();
        return;
      }
      // Consumes the closing Projector tag after the last parameter, leaving the reader on the
      // closing Backup tag for RestoreSettings.
      reader.ReadEndElement();
    }

    /// <summary>
    /// Parsing int parameter
    /// </summary>
    internal int ReadIntParameter (XmlTextReader reader, ProjectorCommand parameter)
    {
      // Returned unchanged when the element's name does not match.
      int value=0;
      // IsStartElement first skips to content; anything other than a Parameter start tag, such as
      // the closing Projector tag when the file holds fewer parameters than expected, throws
      // XmlException.
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        // Ordinal, case-insensitive match of the Name attribute against the enum member name, so
        // "lamppower" matches LampPower.
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0 )
        {
          // XmlConvert parses culture-independently; text that is not a valid integer throws
          // FormatException.
          value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        }
        // Advances past this empty element whether or not the name matched, keeping later reads in
        // step.
        reader.Read();
      }
      else throw new XmlException("Invalid Parameter element");
      return value;
    }

    /// <summary>
    /// Parsing enum parameter
    /// </summary>
    internal object ReadEnumParameter (XmlTextReader reader, ProjectorCommand parameter, Type enumType)
    {
      // Stays the zero value when the element's name does not match.
      object value=Enum.ToObject(enumType, 0);
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0 )
        {
          // This Enum.Parse overload is case-sensitive and accepts a member name or numeric text;
          // an unknown name throws ArgumentException.
          value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        }
        reader.Read();
      }
      else throw new XmlException("Invalid Parameter element");
      return value;
    }

    /// <summary>
    /// Parsing bool parameter
    /// </summary>
    internal bool ReadBoolParameter (XmlTextReader reader, ProjectorCommand parameter)
    {
      // Returned unchanged when the element's name does not match.
      bool value = false;
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0 )
        {
          // XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; any other text throws
          // FormatException.
          value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        }
        reader.Read();
      }
      else throw new XmlException("Invalid Parameter element");
      return value;
    }
    
    /// <summary>
    /// Parsing an array of floats
    /// </summary>
    internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
    {
      // Same element and name checks as the scalar readers, except that values are written into
      // the caller's array and nothing is returned.
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
        {
          // Count sets how many entries are read: a Count larger than the array's length ends in
          // IndexOutOfRangeException, and a smaller Count leaves the remaining entries unchanged.
          int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
          for (int i = 0; i < count; i++)
          {
            // For example, with Count="2" this reads Array0 and Array1 into values[0] and
            // values[1].
            values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY+i.ToString()));
          }
        }
        reader.Read();
      }
      else throw new XmlException("Invalid Parameter element");
      
    }

    /// <summary>
    /// Write Integer parameter to XML file
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Int32 value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // XmlConvert writes culture-independent text, for example -12, which ReadIntParameter parses
      // back.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
      writer.WriteEndElement();
    }

    /// <summary>
    /// Write Bool parameter to XML file
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Boolean value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // Written as lowercase "true" or "false", which XmlConvert.ToBoolean reads back.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
      writer.WriteEndElement();
    }

    /// <summary>
    /// Write Enum parameter to XML file
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // Enum.ToString gives the member name, which ReadEnumParameter turns back with Enum.Parse; a
      // value with no defined name is written as its number, which Enum.Parse also accepts.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
      writer.WriteEndElement();
    }

    /// <summary>
    /// Write Array parameter to XML file
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      // The length is stored first so that ReadArrayParameter knows how many indexed attributes to
      // read.
      writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
      for (int i = 0; i < values.Length; i++)
      {
        // For example, values {0.5, 1} produce Count="2" Array0="0.5" Array1="1", written
        // culture-independently so the decimal separator is always a point.
        writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY+i.ToString(), XmlConvert.ToString(values[i]));
      }
      writer.WriteEndElement();
    }
  }
}
