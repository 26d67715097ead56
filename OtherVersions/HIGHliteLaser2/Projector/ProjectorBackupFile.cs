/*
 * Saves a projector's settings to an XML file and applies them back to a projector from that file.
 * SaveSettings writes a Backup root carrying the file version, then WriteSettings writes one
 * Projector element with identifying attributes and a fixed sequence of Parameter elements, each
 * holding a Name and a Value. RestoreSettings enters the same root and hands the reader to
 * ReadSettings, which applies values only when the Projector element's Mac attribute equals the
 * target projector's MAC. Reading goes by position: each typed Read helper consumes exactly one
 * Parameter element, in the order WriteSettings wrote them. So the two methods must list the same
 * parameters, in the same order and under the same conditions.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;

namespace DRATEREX.Projector.HighLiteLaser2
{
	/// <summary>
	/// Project Backp file utilities
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		// The following constants are used to name the elements and attributes of the projector backup files
		private const string ATTRIBUTE_PROJ_MAC = "Mac";
		private const string ATTRIBUTE_PROJ_MODEL = "Model";
		private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
		private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
		private const string ATTRIBUTE_PARAM_NAME = "Name";
		private const string ATTRIBUTE_PARAM_VALUE = "Value";
		private const string ATTRIBUTE_PARAM_COUNT = "Count";
		/// <summary>
		/// Prefix for the per-item attributes of an array parameter; the index is appended, giving
		/// Array0, Array1 and so on.
		/// </summary>
		private const string ATTRIBUTE_PARAM_ARRAY = "Array";
		private const string ELEMENT_BACKUP = "Backup";
		private const string ELEMENT_PROJECTOR = "Projector";
		private const string ELEMENT_PARAMETER = "Parameter";
		/// <summary>
		/// Stored in the root's FileVersion attribute by SaveSettings.
		/// </summary>
		private const int FILE_VERSION = 10;

		// Private member variables
		private string _fileName;

		/// <summary>
		/// Only stores the path; no file is opened until SaveSettings or RestoreSettings runs, and
		/// both use this same path.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}	

		/// <summary>
		/// Save The Projector Settsings
		/// </summary>
		/// <param name="projector"> The projector to backup</param>
		public void SaveSettings(Projector projector)
		{
			// Open the file for writing
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Indents nested elements by two spaces; RestoreSettings drops that whitespace
				// when reading, so it has no effect on the parameter sequence.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				// Write the header information
				writer.WriteStartDocument();
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Displays, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				// XmlConvert is not needed here because an int's ToString has no culture-specific
				// separators.
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				// Save the settings
				WriteSettings(writer, projector);

				// Write the file footer
				writer.WriteEndElement();
				// Closes any elements still open and ends the document before the using block
				// disposes the writer.
				writer.WriteEndDocument();
				// And flush the file back to disk
				writer.Flush();
			}
		}

		/// <summary>
		/// Restores the projector from the file
		/// </summary>
		/// <param name="projector"></param>
		public void RestoreSettings(Projector projector)
		{		
			// Open the file for reading
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// Whitespace left by the indented format never shows up as a node, so each
				// reader.Read lands directly on the next element.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// A file that contains a DOCTYPE makes the reader throw an XmlException instead of
				// processing it.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				// Go to the main element
				reader.MoveToContent();
				// MoveToContent skips the XML declaration and the header comment; ReadStartElement
				// then throws an XmlException if the root is not Backup.
				reader.ReadStartElement(ELEMENT_BACKUP);

				// Read the projector
				ReadSettings(reader, projector);
					
				// Consumes the closing Backup tag, which is only reached after ReadSettings has
				// consumed the closing Projector tag.
				reader.ReadEndElement();
			}
		}

		#region Internal Methods

		/// <summary>
		/// Model, Serial and Mac are written as attributes, but ReadSettings only reads back Mac,
		/// and uses it to choose whether to apply the file.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			// Write the header information
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
			// Common parameters for HighLite
			WriteParameter(writer, ProjectorParameter.Input, projector.Input);
			// Enum-typed properties bind to the Enum overload and are stored by name; int
			// properties bind to the int overload.
			WriteParameter(writer, ProjectorParameter.InstallOrientation, projector.Orientation);
			WriteParameter(writer, ProjectorParameter.TestPattern, projector.TestPattern);
			WriteParameter(writer, ProjectorParameter.LaserMode, projector.LaserMode);
			WriteParameter(writer, ProjectorParameter.Power, projector.LaserPower);
			// If it's a 3D projector 
			if (projector.Is3DProjector)
			{
				// Written only for 3D projectors. ReadSettings applies the same test, so
				// Is3DProjector must give the same answer when restoring as when saving, or every
				// later parameter is read against the wrong name.
				WriteParameter(writer, ProjectorParameter.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorParameter.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorParameter.SyncRef3D, projector.SyncRef3D);
			}
			// Gamma
			WriteParameter(writer, ProjectorParameter.Gamma, projector.Gamma);

			// Warp mode
			WriteParameter(writer, ProjectorParameter.ActiveWarp, projector.ActiveWarp);
			// Keystone & barrel & Rotation
			WriteParameter(writer, ProjectorParameter.HorzKeystone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorParameter.VertKeystone, projector.VertKeystone);
			WriteParameter(writer, ProjectorParameter.HorzPinBarrel, projector.HorzPinBarrel);
			WriteParameter(writer, ProjectorParameter.VertPinBarrel, projector.VertPinBarrel);
			WriteParameter(writer, ProjectorParameter.Rotation, projector.Rotation);
			// Corners
			WriteParameter(writer, ProjectorParameter.CornerUL_X, projector.Corner4UL.X);
			// Each corner is stored as two separate int parameters, X then Y, which ReadSettings
			// puts back together into a Point.
			WriteParameter(writer, ProjectorParameter.CornerUL_Y, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorParameter.CornerUR_X, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorParameter.CornerUR_Y, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorParameter.CornerLL_X, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorParameter.CornerLL_Y, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorParameter.CornerLR_X, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorParameter.CornerLR_Y, projector.Corner4LR.Y);

			// Edge Blend green/gradient
			WriteParameter(writer, ProjectorParameter.EdgeBlendTop, projector.EdgeBlendTop);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBottom, projector.EdgeBlendBottom);
			WriteParameter(writer, ProjectorParameter.EdgeBlendLeft, projector.EdgeBlendLeft);
			WriteParameter(writer, ProjectorParameter.EdgeBlendRight, projector.EdgeBlendRight);
			// Edge Blend blue
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluTop, projector.EdgeBlendBluTop);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluBottom, projector.EdgeBlendBluBottom);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluLeft, projector.EdgeBlendBluLeft);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluRight, projector.EdgeBlendBluRight);
			
			// These three follow the blue edge block in this order, and ReadSettings reads them in
			// the same order.
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluRed, projector.EdgeBlendBluRed);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluGreen, projector.EdgeBlendBluGreen);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBluBlue, projector.EdgeBlendBluBlue);
			
			// Blanking
			WriteParameter(writer, ProjectorParameter.BlankingTop, projector.BlankingTop);
			WriteParameter(writer, ProjectorParameter.BlankingBottom, projector.BlankingBottom);
			WriteParameter(writer, ProjectorParameter.BlankingLeft, projector.BlankingLeft);
			WriteParameter(writer, ProjectorParameter.BlankingRight, projector.BlankingRight);

			
			WriteParameter(writer, ProjectorParameter.DigitalZoom, projector.DigitalZoom);
			WriteParameter(writer, ProjectorParameter.DigitalZoomPan, projector.DigitalZoomPan);
			WriteParameter(writer, ProjectorParameter.DigitalZoomScan, projector.DigitalZoomScan);

			// SchedulePower is written through the bool overload as "true" or "false"; the
			// schedule day and time strings are written verbatim.
			WriteParameter(writer, ProjectorParameter.SchedulePower, projector.SchedulePower);
			WriteParameter(writer, ProjectorParameter.Schedule1OnDay, projector.Schedule1OnDay);
			WriteParameter(writer, ProjectorParameter.Schedule1OnTime, projector.Schedule1OnTime);
			WriteParameter(writer, ProjectorParameter.Schedule1OffDay, projector.Schedule1OffDay);
			WriteParameter(writer, ProjectorParameter.Schedule1OffTime, projector.Schedule1OffTime);
			WriteParameter(writer, ProjectorParameter.Schedule2OnDay, projector.Schedule2OnDay);
			WriteParameter(writer, ProjectorParameter.Schedule2OnTime, projector.Schedule2OnTime);
			WriteParameter(writer, ProjectorParameter.Schedule2OffDay, projector.Schedule2OffDay);
			WriteParameter(writer, ProjectorParameter.Schedule2OffTime, projector.Schedule2OffTime);

			// Write the file footer
			writer.WriteEndElement();
		}

		/// <summary>
		/// Restores the projector from the file
		/// </summary>
		/// <param name="projector"></param>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{		
			// Make sure it's the right projector
			if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
			{
				// Moves off the self-closing-free Projector start tag onto its first Parameter
				// child, which is where the first typed read expects to begin.
				reader.Read();

				// Don't read the serial number or MAC, that's now part of the projector interface
				projector.Input = (Input)ReadEnumParameter(reader, ProjectorParameter.Input, typeof(Input));
				projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorParameter.InstallOrientation, typeof(Orientation));
				projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorParameter.TestPattern, typeof(TestPattern));
				projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorParameter.LaserMode, typeof(LaserMode));
				projector.LaserPower = ReadIntParameter(reader, ProjectorParameter.Power);
				// If it's a 3D projector
				if (projector.Is3DProjector)
				{
					// Same Is3DProjector condition as in WriteSettings, so that the reader stays
					// aligned with the written sequence.
					projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorParameter.DarkTime3D, typeof(DarkTime3D)); 
					projector.SynchOffset3D = ReadIntParameter(reader, ProjectorParameter.SynchOffset3D);
					projector.SyncRef3D = (EmitterOutControl3D)ReadEnumParameter(reader, ProjectorParameter.SyncRef3D, typeof(EmitterOutControl3D));
				}
				// Gamma
				projector.Gamma = ReadIntParameter(reader, ProjectorParameter.Gamma);

				// Warp mode
				projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorParameter.ActiveWarp, typeof(WarpMode));
				
				// Keystone
				projector.HorzKeystone = ReadIntParameter(reader, ProjectorParameter.HorzKeystone);
				projector.VertKeystone = ReadIntParameter(reader, ProjectorParameter.VertKeystone);
				projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorParameter.HorzPinBarrel);
				projector.VertPinBarrel = ReadIntParameter(reader, ProjectorParameter.VertPinBarrel);
				projector.Rotation = ReadIntParameter(reader, ProjectorParameter.Rotation);

				// Corners
				Point corner = Point.Empty;
				// Point is a struct, so each assignment to a Corner property copies the current X
				// and Y, and reusing corner for the next pair leaves the earlier corners
				// unchanged.
				corner.X = ReadIntParameter(reader, ProjectorParameter.CornerUL_X);
				corner.Y = ReadIntParameter(reader, ProjectorParameter.CornerUL_Y);
				projector.Corner4UL = corner;
				corner.X = ReadIntParameter(reader, ProjectorParameter.CornerUR_X);
				corner.Y = ReadIntParameter(reader, ProjectorParameter.CornerUR_Y);
				projector.Corner4UR = corner;
				corner.X = ReadIntParameter(reader, ProjectorParameter.CornerLL_X);
				corner.Y = ReadIntParameter(reader, ProjectorParameter.CornerLL_Y);
				projector.Corner4LL = corner;
				corner.X = ReadIntParameter(reader, ProjectorParameter.CornerLR_X);
				corner.Y = ReadIntParameter(reader, ProjectorParameter.CornerLR_Y);
				projector.Corner4LR = corner;
				
				// Edge Blend green/gradient
				projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorParameter.EdgeBlendTop);
				projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBottom);
				projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorParameter.EdgeBlendLeft);
				projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorParameter.EdgeBlendRight);
				// Edge Blend blue
				projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluTop);
				projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluBottom);
				projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluLeft);
				projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluRight);
				projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluRed);
				projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluGreen);
				projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBluBlue);
				
				// Blanking
				projector.BlankingTop = ReadIntParameter(reader, ProjectorParameter.BlankingTop);
				projector.BlankingBottom = ReadIntParameter(reader, ProjectorParameter.BlankingBottom);
				projector.BlankingLeft = ReadIntParameter(reader, ProjectorParameter.BlankingLeft);
				projector.BlankingRight = ReadIntParameter(reader, ProjectorParameter.BlankingRight);

				// Digital Zoom
				projector.DigitalZoom = ReadIntParameter(reader, ProjectorParameter.DigitalZoom);
				projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorParameter.DigitalZoomPan);
				projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorParameter.DigitalZoomScan);

				// Read back with XmlConvert, which accepts the "true" or "false" written by
				// WriteParameter.
				projector.SchedulePower = ReadBoolParameter(reader, ProjectorParameter.SchedulePower);
				projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorParameter.Schedule1OnDay);
				projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorParameter.Schedule1OnTime);
				projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorParameter.Schedule1OffDay);
				projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorParameter.Schedule1OffTime);
				projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorParameter.Schedule2OnDay);
				projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorParameter.Schedule2OnTime);
				projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorParameter.Schedule2OffDay);
				projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorParameter.Schedule2OffTime);
			}
			else if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				// Settings for a different projector: pass over the whole element, end tag included
				reader.Skip();
				return;
			}
			// Finish the element
			reader.ReadEndElement();
		}

		/// <summary>
		/// Consumes one Parameter element. For example, Name="Gamma" Value="22" read with
		/// ProjectorParameter.Gamma matches by name and returns 22.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorParameter parameter)
		{
			int value = 0;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// The name is compared without regard to case. On a mismatch the method returns 0,
				// but it still advances past the element, so a wrong name costs one value and does
				// not stall the reader.
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert parses culture-invariant text. Non-numeric text throws a
					// FormatException, and a value outside the Int32 range throws an
					// OverflowException.
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				// The writer emits each parameter as an empty element with only attributes, so a
				// single Read moves past it to the next sibling or to the closing Projector tag.
				reader.Read();
			}
			else
			{
				// Raised when the reader is not on a Parameter start element, for example when
				// fewer parameters are stored than are being read.
				throw new XmlException("Invalid Parameter element");
			}
			return value;
		}

		/// <summary>
		/// Returns the parsed enum boxed as object, or the enum's zero value when the element's name
		/// does not match the requested parameter.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorParameter parameter, Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Enum.Parse is case-sensitive here and accepts either a member name or a
					// numeric string. An unknown name throws an ArgumentException.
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
		/// Returns false when the element's name does not match the requested parameter, and
		/// advances the reader either way.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorParameter parameter)
		{
			bool value = false;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; any other text
					// throws a FormatException.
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
		/// Fills the caller's array instead of returning one. The array must hold at least Count
		/// elements, or the loop throws an IndexOutOfRangeException. On a name mismatch the array
		/// is left untouched.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorParameter parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int index = 0; index < count; index++)
					{
						// With Count="2", this reads attributes Array0 and Array1 into values[0]
						// and values[1] as culture-invariant floats.
						values[index] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + index.ToString()));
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
		/// Returns String.Empty on a name mismatch, and null if the matching element has no Value
		/// attribute.
		/// </summary>
		internal string ReadStringParameter(XmlTextReader reader, ProjectorParameter parameter)
		{
			string value = String.Empty;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					value = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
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
		/// XmlConvert writes the number in culture-invariant form, which matches the
		/// XmlConvert.ToInt32 call in ReadIntParameter.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Uses Enum.ToString, so a defined member is stored by name and an undefined value is
		/// stored as its number; Enum.Parse in ReadEnumParameter accepts both.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the length and then one attribute per item. For example, {1.5, 2} becomes
		/// Count="2" Array0="1.5" Array1="2", the layout that ReadArrayParameter expects.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int index = 0; index < values.Length; index++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the string as the Value attribute unchanged; ReadStringParameter returns it as
		/// stored.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, string value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value);
			writer.WriteEndElement();
		}

		#endregion
	}
}
