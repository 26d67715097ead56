/*
 * Serializes a projector's settings into an XML document and reads that document back onto a
 * Projector object. The document is a Backup root holding one Projector element with identity
 * attributes, followed by a flat run of empty Parameter elements. SaveSettings and RestoreSettings
 * open the file at the stored path and hand off to WriteSettings and ReadSettings, which walk the
 * settings in one fixed order. Each Parameter carries a Name taken from a ProjectorCommand value,
 * plus either a Value or, for float arrays, a Count and numbered Array attributes. Reading is
 * positional rather than a lookup: each Read*Parameter call consumes exactly the next element.
 * Because of that, the writer and the reader must list the same parameters, in the same order,
 * under the same conditions.
 */
using System;
using System.Xml;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Warp;
using System.Drawing;
using System.Text;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
  /// <summary>
  /// Allows all projector settings to be sent to or retrieved from a projector via an XML file.
  /// </summary>
  public sealed class ProjectorBackupFile
  {
    /// <summary>
    /// Path of the backup file. No file is opened here; each save or restore opens it anew, and a
    /// save replaces whatever the file held.
    /// </summary>
    string _fileName;

    /// <summary>
    /// Attributes of the Projector element. Of these, only Mac is read back, where it decides
    /// whether the file is applied.
    /// </summary>
    const string ATTRIBUTE_PROJ_MAC = "Mac";
    const string ATTRIBUTE_PROJ_MODEL = "Model";
    const string ATTRIBUTE_PROJ_SERIAL = "Serial";
    const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
    const string ATTRIBUTE_FILE_VERSION = "FileVersion";

    /// <summary>
    /// Parameter attributes: Name plus Value for scalars, or Name plus Count and Array0, Array1,
    /// ... for float arrays.
    /// </summary>
    const string ATTRIBUTE_PARAM_NAME = "Name";
    const string ATTRIBUTE_PARAM_VALUE = "Value";
    const string ATTRIBUTE_PARAM_COUNT = "Count";
    const string ATTRIBUTE_PARAM_ARRAY = "Array";

    /// <summary>
    /// Element names, nested as Backup, then Projector, then Parameter.
    /// </summary>
    const string ELEMENT_BACKUP = "Backup";
    const string ELEMENT_PROJECTOR = "Projector";
    const string ELEMENT_PARAMETER = "Parameter";

    /// <summary>
    /// Written as the root's FileVersion attribute.
    /// </summary>
    const int FILE_VERSION = 10;

    public ProjectorBackupFile(string fileName)
    {
      _fileName = fileName;
    }

    /// <summary>
    /// Builds the whole document in one pass through WriteSettings. The XmlTextWriter constructor
    /// creates the file at _fileName or truncates an existing one.
    /// </summary>
    public void SaveSettings(Projector projector)
    {
      using (var writer = new XmlTextWriter(_fileName, Encoding.UTF8))
      {
        // Indentation keeps the file readable by hand; RestoreSettings discards the resulting
        // whitespace, so the layout has no effect on reading.
        writer.Formatting = Formatting.Indented;
        writer.Indentation = 2;
        // Emits the XML declaration, which names utf-8 to match the writer's encoding.
        writer.WriteStartDocument();

        // An XML comment placed before the root; MoveToContent on the read side steps over it.
        writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Imaging Ltd, All rights Reserved");

        writer.WriteStartElement(ELEMENT_BACKUP);
        writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
        WriteSettings(writer, projector);
        writer.WriteEndElement();

        writer.WriteEndDocument();
        writer.Flush();
      }
    }

    /// <summary>
    /// Throws XmlException if the root is not Backup, if a Parameter is missing where one is
    /// expected, or if a closing tag is not where the reader expects it. Properties assigned before
    /// such a failure keep their new values, because ReadSettings sets them one at a time.
    /// </summary>
    public void RestoreSettings(Projector projector)
    {
      using (var reader = new XmlTextReader(_fileName))
      {
        // A DOCTYPE in the file makes the reader throw, and with no resolver nothing outside the
        // file is fetched.
        reader.DtdProcessing = DtdProcessing.Prohibit;
        reader.XmlResolver = null;
        // Drops the indentation whitespace, so each Read() after a Parameter lands directly on the
        // next element or end tag.
        reader.WhitespaceHandling = WhitespaceHandling.None;
        // Skips the declaration and the leading comment, landing on the root element.
        reader.MoveToContent();
        reader.ReadStartElement(ELEMENT_BACKUP);
        ReadSettings(reader, projector);
        reader.ReadEndElement(); // Root
      }
    }
    
    #region Read / Write Methods
    /// <summary>
    /// Writes the Projector element and all parameters in the exact order ReadSettings consumes
    /// them. Any parameter added, removed or moved here must change there in step, or every later
    /// read is misaligned.
    /// </summary>
    internal void WriteSettings(XmlTextWriter writer, Projector projector)
    {
      writer.WriteStartElement(ELEMENT_PROJECTOR);
      // Identity attributes. Model, Serial and FirmwareVersion are written for reference only; the
      // reader compares Mac alone.
      writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
      writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

      // The overload is picked by each property's static type. Enum properties are stored by
      // member name, while int and bool properties go through XmlConvert.
      WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);

      // Input is an int property, so the int overload writes a number here. ReadSettings later
      // reads it with Enum.Parse, which also accepts a numeric string such as "2".
      WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
      WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
      WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
      WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
      WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

      // LampCount picks which command names the lamp mode: a 4-lamp unit stores Lamp4Mode, any
      // other count stores Lamp2Mode. ReadSettings branches the same way, so it must see the same
      // LampCount for the name to match.
      if (projector.LampCount == 4)
        WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
      else
        WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);

      WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
      WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
      WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
      WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

      // These three parameters exist only for 3D projectors. ReadSettings tests the same flag,
      // which keeps the positional read in line.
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

      // Each point is split into separate X and Y parameters, because a Parameter carries one
      // scalar.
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

      WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
      WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
      WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
      WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
      WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);

      WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

      // Float arrays are written whole, with Count taken from each array's length.
      WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
      WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
      WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

      writer.WriteEndElement(); // Projector
    }

    /// <summary>
    /// Applies the file only when the Projector element's Mac attribute equals projector.MAC. The
    /// comparison is ordinal and case-sensitive string equality. Otherwise no projector property is
    /// changed.
    /// </summary>
    internal void ReadSettings(XmlTextReader reader, Projector projector)
    {
      if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
      {
        // Steps past the Projector start tag onto the first Parameter. From here every helper
        // advances exactly one element.
        reader.Read();

        // Each helper compares the element's Name to the expected command. A mismatch does not
        // throw: it yields 0, false or the enum's zero value and still advances.
        projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));

        // The parsed Input3D value is cast to int for the int-typed Input property.
        projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
        projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
        projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
        projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
        projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
        // Mirrors the LampCount branch in WriteSettings, so the expected command name matches what
        // was saved.
        if (projector.LampCount == 4)
          projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
        else
          projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
        projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
        projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
        projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
        projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

        // Mirrors the Is3DProjector test in WriteSettings, so the three 3D parameters are consumed
        // only when they were written.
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

        // Point is a struct, so p can be reused. Each assignment to a corner property stores a
        // copy, and later changes to p do not reach it.
        Point p = Point.Empty;
        // X is read before Y because WriteSettings wrote them in that order.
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
        // Both fields of p are overwritten before each assignment, so the lower-right corner
        // values left in it do not leak into the blend points.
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

        // These fill the projector's existing arrays in place rather than replacing them, so the
        // arrays keep the lengths the projector gave them.
        ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
        ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
        ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
      }
      else if (reader.IsStartElement(ELEMENT_PROJECTOR))
      {
        // A file saved from another projector is stepped over whole, its end tag included.
        reader.Skip();
        return;
      }
      // After the last parameter the reader sits on the Projector end tag, which this consumes.
      reader.ReadEndElement();
    }

    /// <summary>
    /// Reads the current Parameter as an int. The Name check is ordinal and ignores case; on a
    /// mismatch the result stays 0 but the element is still consumed. A missing or extra parameter
    /// therefore shifts every later read. Throws XmlException when the current node is not a
    /// Parameter start tag, for example when the Projector end tag arrives early.
    /// </summary>
    internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
    {
      int value = 0;
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        // XmlConvert.ToInt32 parses the culture-independent text written by XmlConvert.ToString,
        // so "-12" reads back as -12. It throws FormatException on non-numeric text and
        // OverflowException outside the Int32 range.
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
           value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        // The element is empty, so one Read reaches the next sibling or the Projector end tag.
        reader.Read();
      }
      else
        throw new XmlException("Invalid Parameter element");
      return value;
    }

    /// <summary>
    /// Returns the parsed value boxed as enumType, or its zero value when the Name does not match. Enum.Parse
    /// accepts a member name written by the Enum overload or a numeric string written by the int
    /// overload. Names are matched case-sensitively, and an unknown name throws ArgumentException.
    /// </summary>
    internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
    {
      object value = Enum.ToObject(enumType, 0);
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
          value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        reader.Read();
      }
      else
        throw new XmlException("Invalid Parameter element");
      return value;
    }

    /// <summary>
    /// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", which covers the lowercase words
    /// the bool overload writes. On a Name mismatch the result stays false.
    /// </summary>
    internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
    {
      bool value = false;
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
          value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
        reader.Read();
      }
      else
        throw new XmlException("Invalid Parameter element");
      return value;
    }

    /// <summary>
    /// Copies Count values from attributes Array0 through Array(Count-1) into the caller's array.
    /// For example, Count 3 reads Array0, Array1 and Array2 into values[0] to values[2] and leaves
    /// later entries unchanged. A Count larger than values.Length throws IndexOutOfRangeException
    /// after the earlier entries are written. On a Name mismatch the array is left untouched.
    /// </summary>
    internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
    {
      if (reader.IsStartElement(ELEMENT_PARAMETER))
      {
        if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
        {
          int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
          for (int i = 0; i < count; i++)
            values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
        }
        reader.Read();
      }
      else
        throw new XmlException("Invalid Parameter element");
    }

    /// <summary>
    /// Writes a scalar as an empty element with Name and Value attributes. XmlConvert keeps the
    /// number culture-independent, so -12 is always written as "-12".
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
      writer.WriteEndElement();
    }

    /// <summary>
    /// XmlConvert writes the bool as lowercase "true" or "false".
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
      writer.WriteEndElement();
    }

    /// <summary>
    /// Stores the value's ToString result, which is its member name. A value with no named member
    /// is written as its number, and Enum.Parse still reads that back.
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
      writer.WriteEndElement();
    }

    /// <summary>
    /// Writes Count, then one attribute per element: Array0, Array1, and so on. XmlConvert.ToString
    /// produces float text that XmlConvert.ToSingle parses back, including INF and NaN. An empty
    /// array gives Count="0" and no Array attributes.
    /// </summary>
    internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
    {
      writer.WriteStartElement(ELEMENT_PARAMETER);
      writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
      writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
      for (int i = 0; i < values.Length; i++)
        writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
      writer.WriteEndElement();
    }

    #endregion
  }
}
