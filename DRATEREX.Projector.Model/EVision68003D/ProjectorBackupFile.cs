/*
 * Writes a projector's image settings to an XML file and reads them back onto a projector. The
 * file has a Backup root that holds one Projector element; that element carries model, serial and
 * hardware address attributes and one Parameter child per setting. SaveSettings and
 * RestoreSettings open the file named at construction and hand the open writer or reader to
 * WriteSettings or ReadSettings. Those two walk the settings in one fixed order. Restoring is
 * positional: each Read...Parameter helper expects the next Parameter element, checks its Name,
 * and advances. The write and read sequences must therefore list the same parameters in the same
 * order, including the 3D pair that exists only for 3D projectors.
 */
using System;
using System.IO;
using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision68003D
{
	/// <summary>
	///  An XML encoded file that contains all parameter settings of a projector
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		/// <summary>
		///  Create a backup file object
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			// Only the path is kept; the file is opened afresh on every save or restore, so one
			// object can serve both.
			_fileName = fileName;
		}

		/// <summary>
		///  Save the parameter values to the backup file
		/// </summary>
		public void SaveSettings(Projector projector)
		{
			// The writer creates or overwrites the file, and the using block closes it even if
			// reading a projector property throws partway, leaving whatever was already written.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
			{
				writer.Formatting = System.Xml.Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartDocument();
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Imaging Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				// FILE_VERSION is 10, so the root is written as Backup with FileVersion="10".
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
				WriteSettings(writer, projector);
				writer.WriteEndElement(); // Backup
				writer.WriteEndDocument();
				writer.Flush();
			}
		}

		/// <summary>
		/// Restore the parameter settings from the backup file
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// With no resolver the reader does not load external DTDs or entities named in the
				// file.
				reader.XmlResolver = null;
				// The file is written indented; dropping whitespace lets each Read land directly
				// on the next element instead of on a whitespace node between elements.
				reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment, so ReadStartElement sees the
				// root; any other root name throws XmlException.
				reader.MoveToContent();
				reader.ReadStartElement(ELEMENT_BACKUP);
				ReadSettings(reader, projector);
				// Consumes the Backup end tag, which ReadSettings must already have moved the
				// reader onto.
				reader.ReadEndElement();
			}
		}

		#region Private
		/// <summary>
		/// Writes the single Projector element. The identity attributes come from
		/// projector.Information, and the Mac attribute is what ReadSettings later compares against
		/// the target projector.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.Input, projector.Input);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			WriteParameter(writer, ProjectorCommand.LampMode, projector.LampMode);
			WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
			// The 3D pair is written only for 3D projectors; ReadSettings tests Is3DProjector on
			// the target at the same position, so both sides must agree or every later parameter
			// is read out of place.
			if (projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
			}
			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
			// Each corner point is stored as two integer parameters, X then Y, and rebuilt into a
			// Point on restore.
			WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
			WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUAll, projector.EdgeBlendBluAll);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);
			WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
			WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
			WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
			WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

			writer.WriteEndElement(); // Projector
		}

		/// <summary>
		/// Expects the reader on the Projector start tag. Settings are applied only when the file's
		/// Mac attribute equals the target's MAC by exact, case-sensitive string equality.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
				(reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
			{
				// Moves from the Projector start tag onto its first Parameter child. Each setter
				// runs as soon as its value is read, so an exception partway leaves the earlier
				// settings already applied.
				reader.Read();
				// Restore all parameters for the projector, currently for current model only
				projector.Input = (Input)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input));
				projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
				projector.LampMode = (LampMode)ReadEnumParameter(reader, ProjectorCommand.LampMode, typeof(LampMode));
				projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
				if (projector.Is3DProjector)
				{
					projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
					projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
				}
				projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
				projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
				projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
				projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
				projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
				// One Point is reused for all four corners; because Point is a struct, each
				// assignment to a Corner property stores its own copy.
				Point p = Point.Empty;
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
				projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
				projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
				projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
				projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
				projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
				projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
				projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
				projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
				projector.EdgeBlendBluAll = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUAll);
				projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURed);
				projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUGreen);
				projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBlue);
				projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
				projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
				projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
				projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
			}
			else if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				// A backup from another projector is passed over whole, leaving the reader on the
				// Backup end tag for RestoreSettings.
				reader.Skip();
				return;
			}
			// After the last Parameter this consumes the Projector end tag, leaving the reader on
			// the Backup end tag for RestoreSettings.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Reads the Parameter element under the reader and moves past it. The Name is matched to
		/// the command name ignoring case; on a mismatch the element is still consumed and 0 is
		/// returned, so an out-of-place entry is skipped rather than applied to the wrong setting.
		/// A node that is not a Parameter element throws XmlException, and a non-integer Value
		/// makes XmlConvert throw FormatException.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int value = 0;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				// Parameter elements are empty, so one Read moves to the next Parameter or to the
				// Projector end tag.
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
			return value;
		}

		/// <summary>
		/// Follows the same positional contract as ReadIntParameter but parses Value as an enum
		/// member name, matching what the Enum overload of WriteParameter writes. An unknown name
		/// makes Enum.Parse throw ArgumentException. On a Name mismatch it returns the enum's zero
		/// value.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, System.Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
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
		/// Counterpart of the bool WriteParameter; XmlConvert accepts true, false, 1 or 0, and a
		/// Name mismatch returns false.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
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
		/// Fills the caller's array from the attributes Array0, Array1 and onward, up to the Count
		/// attribute. The array must hold at least Count elements or indexing throws
		/// IndexOutOfRangeException. Entries past Count keep their old values.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					Int32 count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (Int32 index = 0; index < count; index++)
					{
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
		/// Writes one empty Parameter element named after the command, with the value in XmlConvert
		/// form so it does not depend on culture; for example, -12 becomes Value="-12".
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Booleans are written in XmlConvert form as lowercase true or false, which
		/// ReadBoolParameter parses back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Enum values are stored by member name, so a file written before an enum member is
		/// renamed can no longer be parsed by ReadEnumParameter.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// A three-element array becomes Count="3" plus Array0, Array1 and Array2 attributes.
		/// XmlConvert writes the floats without regard to culture, so they round-trip through
		/// ReadArrayParameter.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (Int32 index = 0; index < values.Length; index++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
			}
			writer.WriteEndElement();
		}

		private string _fileName;

		/// <summary>
		/// These attribute and element names define the file format; changing any of them makes
		/// existing backup files unreadable by ReadSettings.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC = "Mac";
		private const string ATTRIBUTE_PROJ_MODEL = "Model";
		private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

		private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

		private const string ATTRIBUTE_PARAM_NAME = "Name";
		private const string ATTRIBUTE_PARAM_VALUE = "Value";
		private const string ATTRIBUTE_PARAM_COUNT = "Count";
		private const string ATTRIBUTE_PARAM_ARRAY = "Array";

		private const string ELEMENT_BACKUP = "Backup";
		private const string ELEMENT_PROJECTOR = "Projector";
		private const string ELEMENT_PARAMETER = "Parameter";

		private const Int32 FILE_VERSION = 10;
		#endregion
	}
}
