/*
 * Writes a projector's current settings to an XML file and applies them back from such a file.
 * SaveSettings writes a Backup root, and WriteSettings adds one Projector element holding identity
 * attributes and a fixed run of Parameter elements. RestoreSettings walks the same layout, and
 * ReadSettings reads parameters back in exactly the written order, because each Read*Parameter
 * helper consumes whichever Parameter element comes next instead of searching by name. Settings
 * are applied only when the file's Mac attribute equals the connected projector's MAC.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.MVision930 {
	using System;
	using System.Drawing;
	using System.Text;
	using System.IO;
	using System.Xml;

	/// <summary>
	/// Each instance is bound to one file path, and each save or restore call opens and closes that
	/// file itself.
	/// </summary>
	public sealed class ProjectorBackupFile {
		#region Private Fields

		private string _fileName;

		#endregion

		#region Constants

		// Attributes
		private const string ATTRIBUTE_PROJ_MAC = "Mac";
		/// <summary>
		/// Identity attributes of the Projector element; of these, only Mac is compared on restore.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MODEL = "Model";
		private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

		private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

		/// <summary>
		/// Name holds the parameter's name and Value its scalar. Count and Array are used only by
		/// float array parameters, whose items go in attributes named Array0, Array1 and so on.
		/// </summary>
		private const string ATTRIBUTE_PARAM_NAME = "Name";
		private const string ATTRIBUTE_PARAM_VALUE = "Value";
		private const string ATTRIBUTE_PARAM_COUNT = "Count";
		private const string ATTRIBUTE_PARAM_ARRAY = "Array";

		// Elements
		private const string ELEMENT_BACKUP = "Backup";
		private const string ELEMENT_PROJECTOR = "Projector";
		private const string ELEMENT_PARAMETER = "Parameter";

		/// <summary>
		/// Written as the root element's FileVersion attribute on save.
		/// </summary>
		private const int FILE_VERSION = 10;
		#endregion


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the ProjectorBackupFile class.
		/// </summary>
		public ProjectorBackupFile(string fileName) {
			this._fileName = fileName;
		}

		#endregion


		#region Methods

		/// <summary>
		/// Creates or overwrites the file in UTF-8 and writes the declaration, a comment, and the
		/// Backup root with the file version wrapping the Projector element. The using block closes
		/// the writer even if writing throws.
		/// </summary>
		public void SaveSettings(Projector projector) {
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8)) {
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;

				writer.WriteStartDocument();
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Vendor Ltd, All rights Reserved");

				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				WriteSettings(writer, projector);

				writer.WriteEndElement();

				writer.WriteEndDocument();
				writer.Flush();
			}
		}
		/// <summary>
		/// Expects exactly the layout SaveSettings produces. An unexpected element raises
		/// XmlException partway through, and any settings applied before that point stay applied.
		/// </summary>
		public void RestoreSettings(Projector projector) {
			using (XmlTextReader reader = new XmlTextReader(_fileName)) {
				// With no resolver, the reader does not fetch external resources such as a DTD
				// that the file refers to.
				reader.XmlResolver = null;
				// Dropping whitespace nodes from the indented output makes each Read land on the
				// next element rather than on a text node.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment, so the reader sits on the
				// Backup start element.
				reader.MoveToContent();

				reader.ReadStartElement(ELEMENT_BACKUP);

				ReadSettings(reader, projector);

				// Consumes the Backup end tag, which only works once ReadSettings has moved past
				// the Projector element.
				reader.ReadEndElement();
			}
		}


		#region Write Settings

		/// <summary>
		/// This Parameter sequence must match ReadSettings line for line. If a line is added,
		/// removed or moved here without the same change there, values land in the wrong properties
		/// or come back as defaults.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector) {
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.Input, projector.Input);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			WriteParameter(writer, ProjectorCommand.LampMode, projector.LampMode);
			WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

			// ReadSettings makes the same check against the restoring projector, so the 3D pair is
			// expected only when that projector also reports Is3DProjector.
			if (projector.Is3DProjector) {
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
			}

			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

			// Each corner Point is split into separate X and Y integer parameters, in the order
			// upper-left, upper-right, lower-left, lower-right, and ReadSettings reassembles them
			// in that order.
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

			writer.WriteEndElement();
		}

		#endregion
		#region Read Settings

		/// <summary>
		/// Expects the reader to sit on the Projector start element. On a Mac match, it steps
		/// inside and assigns every setting in WriteSettings order, one Parameter element per
		/// helper call. On no match, the Projector element is skipped and no property is changed.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector) {
			// This is an exact, case-sensitive string comparison, so a file Mac that differs from
			// projector.MAC only in letter case does not match.
			if (true == reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC) {
				// Read past the projector element
				reader.Read();

				projector.Input = (Input)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input));
				projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
				projector.LampMode = (LampMode)ReadEnumParameter(reader, ProjectorCommand.LampMode, typeof(LampMode));
				projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);

				// The decision uses the restoring projector, not anything stored in the file.
				if (projector.Is3DProjector) {
					projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
					projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
				}

				projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
				projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
				projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
				projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
				projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

				// Point is a struct, so assigning temp to a corner property stores a copy. Reusing
				// temp for the next corner leaves the earlier corners unchanged.
				Point temp = Point.Empty;
				temp.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
				temp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
				projector.Corner4UL = temp;

				temp.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
				temp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
				projector.Corner4UR = temp;

				temp.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
				temp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
				projector.Corner4LL = temp;

				temp.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
				temp.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
				projector.Corner4LR = temp;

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
			} else {
				reader.Skip();
				return;
			}

			// Read past the projector element
			reader.ReadEndElement();
		}

		#endregion
		#region Read Parameter

		/// <summary>
		/// Reads the Parameter element at the reader's position. For example, reading Name="gamma"
		/// Value="5" for ProjectorCommand.Gamma matches case-insensitively and returns 5, while
		/// reading Name="Rotation" for Gamma returns 0. In both cases the element is consumed. Any
		/// other element throws.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter) {
			int returnValue = 0;

			if (reader.IsStartElement(ELEMENT_PARAMETER)) {
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
					returnValue = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				// The element is empty, so a single Read moves on to the next sibling or to the
				// Projector end tag.
				reader.Read();		// Read the next element
			} else {
				throw new XmlException("Invalid Parameter element");
			}

			return returnValue;
		}
		/// <summary>
		/// Follows the same positional rule as ReadIntParameter, but parses Value as a member name
		/// of enumType, as written by the Enum overload of WriteParameter. A name mismatch returns
		/// the enum's zero value.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType) {
			object returnValue = Enum.ToObject(enumType, 0);

			if (reader.IsStartElement(ELEMENT_PARAMETER)) {
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
					// Enum.Parse is case-sensitive here and throws ArgumentException for a name
					// that enumType does not define, while purely numeric text is taken as the
					// underlying value.
					returnValue = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				reader.Read();		// Read the next element
			} else {
				throw new XmlException("Invalid Parameter element");
			}

			return returnValue;
		}
		/// <summary>
		/// Value must be XML boolean text such as true, false, 1 or 0, which is what the bool
		/// overload of WriteParameter produces. A name mismatch returns false.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter) {
			bool returnValue = false;

			if (reader.IsStartElement(ELEMENT_PARAMETER)) {
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
					returnValue = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				reader.Read();		// Read the next element
			} else {
				throw new XmlException("Invalid Parameter element");
			}

			return returnValue;
		}
		/// <summary>
		/// Fills the caller's array in place. For example, Count="2" Array0="1.5" Array1="2" sets
		/// values[0]=1.5f and values[1]=2f and leaves later slots unchanged. The array must hold at
		/// least Count items.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values) {
			if (reader.IsStartElement(ELEMENT_PARAMETER)) {
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

					for (int i = 0; i < count; i++) {
						values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i));
					}
				}
				reader.Read();      // Read the next element
			} else {
				throw new XmlException("Invalid Parameter element");
			}
		}

		#endregion

		/// <summary>
		/// Every overload writes one empty Parameter element named by parameter.ToString(); they
		/// differ only in how the value is encoded.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value) {
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// XmlConvert writes culture-invariant text, so the value parses back the same way on
			// any machine.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value) {
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value) {
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}
		/// <summary>
		/// For example, {1.5f, 2f} becomes Count="2" Array0="1.5" Array1="2" on one element, and an
		/// empty array writes only Count="0".
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values) {
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

			for (int i = 0; i < values.Length; i++) {
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i, XmlConvert.ToString(values[i]));
			}

			writer.WriteEndElement();

		}
		#endregion
	}
}
