/*
 * Saves a projector's settings to an XML file and restores them from it. SaveSettings opens the
 * file, writes a Backup root and passes the writer to WriteSettings. WriteSettings writes one
 * Projector element with model, serial and MAC attributes, then one empty Parameter element per
 * setting through the WriteParameter overloads. RestoreSettings walks the same structure, and
 * ReadSettings sets each projector property from the typed Read helpers. Reading is positional:
 * each helper consumes whatever Parameter element is current, so the read sequence must list the
 * same commands in the same order as the write sequence, and adding, removing or reordering a
 * setting means changing both.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
	{
	/// <summary>
	/// Class ProjectorBackupFile contains the settings of a projector
	/// </summary>
	public sealed class ProjectorBackupFile
		{
		#region Private Fields

		/// <summary>
		/// Path of the backup file; each save or restore opens it afresh, and a save replaces any
		/// existing content.
		/// </summary>
		string						_fileName;

		// Constants
      private const string ATTRIBUTE_PROJ_MAC		= "Mac";
		/// <summary>
		/// Attribute names on the Projector element; these strings are the file format, so renaming
		/// one breaks reading of files already saved.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MODEL		= "Model";
		private const string ATTRIBUTE_PROJ_SERIAL	= "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE	= "FirmwareVersion";
		private const string ATTRIBUTE_FILE_VERSION	= "FileVersion";
		private const string ATTRIBUTE_PARAM_NAME		= "Name";
		private const string ATTRIBUTE_PARAM_VALUE	= "Value";
		private const string ATTRIBUTE_PARAM_COUNT	= "Count";
		/// <summary>
		/// Prefix for the per-item attributes of an array parameter; the item index is appended,
		/// giving Array0, Array1 and so on.
		/// </summary>
		private const string ATTRIBUTE_PARAM_ARRAY	= "Array";

		private const string ELEMENT_BACKUP				= "Backup";
		private const string ELEMENT_PROJECTOR			= "Projector";
		private const string ELEMENT_PARAMETER			= "Parameter";

		/// <summary>
		/// Written as the FileVersion attribute of the Backup root.
		/// </summary>
		private const int FILE_VERSION					= 10;

		#endregion Private Fields

		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the ProjectorBackupFile class.
		/// </summary>
		public ProjectorBackupFile(string fileName)
			{
			_fileName = fileName;
			}

		#endregion Public Constructors

		#region Public Methods

		/// <summary>
		/// Writes the whole file in one pass; the Backup element wraps the single Projector element
		/// that WriteSettings produces.
		/// </summary>
		public void SaveSettings(Projector projector)
			{
			// The using block closes the file even if writing throws, but the file is already
			// created at this point, so a failure part way through leaves only what was written
			// before it.
			using(XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
				{
			   // output some formating to make the file friendly to humans
			   writer.Formatting = Formatting.Indented;
			   writer.Indentation = 2;

				// Emits the XML declaration with the UTF-8 encoding given to the writer.
				writer.WriteStartDocument();
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Vision Ltd, All rights Reserved");

				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				WriteSettings(writer, projector);

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
				}
			}

		/// <summary>
		/// Reads a file produced by SaveSettings back into the given projector; a root that is not
		/// Backup, or parameters out of the expected order, raise XmlException.
		/// </summary>
		public void RestoreSettings(Projector projector)
			{
			using(XmlTextReader reader = new XmlTextReader(_fileName))
				{
				// DTDs are refused, so a document type declaration in the file makes reading fail
				// instead of being processed.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				// Drops the whitespace nodes that the writer's indentation adds, so each Read
				// lands on the next element.
				reader.WhitespaceHandling = WhitespaceHandling.None;

				// Moves past the declaration and the comment to the root element.
				reader.MoveToContent();
				// Consumes the Backup start tag, leaving the reader on the Projector element that
				// ReadSettings expects.
				reader.ReadStartElement(ELEMENT_BACKUP);

				ReadSettings(reader, projector);

				// Consumes the Backup end tag; this is reached both when settings were applied and
				// when ReadSettings skipped the Projector element.
				reader.ReadEndElement();
				}
			}

		#endregion Public Methods

		#region Internal Methods

		/// <summary>
		/// The order of the calls below defines the file layout that ReadSettings replays;
		/// Orientation is written twice, once near the start and once among the general settings,
		/// and the reader reads it at both positions.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
			{
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			// Model and serial are stored, but ReadSettings uses only the MAC attribute.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			// Each setting goes to the overload matching its type: enums as their name, booleans
			// and integers through XmlConvert, float arrays with a count.
			WriteParameter(writer, ProjectorCommand.Input, projector.InputSrc);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);

			WriteParameter(writer, ProjectorCommand.DynamicBlack, projector.DynamicBlackOn);
			WriteParameter(writer, ProjectorCommand.GammaSel, projector.GammaSel);
			WriteParameter(writer, ProjectorCommand.GammaSDR, projector.GammaSDR);
			WriteParameter(writer, ProjectorCommand.GammaHdrEOTF, projector.GammaHDREOTF);
			WriteParameter(writer, ProjectorCommand.GammaHlg, projector.GammaHLG);
			WriteParameter(writer, ProjectorCommand.GammaHdrRange, projector.GammaHDRRange);
			WriteParameter(writer, ProjectorCommand.KneeOn, projector.KneeOn);
			WriteParameter(writer, ProjectorCommand.KneePoint, projector.KneePoint);
			WriteParameter(writer, ProjectorCommand.KneeSlope, projector.KneeSlope);
			WriteParameter(writer, ProjectorCommand.KneeSmooth, projector.KneeSmooth);

			WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
			WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
			WriteParameter(writer, ProjectorCommand.Saturation, projector.Saturation);
			WriteParameter(writer, ProjectorCommand.Hue, projector.Hue);
			WriteParameter(writer, ProjectorCommand.Sharpness, projector.Sharpness);

			WriteParameter(writer, ProjectorCommand.ColorSpace, projector.ColorSpace);
			WriteParameter(writer, ProjectorCommand.ColorTemp, projector.ColorTemp);
			WriteParameter(writer, ProjectorCommand.ColorMode, projector.ColorMode);
			WriteParameter(writer, ProjectorCommand.ColorMax, projector.ColorMax);
			WriteParameter(writer, ProjectorCommand.RedLift, projector.RedLift);
			WriteParameter(writer, ProjectorCommand.GreenLift, projector.GreenLift);
			WriteParameter(writer, ProjectorCommand.BlueLift, projector.BlueLift);
			WriteParameter(writer, ProjectorCommand.ColorRedGain, projector.RedGain);
			WriteParameter(writer, ProjectorCommand.ColorGreenGain, projector.GreenGain);
			WriteParameter(writer, ProjectorCommand.ColorBlueGain, projector.BlueGain);

			WriteParameter(writer, ProjectorCommand.HSGHueRed, projector.HSGHueRed);
			WriteParameter(writer, ProjectorCommand.HSGHueGreen, projector.HSGHueGreen);
			WriteParameter(writer, ProjectorCommand.HSGHueBlue, projector.HSGHueBlue);
			WriteParameter(writer, ProjectorCommand.HSGHueCyan, projector.HSGHueCyan);
			WriteParameter(writer, ProjectorCommand.HSGHueMagenta, projector.HSGHueMagenta);
			WriteParameter(writer, ProjectorCommand.HSGHueYellow, projector.HSGHueYellow);
			WriteParameter(writer, ProjectorCommand.HSGSaturationRed, projector.HSGSaturationRed);
			WriteParameter(writer, ProjectorCommand.HSGSaturationGreen, projector.HSGSaturationGreen);
			WriteParameter(writer, ProjectorCommand.HSGSaturationBlue, projector.HSGSaturationBlue);
			WriteParameter(writer, ProjectorCommand.HSGSaturationCyan, projector.HSGSaturationCyan);
			WriteParameter(writer, ProjectorCommand.HSGSaturationMagenta, projector.HSGSaturationMagenta);
			WriteParameter(writer, ProjectorCommand.HSGSaturationYellow, projector.HSGSaturationYellow);
			WriteParameter(writer, ProjectorCommand.HSGGainRed, projector.HSGGainRed);
			WriteParameter(writer, ProjectorCommand.HSGGainGreen, projector.HSGGainGreen);
			WriteParameter(writer, ProjectorCommand.HSGGainBlue, projector.HSGGainBlue);
			WriteParameter(writer, ProjectorCommand.HSGGainCyan, projector.HSGGainCyan);
			WriteParameter(writer, ProjectorCommand.HSGGainMagenta, projector.HSGGainMagenta);
			WriteParameter(writer, ProjectorCommand.HSGGainYellow, projector.HSGGainYellow);
			WriteParameter(writer, ProjectorCommand.ColorWhiteBalanceRed, projector.HSGWhiteBalanceRed);
			WriteParameter(writer, ProjectorCommand.ColorWhiteBalanceGreen, projector.HSGWhiteBalanceGreen);
			WriteParameter(writer, ProjectorCommand.ColorWhiteBalanceBlue, projector.HSGWhiteBalanceBlue);

			WriteParameter(writer, ProjectorCommand.BlankingT, projector.BlankingT);
			WriteParameter(writer, ProjectorCommand.BlankingB, projector.BlankingB);
			WriteParameter(writer, ProjectorCommand.BlankingL, projector.BlankingL);
			WriteParameter(writer, ProjectorCommand.BlankingR, projector.BlankingR);

			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

			WriteParameter(writer, ProjectorCommand.HighAltitude, projector.HighAltitude);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.AutoPowerOff, projector.AutoPowerOff);
			WriteParameter(writer, ProjectorCommand.AutoPowerOn, projector.AutoPowerOn);
			WriteParameter(writer, ProjectorCommand.BlankScreen, projector.BlankScreen);
			WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
			WriteParameter(writer, ProjectorCommand.OSDMenuPos, projector.OSDMenuPosition);
			WriteParameter(writer, ProjectorCommand.OSDTransparency, projector.OSDTransparency);
			WriteParameter(writer, ProjectorCommand.OSDTimer, projector.OSDTimer);

			// These arrays are saved item by item; on restore they are filled in place, so the
			// projector's arrays must already exist and be long enough.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

			writer.WriteEndElement();		// ELEMENT_PROJECTOR
			}

		/// <summary>
		/// Applies the Projector element only when its Mac attribute equals projector.MAC; this is
		/// ordinal string equality, so a missing attribute (null) or a difference in letter case
		/// counts as a mismatch.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
			{
			if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
			{
				// Skip consumes the whole Projector element including its end tag, which is why
				// the method returns here instead of reaching ReadEndElement below.
				reader.Skip();
				return;
			}

			if(reader.IsStartElement(ELEMENT_PROJECTOR))
				{
				if(reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
					{
            // Steps from the Projector start tag onto its first Parameter child.
            reader.Read();

           // Each helper checks that the current node is a Parameter element and advances by one
           // node, so this line and every one after it depends on the element order in
           // WriteSettings; one missing element shifts every later read onto the wrong name.
           projector.InputSrc = (Input8k)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input8k));
				projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));

				projector.DynamicBlackOn = ReadBoolParameter(reader, ProjectorCommand.DynamicBlack);
				projector.GammaSel = (GammaSel)ReadEnumParameter(reader, ProjectorCommand.GammaSel, typeof(GammaSel));
				projector.GammaSDR = (GammaSDR)ReadEnumParameter(reader, ProjectorCommand.GammaSDR, typeof(GammaSDR));
				projector.GammaHDREOTF = (GammaHDREOTF)ReadEnumParameter(reader, ProjectorCommand.GammaHdrEOTF, typeof(GammaHDREOTF));
				projector.GammaHLG = (GammaHLG)ReadEnumParameter(reader, ProjectorCommand.GammaHlg, typeof(GammaHLG));
				projector.GammaHDRRange = (GammaHDRRange)ReadEnumParameter(reader, ProjectorCommand.GammaHdrRange, typeof(GammaHDRRange));
				projector.KneeOn = ReadBoolParameter(reader, ProjectorCommand.KneeOn);
				projector.KneePoint = ReadIntParameter(reader, ProjectorCommand.KneePoint);
				projector.KneeSlope = ReadIntParameter(reader, ProjectorCommand.KneeSlope);
				projector.KneeSmooth = ReadIntParameter(reader, ProjectorCommand.KneeSmooth);

				projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
				projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
				projector.Saturation = ReadIntParameter(reader, ProjectorCommand.Saturation);
				projector.Hue = ReadIntParameter(reader, ProjectorCommand.Hue);
				projector.Sharpness = ReadIntParameter(reader, ProjectorCommand.Sharpness);

				projector.ColorSpace = (ColorSpace2)ReadEnumParameter(reader, ProjectorCommand.ColorSpace, typeof(ColorSpace2));
				projector.ColorTemp = (ColorTemp)ReadEnumParameter(reader, ProjectorCommand.ColorTemp, typeof(ColorTemp));
				projector.ColorMode = (ColorMode2)ReadEnumParameter(reader, ProjectorCommand.ColorMode, typeof(ColorMode2));
				projector.ColorMax = (ColorMax3)ReadEnumParameter(reader, ProjectorCommand.ColorMax, typeof(ColorMax3));
				projector.RedLift = ReadIntParameter(reader, ProjectorCommand.RedLift);
				projector.GreenLift = ReadIntParameter(reader, ProjectorCommand.GreenLift);
				projector.BlueLift = ReadIntParameter(reader, ProjectorCommand.BlueLift);
				projector.RedGain = ReadIntParameter(reader, ProjectorCommand.ColorRedGain);
				projector.GreenGain = ReadIntParameter(reader, ProjectorCommand.ColorGreenGain);
				projector.BlueGain = ReadIntParameter(reader, ProjectorCommand.ColorBlueGain);
				projector.HSGHueRed = ReadIntParameter(reader, ProjectorCommand.HSGHueRed);
				projector.HSGHueGreen = ReadIntParameter(reader, ProjectorCommand.HSGHueGreen);
				projector.HSGHueBlue = ReadIntParameter(reader, ProjectorCommand.HSGHueBlue);
				projector.HSGHueCyan = ReadIntParameter(reader, ProjectorCommand.HSGHueCyan);
				projector.HSGHueMagenta = ReadIntParameter(reader, ProjectorCommand.HSGHueMagenta);
				projector.HSGHueYellow = ReadIntParameter(reader, ProjectorCommand.HSGHueYellow);
				projector.HSGSaturationRed = ReadIntParameter(reader, ProjectorCommand.HSGSaturationRed);
				projector.HSGSaturationGreen = ReadIntParameter(reader, ProjectorCommand.HSGSaturationGreen);
				projector.HSGSaturationBlue = ReadIntParameter(reader, ProjectorCommand.HSGSaturationBlue);
				projector.HSGSaturationCyan = ReadIntParameter(reader, ProjectorCommand.HSGSaturationCyan);
				projector.HSGSaturationMagenta = ReadIntParameter(reader, ProjectorCommand.HSGSaturationMagenta);
				projector.HSGSaturationYellow = ReadIntParameter(reader, ProjectorCommand.HSGSaturationYellow);
				projector.HSGGainRed = ReadIntParameter(reader, ProjectorCommand.HSGGainRed);
				projector.HSGGainGreen = ReadIntParameter(reader, ProjectorCommand.HSGGainGreen);
				projector.HSGGainBlue = ReadIntParameter(reader, ProjectorCommand.HSGGainBlue);
				projector.HSGGainCyan = ReadIntParameter(reader, ProjectorCommand.HSGGainCyan);
				projector.HSGGainMagenta = ReadIntParameter(reader, ProjectorCommand.HSGGainMagenta);
				projector.HSGGainYellow = ReadIntParameter(reader, ProjectorCommand.HSGGainYellow);
				projector.HSGWhiteBalanceRed = ReadIntParameter(reader, ProjectorCommand.ColorWhiteBalanceRed);
				projector.HSGWhiteBalanceGreen = ReadIntParameter(reader, ProjectorCommand.ColorWhiteBalanceGreen);
				projector.HSGWhiteBalanceBlue = ReadIntParameter(reader, ProjectorCommand.ColorWhiteBalanceBlue);

				projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingT);
				projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingB);
				projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingL);
				projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingR);

			projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

				projector.HighAltitude = (Altitude1)ReadEnumParameter(reader, ProjectorCommand.HighAltitude, typeof(Altitude1));
				// Second Orientation read, matching the second Orientation write; the value read
				// here overwrites the one read near the start.
				projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
				projector.AutoPowerOff = ReadBoolParameter(reader, ProjectorCommand.AutoPowerOff);
				projector.AutoPowerOn = ReadBoolParameter(reader, ProjectorCommand.AutoPowerOn);
				projector.BlankScreen = (BlankScreen1)ReadEnumParameter(reader, ProjectorCommand.BlankScreen, typeof(BlankScreen1));
				projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
				projector.OSDMenuPosition = (OSDMenuPosition)ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition));
				projector.OSDTransparency = (OSDTransparency)ReadEnumParameter(reader, ProjectorCommand.OSDTransparency, typeof(OSDTransparency));
				projector.OSDTimer = (OSDTimer)ReadEnumParameter(reader, ProjectorCommand.OSDTimer, typeof(OSDTimer));

				// Arrays are filled into the projector's existing instances rather than replaced.
				ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
				ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);

				}
			}
			// Consumes the Projector end tag after the last parameter.
			reader.ReadEndElement();
			}

		/// <summary>
		/// Reads the current Parameter element as an integer. If its Name matches the command,
		/// compared without regard to case, the Value attribute is converted and returned.
		/// Otherwise 0 is returned and the element is still consumed, so a renamed or out-of-order
		/// parameter yields 0 while later reads stay aligned. A current node that is not a
		/// Parameter element throws XmlException, and a matching element with a missing or
		/// non-numeric Value makes XmlConvert throw.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
			{
			int value = 0;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
				{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				// Parameter elements are written empty, so one Read moves past the whole element
				// to the next sibling or to the Projector end tag.
				reader.Read();
				}
			else
				throw new XmlException("Invalid Parameter element");

			return value;
			}

		/// <summary>
		/// Same positional contract as ReadIntParameter, but on a name mismatch it returns the
		/// enum's zero value, so the caller's cast to a value-type enum works.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
			{
			// Enum.ToObject yields the value whose underlying number is 0, even if the enum
			// defines no member with that value.
			object value = Enum.ToObject(enumType, 0);

			if (reader.IsStartElement(ELEMENT_PARAMETER))
				{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					{
					// Enum.Parse accepts the member name that WriteParameter wrote; it is
					// case-sensitive and throws ArgumentException for a name the enum does not
					// define, for instance after a member is renamed.
					value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
					}
				reader.Read();
				}
			else
				throw new XmlException("Invalid Parameter element");

			return value;
			}

		/// <summary>
		/// Same contract as ReadIntParameter for booleans, returning false on a name mismatch;
		/// XmlConvert.ToBoolean accepts true, false, 1 and 0, which covers what WriteParameter
		/// produces.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
			{
			bool value = false;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
				{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				reader.Read();
				}
			else
				throw new XmlException("Invalid Parameter element");

			return value;
			}

		/// <summary>
		/// Fills the caller's array from the Count and ArrayN attributes. For Count="3" it sets
		/// values[0] through values[2] from Array0, Array1 and Array2. Entries beyond the count
		/// keep their previous contents. A count larger than the array length throws
		/// IndexOutOfRangeException after the earlier items have already been written. On a name
		/// mismatch the array is left untouched.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
			{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
				{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					{
					int itemCount = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for(int index = 0; index < itemCount; index++)
						{
						// A missing ArrayN attribute makes ToSingle throw.
						values[index] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + index.ToString()));
						}
					}
				reader.Read();
				}
			else
				throw new XmlException("Invalid Parameter element");
			}

		/// <summary>
		/// Writes one empty Parameter element with Name and Value attributes; XmlConvert formats
		/// the integer independently of the current culture.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
			{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
			}

		/// <summary>
		/// XmlConvert writes true or false, which ReadBoolParameter parses back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
			{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
			}

		/// <summary>
		/// Enum values arrive boxed. ToString writes the member name, or the number when the value
		/// has no name, and Enum.Parse accepts either form.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
			{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
			}

		/// <summary>
		/// Writes the array as attributes on one element: Count holds the length and Array0, Array1
		/// and so on hold each item, so a three-item array becomes Count="3" plus Array0 to Array2.
		/// An empty array writes Count="0" and no items.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
			{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for(int index = 0; index < values.Length; index++)
				{
				// XmlConvert formats each float independently of culture, in the form
				// XmlConvert.ToSingle reads back in ReadArrayParameter.
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
				}
			writer.WriteEndElement();
			}
		#endregion Internal Methods
		}
	}
