/*
 * Serialises a projector's settings into an XML file with one Backup root. The root holds one
 * Projector element: its attributes identify the device, and its children are flat Parameter
 * elements, one per setting. Each Parameter carries a Name and a Value, or a Count and numbered
 * Array attributes for float tables. SaveSettings opens the writer and root, then WriteSettings
 * emits every setting through the WriteParameter overloads; RestoreSettings steps past the root,
 * then ReadSettings pulls the same settings back through the typed Read*Parameter helpers. Reading
 * is strictly positional: each helper consumes exactly one Parameter element, so the read sequence
 * must mirror the write sequence, including its conditional branches, and nothing is applied
 * unless the file's Mac attribute equals the target projector's MAC.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
	/// <summary>
	/// Holds only the file path; each save or restore opens and closes its own reader or writer, so
	/// one instance can serve both operations.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		private string _fileName;
		
		/// <summary>
		/// Emitted by SaveSettings as the FileVersion attribute on the Backup root.
		/// </summary>
		private const int FILE_VERSION = 10;
		
		/// <summary>
		/// Attribute names shared by writer and reader; renaming one stops existing files from
		/// reading back. Array is a prefix, so an element with three floats carries Array0, Array1
		/// and Array2.
		/// </summary>
		private const string
		                ATTRIBUTE_PROJ_MAC = "Mac",
						ATTRIBUTE_PROJ_MODEL = "Model",
						ATTRIBUTE_PROJ_SERIAL = "Serial",
						ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion",
						ATTRIBUTE_FILE_VERSION = "FileVersion",
						ATTRIBUTE_PARAM_NAME = "Name",
						ATTRIBUTE_PARAM_VALUE = "Value",
						ATTRIBUTE_PARAM_COUNT = "Count",
						ATTRIBUTE_PARAM_ARRAY = "Array";
		
		/// <summary>
		/// The document shape is Backup containing Projector containing a sequence of Parameter
		/// elements, every Parameter being an empty element.
		/// </summary>
		private const string
						ELEMENT_BACKUP = "Backup",
						ELEMENT_PROJECTOR = "Projector",
						ELEMENT_PARAMETER = "Parameter";
		
		
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}
		
		/// <summary>
		/// Creates or overwrites the file at the stored path and writes the whole document in one
		/// pass. The using block closes the file even if reading a projector property throws
		/// midway, in which case the file holds only what was written up to that point.
		/// </summary>
		public void SaveSettings(Projector projector)
		{
			using(XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
			{
				// Indentation only affects layout; restore drops the whitespace it produces.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				
				writer.WriteStartDocument();
				// The comment sits before the root element, where MoveToContent skips it on
				// restore.
				writer.WriteComment(@"Projector Controller Backup File - (C) 2013 Example Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
				
				WriteSettings(writer, projector);
				
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
		}
		
		/// <summary>
		/// Expects a document whose root is Backup: ReadStartElement throws XmlException otherwise,
		/// and ReadEndElement throws if anything other than the root's end tag follows the
		/// Projector element.
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// Drops the whitespace nodes produced by the indented layout, so each Read lands
				// on the next element or end tag rather than on text.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment to land on the root element.
				reader.MoveToContent();
				reader.ReadStartElement				(ELEMENT_BACKUP);
				ReadSettings(reader, projector);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		/// Writes the Projector element: identity attributes first, then one Parameter per setting
		/// in a fixed order that ReadSettings must follow exactly. The WriteParameter overload for
		/// each call is chosen at compile time from the property's type (int, bool, Enum or
		/// float[]).
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			// Compared on restore against the target projector's MAC; only a file whose Mac
			// matches is applied.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
			
			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			// Input goes through the int overload, so Value holds a number such as "2"; on restore
			// Enum.Parse accepts that numeric text against Input3D.
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			// Only one of Lamp4Mode or Lamp2Mode is written, chosen by LampCount; ReadSettings
			// makes the same choice from the target projector, which agrees with the file when it
			// was saved from that same device.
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
			
			// The three 3D parameters appear in the file only for 3D projectors; omitting them
			// shifts every later element, which is why ReadSettings repeats this exact test.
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
			WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
			// Points are flattened into separate X and Y int parameters, X first, and ReadSettings
			// reassembles them in the same order.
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
			// The four reduced-region points are flattened the same way, X then Y for points 1 to
			// 4.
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
			
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
			
			writer.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the Projector start element. When its Mac attribute equals
		/// projector.MAC, the reader steps inside and each helper consumes one Parameter in write
		/// order, assigning its value to the projector immediately. If a Name doesn't match the
		/// expected command, the int and bool helpers yield 0 or false, and the element is still
		/// consumed.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				// Plain ordinal string equality, so letter case and separator format must match
				// exactly; on a mismatch no property is assigned.
				if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
				{
					// Moves from the Projector start tag to its first child Parameter.
					reader.Read();

					projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
					projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
					projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
					projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
					projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
					projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
					// Must mirror the lamp branch in WriteSettings, or every following read is one
					// element out of step.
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
					
					// Mirrors the 3D branch in WriteSettings; if Is3DProjector differs from its
					// value at save time, every later read falls out of step.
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
					projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
					projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
					
					// Point is a struct, so each property assignment copies corner; reusing the
					// variable for the next pair leaves earlier properties unchanged.
					Point corner = Point.Empty;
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
					
					// ReadArrayParameter writes into whatever array each getter returns and
					// assigns no property.
					ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
					ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
					ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
				}
				else
				{
					// A backup from another device is passed over whole, leaving the reader on
					// the Backup end tag.
					reader.Skip();
					return;
				}
			}
			
			// Consumes the Projector end tag after the last Parameter, leaving RestoreSettings on
			// the Backup end tag.
			reader.ReadEndElement();
		}
		
		/// <summary>
		/// Reads the current node as a Parameter. When its Name matches the command (ordinal,
		/// case-insensitive), it parses Value, so Name="LampPower" Value="80" yields 80; otherwise
		/// it returns 0. Any other node throws XmlException, such as the Projector end tag reached
		/// early because the file holds fewer parameters than expected.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int value = 0;
			
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				
				// Parameter elements are empty, so one Read moves past the whole element to the
				// next sibling or to the parent's end tag.
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
			
			return value;
		}
		
		/// <summary>
		/// Follows the same consumption rule as ReadIntParameter but parses Value with Enum.Parse
		/// into enumType. Enum.Parse accepts a member name or a numeric string, is case-sensitive,
		/// and throws ArgumentException on an unknown name. Returns the boxed enum, or its zero value when
		/// the Name doesn't match.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);
			
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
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
		/// XmlConvert.ToBoolean accepts true, false, 1 or 0 and throws FormatException on anything
		/// else; false is returned when the Name doesn't match.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;
			
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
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
		/// Reads Count, then Array0 to Array(Count-1) into values in place; for Count 3 it fills
		/// values[0], values[1] and values[2]. values must hold at least Count elements or the loop
		/// throws IndexOutOfRangeException, and slots past Count keep their old contents. On a Name
		/// mismatch the array is left untouched.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					
					for (int i = 0; i < count; i++)
					{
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
		
		/// <summary>
		/// XmlConvert.ToString formats independently of the current culture, so values read back
		/// with XmlConvert.ToInt32 on any machine.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}
		
		/// <summary>
		/// Written as lowercase true or false, which ReadBoolParameter parses back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}
		
		/// <summary>
		/// Enum.ToString writes the member name, or the number when the value has no named member;
		/// Enum.Parse on restore accepts either form.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}
		
		/// <summary>
		/// Writes the whole array as attributes of one element: Count, then Array0 onward, each
		/// formatted with XmlConvert so the decimal separator does not depend on culture. An empty
		/// array writes Count 0 and no Array attributes.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			
			for (int i = 0; i < values.Length; i++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
			}
			
			writer.WriteEndElement();
		}
	}
}
