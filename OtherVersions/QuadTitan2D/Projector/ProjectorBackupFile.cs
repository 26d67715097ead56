/*
 * Saves a projector's settings to an XML file and later applies them back to a projector.
 * SaveSettings writes a Backup root with a FileVersion attribute. WriteSettings then adds one
 * Projector element, whose attributes identify the unit and whose children are a fixed sequence of
 * Parameter elements, each built by a WriteParameter overload. RestoreSettings walks the same
 * file, and ReadSettings applies values only when the Projector element's Mac attribute equals the
 * target projector's MAC. Reading is positional: each Read*Parameter helper consumes exactly one
 * Parameter element, so the order in WriteSettings and ReadSettings, including the lamp-count and
 * 3D branches, must stay identical.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.QuadTitan2D
{
	/// <summary>
	/// This class manages the reading and writing of the Projector backup data.
	/// All data is stored in XML format.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		#region Constants
		/// <summary>
		/// Element and attribute names shared by writer and reader; the reader matches element
		/// names exactly, so renaming any of them stops files written earlier from loading.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC			= "Mac";
		private const string ATTRIBUTE_PROJ_MODEL		= "Model";
		private const string ATTRIBUTE_PROJ_SERIAL		= "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE	= "FirmwareVersion";
		private const string ATTRIBUTE_FILE_VERSION		= "FileVersion";
		private const string ATTRIBUTE_PARAM_NAME		= "Name";
		private const string ATTRIBUTE_PARAM_VALUE		= "Value";
		private const string ATTRIBUTE_PARAM_COUNT		= "Count";
		private const string ATTRIBUTE_PARAM_ARRAY		= "Array";
		private const string ELEMENT_BACKUP				= "Backup";
		private const string ELEMENT_PROJECTOR			= "Projector";
		private const string ELEMENT_PARAMETER			= "Parameter";
		/// <summary>
		/// Stamped on the Backup root as FileVersion when saving, e.g. FileVersion="10";
		/// RestoreSettings never reads it, so it does not gate loading.
		/// </summary>
		private const int FILE_VERSION					= 10;
		#endregion

		#region Fields
		/// <summary>
		/// Path used by both SaveSettings and RestoreSettings; each call opens the file on its own,
		/// so one instance can save and later restore the same file.
		/// </summary>
		private string _fileName;
		#endregion

		#region Constructor
		/// <summary>
		/// This contructor sets up all internal fields.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName		= fileName;
		}
		#endregion

		#region Methods
		/// <summary>
		/// This method saves all the settings in the projector.
		/// Note: This functionality uses the XmlWriter for XML data.
		/// </summary>
		public void SaveSettings(Projector projector)
		{
			// Creating the writer from a path creates or overwrites that file; the using block
			// closes it even if a projector getter throws partway through.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				writer.Formatting	= Formatting.Indented;
				writer.Indentation	= 2;
				writer.WriteStartDocument();
				// The comment sits before the root element; RestoreSettings steps over it with
				// MoveToContent.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Visuals Inc, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
				// Everything inside Backup comes from WriteSettings, which only needs a writer
				// positioned where the Projector element should go.
				WriteSettings(writer, projector);
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
		}

		/// <summary>
		/// This method restores settings back into the projector.
		/// Note: This functionality uses the XmlReader for XML data.
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// With a null resolver the reader does not fetch external resources, such as a
				// DTD, that the file might reference.
				reader.XmlResolver			= null;
				// Whitespace-only nodes from the indented output are not reported, so each
				// reader.Read() in the helpers lands on the next element or end tag rather than on
				// indentation text.
				reader.WhitespaceHandling	= WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment so the reader stands on the
				// root element.
				reader.MoveToContent();
				// Throws XmlException unless the root is Backup; the FileVersion attribute is
				// passed over without being checked.
				reader.ReadStartElement(ELEMENT_BACKUP);
				ReadSettings(reader, projector);
				// Consumes </Backup>, which is reached only after ReadSettings has consumed
				// </Projector>.
				reader.ReadEndElement();
			}
		}

		#region Xml Writer methods
		/// <summary>
		/// Emits the Projector element and its parameters. This sequence is the file format:
		/// ReadSettings reads the same parameters in the same order, so adding, removing or
		/// reordering a line here needs the matching change there.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			// Model, Serial and FirmwareVersion are written for identification only; ReadSettings
			// reads nothing but the Mac attribute and compares it with projector.MAC.
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
			// Each call picks a WriteParameter overload from the value's static type: int, bool,
			// any enum (boxed as Enum) or float[].
			WriteParameter(writer, ProjectorParameter.SystemConfig, projector.SystemConfig);
			WriteParameter(writer, ProjectorParameter.Input, projector.Input);
			WriteParameter(writer, ProjectorParameter.GamutTable, projector.GamutTable);
			WriteParameter(writer, ProjectorParameter.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorParameter.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorParameter.TestPattern, projector.TestPattern);
			// The parameter name depends on the lamp count, and ReadSettings branches on LampCount
			// the same way. A file therefore restores its lamp mode only onto a projector that
			// reports the same count.
			if (projector.LampCount == 4)
				WriteParameter(writer, ProjectorParameter.Lamp4Mode, projector.LampMode);
			else
				WriteParameter(writer, ProjectorParameter.Lamp2Mode, projector.LampMode);
			WriteParameter(writer, ProjectorParameter.LampPower, projector.LampPower);
			WriteParameter(writer, ProjectorParameter.DisableRed, projector.RedDMD);
			WriteParameter(writer, ProjectorParameter.DisableGreen, projector.GreenDMD);
			WriteParameter(writer, ProjectorParameter.DisableBlue, projector.BlueDMD);
			// The three 3D parameters exist only for 3D projectors. Because reading is positional,
			// Is3DProjector must have the same value at restore time, or every later parameter is
			// read against the wrong name.
			if (projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorParameter.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorParameter.Offset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorParameter.Polarity3D, projector.SynchPolarity3D);
			}
			WriteParameter(writer, ProjectorParameter.Gamma, projector.Gamma);
			WriteParameter(writer, ProjectorParameter.SizePosScope, projector.SizePositionScope);
			WriteParameter(writer, ProjectorParameter.GeometryMapHorzKeystone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorParameter.GeometryMapVertKeystone, projector.VertKeystone);
			WriteParameter(writer, ProjectorParameter.GeometryMapGeometryEngine, projector.GeometryEngine);
			WriteParameter(writer, ProjectorParameter.GeometryMapWarpSlot, projector.WarpSlot);
			WriteParameter(writer, ProjectorParameter.GeometryMapPinBarrel, projector.PinBarrel);
			WriteParameter(writer, ProjectorParameter.GeometryMapRotation, projector.Rotation);
			// Points are split into separate X and Y parameters; ReadSettings rebuilds each Point
			// from the pair in X-then-Y order.
			WriteParameter(writer, ProjectorParameter.Corner4UL_X, projector.Corner4UL.X);
			WriteParameter(writer, ProjectorParameter.Corner4UL_Y, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorParameter.Corner4UR_X, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorParameter.Corner4UR_Y, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorParameter.Corner4LL_X, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorParameter.Corner4LL_Y, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorParameter.Corner4LR_X, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorParameter.Corner4LR_Y, projector.Corner4LR.Y);
			WriteParameter(writer, ProjectorParameter.DviMode1BoostEqualiser, projector.DviBoostEq);
			WriteParameter(writer, ProjectorParameter.DviMode2ColorSpace, projector.DigitalColorSpace);
			WriteParameter(writer, ProjectorParameter.DviMode3DigitalRange, projector.DigitalRange);
			WriteParameter(writer, ProjectorParameter.DviMode4Port, projector.DviPort);
			WriteParameter(writer, ProjectorParameter.ComponentColorSpace, projector.ComponentColorSpace);
			WriteParameter(writer, ProjectorParameter.ComponentMode2SyncType, projector.ComponentSyncType);
			WriteParameter(writer, ProjectorParameter.Stream3GSDI, projector.Stream3GSDI);
			WriteParameter(writer, ProjectorParameter.EdgeBlendTop, projector.EdgeBlendT);
			WriteParameter(writer, ProjectorParameter.EdgeBlendBottom, projector.EdgeBlendB);
			WriteParameter(writer, ProjectorParameter.EdgeBlendLeft, projector.EdgeBlendL);
			WriteParameter(writer, ProjectorParameter.EdgeBlendRight, projector.EdgeBlendR);
			WriteParameter(writer, ProjectorParameter.Top, projector.EdgeBlendBluT);
			WriteParameter(writer, ProjectorParameter.TopLeft, projector.EdgeBlendBluTL);
			WriteParameter(writer, ProjectorParameter.TopRight, projector.EdgeBlendBluTR);
			WriteParameter(writer, ProjectorParameter.Bottom, projector.EdgeBlendBluB);
			WriteParameter(writer, ProjectorParameter.BottomLeft, projector.EdgeBlendBluBL);
			WriteParameter(writer, ProjectorParameter.BottomRight, projector.EdgeBlendBluBR);
			WriteParameter(writer, ProjectorParameter.Unblended, projector.EdgeBlendBluUnblended);
			WriteParameter(writer, ProjectorParameter.MiddleLeft, projector.EdgeBlendBluMiddleL);
			WriteParameter(writer, ProjectorParameter.MiddleRight, projector.EdgeBlendBluMiddleR);
			WriteParameter(writer, ProjectorParameter.ReducedTLX1, projector.EdgeBlendBluReducedTLXY1.X);
			WriteParameter(writer, ProjectorParameter.ReducedTLY1, projector.EdgeBlendBluReducedTLXY1.Y);
			WriteParameter(writer, ProjectorParameter.ReducedTRX2, projector.EdgeBlendBluReducedTRXY2.X);
			WriteParameter(writer, ProjectorParameter.ReducedTRY2, projector.EdgeBlendBluReducedTRXY2.Y);
			WriteParameter(writer, ProjectorParameter.ReducedBLX3, projector.EdgeBlendBluReducedBLXY3.X);
			WriteParameter(writer, ProjectorParameter.ReducedBLY3, projector.EdgeBlendBluReducedBLXY3.Y);
			WriteParameter(writer, ProjectorParameter.ReducedBRX4, projector.EdgeBlendBluReducedBRXY4.X);
			WriteParameter(writer, ProjectorParameter.ReducedBRY4, projector.EdgeBlendBluReducedBRXY4.Y);
			WriteParameter(writer, ProjectorParameter.Blending, projector.EdgeBlendBlending);
			WriteParameter(writer, ProjectorParameter.SCurve, projector.ScurvePower);
			WriteParameter(writer, ProjectorParameter.Segmentation, projector.Segmentation);
			WriteParameter(writer, ProjectorParameter.ArrayHeight, projector.ArrayHeight);
			WriteParameter(writer, ProjectorParameter.ArrayWidth, projector.ArrayWidth);
			WriteParameter(writer, ProjectorParameter.ArrayHSet, projector.ArrayHSet);
			WriteParameter(writer, ProjectorParameter.ArrayVSet, projector.ArrayVSet);
			WriteParameter(writer, ProjectorParameter.PipSource, projector.PipInput);
			WriteParameter(writer, ProjectorParameter.PipMode, projector.PipMode);
			WriteParameter(writer, ProjectorParameter.PipSize, projector.PipSize);
			WriteParameter(writer, ProjectorParameter.PipPosition, projector.PipPosition);
			WriteParameter(writer, ProjectorParameter.PipHorzPosition, projector.PipHposition);
			WriteParameter(writer, ProjectorParameter.PipVertPosition, projector.PipVposition);
			WriteParameter(writer, ProjectorParameter.Latency, projector.Latency);
			WriteParameter(writer, ProjectorParameter.BlankingEnable, projector.EnableBlanking);
			WriteParameter(writer, ProjectorParameter.BlankingT, projector.BlankingT);
			WriteParameter(writer, ProjectorParameter.BlankingB, projector.BlankingB);
			WriteParameter(writer, ProjectorParameter.BlankingL, projector.BlankingL);
			WriteParameter(writer, ProjectorParameter.BlankingR, projector.BlankingR);
			WriteParameter(writer, ProjectorParameter.VerticalMode, projector.VerticalMode);
			// Colour calibration tables come last, each as one element holding a Count and one
			// attribute per entry.
			WriteParameter(writer, ProjectorParameter.Tcgd3DWhite, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorParameter.Tcgd3DColors, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorParameter.McgdColors, projector.McgdData);
			writer.WriteEndElement();
		}
		#endregion

		#region Xml Reader methods
		/// <summary>
		/// Applies the parameters of the Projector element to the projector. Each Read*Parameter
		/// call checks that the current node is a Parameter, compares its Name with the expected
		/// one and steps past it, so the calls must follow WriteSettings exactly.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			// Settings are applied only when the Mac attribute equals projector.MAC. Otherwise the
			// whole Projector element is skipped, end tag included, and no property is set.
			if (reader.IsStartElement(ELEMENT_PROJECTOR) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
			{
				// Moves from the Projector start tag onto the first Parameter; Parameter elements
				// are written empty, so one Read per element is enough.
				reader.Read();
				projector.SystemConfig				= (SystemConfig)ReadEnumParameter(reader, ProjectorParameter.SystemConfig, typeof(SystemConfig));
				// Input, and LampMode below, are parsed against an enum type and then cast to int;
				// Enum.Parse accepts either a member name or a numeric string, so a value written
				// as an int still parses.
				projector.Input 					= (int)ReadEnumParameter(reader, ProjectorParameter.Input, typeof(Input3D));
				projector.GamutTable				= (Gamut)ReadEnumParameter(reader, ProjectorParameter.GamutTable, typeof(Gamut));
				projector.Orientation				= (Orientation)ReadEnumParameter(reader, ProjectorParameter.Orientation, typeof(Orientation));
				projector.FormatterPattern			= (FormatterPattern)ReadEnumParameter(reader, ProjectorParameter.FormatterPattern, typeof(FormatterPattern));
				projector.TestPattern				= (TestPattern)ReadEnumParameter(reader, ProjectorParameter.TestPattern, typeof(TestPattern));
				// Must mirror the LampCount branch in WriteSettings, because the expected
				// parameter name changes with the count.
				if (projector.LampCount == 4)
					projector.LampMode 				= (int)ReadEnumParameter(reader, ProjectorParameter.Lamp4Mode, typeof(Lamp4Mode));
				else
					projector.LampMode 				= (int)ReadEnumParameter(reader, ProjectorParameter.Lamp2Mode, typeof(Lamp2Mode));
				projector.LampPower					= ReadIntParameter(reader, ProjectorParameter.LampPower);
				projector.RedDMD					= ReadBoolParameter(reader, ProjectorParameter.DisableRed);
				projector.GreenDMD					= ReadBoolParameter(reader, ProjectorParameter.DisableGreen);
				projector.BlueDMD					= ReadBoolParameter(reader, ProjectorParameter.DisableBlue);
				if (projector.Is3DProjector)
				{
					projector.DarkTime3D			= (DarkTime3D)ReadEnumParameter(reader, ProjectorParameter.DarkTime3D, typeof(DarkTime3D));
					projector.SynchOffset3D			= ReadIntParameter(reader, ProjectorParameter.Offset3D);
					projector.SynchPolarity3D		= (SynchPolarity3D)ReadEnumParameter(reader, ProjectorParameter.Polarity3D, typeof(SynchPolarity3D));
				}
				projector.Gamma						= (Gamma)ReadEnumParameter(reader, ProjectorParameter.Gamma, typeof(Gamma));
				projector.SizePositionScope			= (SizePosScope)ReadEnumParameter(reader, ProjectorParameter.SizePosScope, typeof(SizePosScope));
				projector.HorzKeystone				= ReadIntParameter(reader, ProjectorParameter.GeometryMapHorzKeystone);
				projector.VertKeystone				= ReadIntParameter(reader, ProjectorParameter.GeometryMapVertKeystone);
				projector.GeometryEngine			= (GeometryEngine)ReadEnumParameter(reader, ProjectorParameter.GeometryMapGeometryEngine, typeof(GeometryEngine));
				projector.WarpSlot					= (WarpSlot)ReadEnumParameter(reader, ProjectorParameter.GeometryMapWarpSlot, typeof(WarpSlot));
				projector.PinBarrel					= ReadIntParameter(reader, ProjectorParameter.GeometryMapPinBarrel);
				projector.Rotation					= ReadIntParameter(reader, ProjectorParameter.GeometryMapRotation);
				// Point is a struct, so assigning corner to a property copies it, and this one
				// local can be reused for every coordinate pair below.
				Point corner						= Point.Empty;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.Corner4UL_X);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.Corner4UL_Y);
				projector.Corner4UL					= corner;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.Corner4UR_X);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.Corner4UR_Y);
				projector.Corner4UR					= corner;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.Corner4LL_X);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.Corner4LL_Y);
				projector.Corner4LL					= corner;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.Corner4LR_X);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.Corner4LR_Y);
				projector.Corner4LR					= corner;
				projector.DviBoostEq				= ReadBoolParameter(reader, ProjectorParameter.DviMode1BoostEqualiser);
				projector.DigitalColorSpace			= (DigitalColorSpace)ReadEnumParameter(reader, ProjectorParameter.DviMode2ColorSpace, typeof(DigitalColorSpace));
				projector.DigitalRange				= (DigitalRange)ReadEnumParameter(reader, ProjectorParameter.DviMode3DigitalRange, typeof(DigitalRange));
				projector.DviPort					= (DviPort)ReadEnumParameter(reader, ProjectorParameter.DviMode4Port, typeof(DviPort));
				projector.ComponentColorSpace		= (ComponentColorSpace)ReadEnumParameter(reader, ProjectorParameter.ComponentColorSpace, typeof(ComponentColorSpace));
				projector.ComponentSyncType			= (ComponentSyncType)ReadEnumParameter(reader, ProjectorParameter.ComponentMode2SyncType, typeof(ComponentSyncType));
				projector.Stream3GSDI				= (Stream3GSDI)ReadEnumParameter(reader, ProjectorParameter.Stream3GSDI, typeof(Stream3GSDI));
				projector.EdgeBlendT				= ReadIntParameter(reader, ProjectorParameter.EdgeBlendTop);
				projector.EdgeBlendB				= ReadIntParameter(reader, ProjectorParameter.EdgeBlendBottom);
				projector.EdgeBlendL				= ReadIntParameter(reader, ProjectorParameter.EdgeBlendLeft);
				projector.EdgeBlendR				= ReadIntParameter(reader, ProjectorParameter.EdgeBlendRight);
				projector.EdgeBlendBluT				= ReadIntParameter(reader, ProjectorParameter.Top);
				projector.EdgeBlendBluTL			= ReadIntParameter(reader, ProjectorParameter.TopLeft);
				projector.EdgeBlendBluTR			= ReadIntParameter(reader, ProjectorParameter.TopRight);
				projector.EdgeBlendBluB				= ReadIntParameter(reader, ProjectorParameter.Bottom);
				projector.EdgeBlendBluBL			= ReadIntParameter(reader, ProjectorParameter.BottomLeft);
				projector.EdgeBlendBluBR			= ReadIntParameter(reader, ProjectorParameter.BottomRight);
				projector.EdgeBlendBluUnblended		= ReadIntParameter(reader, ProjectorParameter.Unblended);
				projector.EdgeBlendBluMiddleL		= ReadIntParameter(reader, ProjectorParameter.MiddleLeft);
				projector.EdgeBlendBluMiddleR		= ReadIntParameter(reader, ProjectorParameter.MiddleRight);
				corner.X							= ReadIntParameter(reader, ProjectorParameter.ReducedTLX1);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.ReducedTLY1);
				projector.EdgeBlendBluReducedTLXY1	= corner;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.ReducedTRX2);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.ReducedTRY2);
				projector.EdgeBlendBluReducedTRXY2	= corner;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.ReducedBLX3);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.ReducedBLY3);
				projector.EdgeBlendBluReducedBLXY3	= corner;
				corner.X							= ReadIntParameter(reader, ProjectorParameter.ReducedBRX4);
				corner.Y							= ReadIntParameter(reader, ProjectorParameter.ReducedBRY4);
				projector.EdgeBlendBluReducedBRXY4	= corner;
				projector.EdgeBlendBlending			= (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorParameter.Blending, typeof(EdgeBlendBlending));
				projector.ScurvePower				= ReadIntParameter(reader, ProjectorParameter.SCurve);
				projector.Segmentation				= ReadBoolParameter(reader, ProjectorParameter.Segmentation);
				projector.ArrayHeight				= ReadIntParameter(reader, ProjectorParameter.ArrayHeight);
				projector.ArrayWidth				= ReadIntParameter(reader, ProjectorParameter.ArrayWidth);
				projector.ArrayHSet					= ReadIntParameter(reader, ProjectorParameter.ArrayHSet);
				projector.ArrayVSet					= ReadIntParameter(reader, ProjectorParameter.ArrayVSet);
				projector.PipInput					= (PipInput)ReadEnumParameter(reader, ProjectorParameter.PipSource, typeof(PipInput));
				projector.PipMode					= (PipMode)ReadEnumParameter(reader, ProjectorParameter.PipMode, typeof(PipMode));
				projector.PipSize					= (PipSize)ReadEnumParameter(reader, ProjectorParameter.PipSize, typeof(PipSize));
				projector.PipPosition				= (PipPosition)ReadEnumParameter(reader, ProjectorParameter.PipPosition, typeof(PipPosition));
				projector.PipHposition				= ReadIntParameter(reader, ProjectorParameter.PipHorzPosition);
				projector.PipVposition				= ReadIntParameter(reader, ProjectorParameter.PipVertPosition);
				projector.Latency					= (Latency)ReadEnumParameter(reader, ProjectorParameter.Latency, typeof(Latency));
				projector.EnableBlanking			= ReadBoolParameter(reader, ProjectorParameter.BlankingEnable);
				projector.BlankingT					= ReadIntParameter(reader, ProjectorParameter.BlankingT);
				projector.BlankingB					= ReadIntParameter(reader, ProjectorParameter.BlankingB);
				projector.BlankingL					= ReadIntParameter(reader, ProjectorParameter.BlankingL);
				projector.BlankingR					= ReadIntParameter(reader, ProjectorParameter.BlankingR);
				projector.VerticalMode				= (VerticalMode)ReadEnumParameter(reader, ProjectorParameter.VerticalMode, typeof(VerticalMode));
				// The arrays are filled in place: the array returned by each getter receives the
				// values, and no setter is called.
				ReadArrayParameter(reader, ProjectorParameter.Tcgd3DWhite, projector.Tcgd1Data);
				ReadArrayParameter(reader, ProjectorParameter.Tcgd3DColors, projector.Tcgd2Data);
				ReadArrayParameter(reader, ProjectorParameter.McgdColors, projector.McgdData);
			}
			else if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				// Settings for a different projector: pass over the whole element, end tag included
				reader.Skip();
				return;
			}
			// Consumes </Projector> after the last Parameter. If the file has too few Parameter
			// elements a helper throws XmlException; if it has too many, this call throws because
			// it lands on an extra start tag.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Returns the Value attribute as an int when the current Parameter's Name matches,
		/// ignoring case; "lamppower" matches LampPower. On a mismatch the element is still
		/// consumed and 0 is returned, so an out-of-order file yields defaults rather than an
		/// error. A missing Name attribute counts as a mismatch.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorParameter parameter)
		{
			int value	= 0;
			// IsStartElement first skips to content, then checks for a Parameter start tag;
			// finding </Projector> here means the file holds fewer parameters than expected.
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value 	= XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				// The reader advances whether or not the name matched, which keeps it in step:
				// exactly one element is consumed per call.
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
			return value;
		}

		/// <summary>
		/// Same pattern as ReadIntParameter, but parses Value with Enum.Parse against enumType.
		/// Returns the enum's zero value on a name mismatch, and throws ArgumentException when the
		/// text names no member of enumType.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorParameter parameter, Type enumType)
		{
			object value	= Enum.ToObject(enumType, 0);
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value 	= Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
			return value;
		}

		/// <summary>
		/// Returns false on a name mismatch; XmlConvert.ToBoolean accepts true, false, 1 or 0 and
		/// throws FormatException on anything else.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorParameter parameter)
		{
			bool value	= false;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value 	= XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
			return value;
		}

		/// <summary>
		/// Fills values from attributes Array0 to Array(Count-1); for Count="3" it reads Array0,
		/// Array1 and Array2 into values[0] to values[2]. Entries past Count keep their old
		/// contents, and values must hold at least Count entries or the loop throws
		/// IndexOutOfRangeException. A name mismatch leaves the array untouched.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorParameter parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count	= XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int i = 0; i < count; i++)
						values[i]	= XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
				}
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
		}
		#endregion Xml Reader
		#endregion Methods

		#region Xml Writer methods
		/// <summary>
		/// Writes an empty element such as &lt;Parameter Name="LampPower" Value="80" /&gt;; Name is
		/// the ProjectorParameter member name that the readers compare against.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Booleans are written as the lowercase words true or false, which XmlConvert.ToBoolean
		/// reads back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Enums are written with ToString: the member name, a comma-separated list for combined
		/// flags, or the number when the value matches no member. Enum.Parse in ReadEnumParameter
		/// accepts all three forms.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes Count plus one ArrayN attribute per entry, so a 2-entry array gives Count="2"
		/// with Array0 and Array1. An empty array writes Count="0" and no ArrayN attributes.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int i = 0; i < values.Length; i++)
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
			writer.WriteEndElement();
		}
		#endregion Xml Writer
	}
}
