/*
 * Saves and restores a projector's settings as an XML document. The root Backup element carries a
 * FileVersion attribute and holds one Projector element, which has model, serial, firmware and MAC
 * attributes and contains a flat run of empty Parameter elements. SaveSettings opens the file and
 * calls WriteSettings, which writes each setting through the WriteParameter overload chosen by the
 * value's type (int, bool, enum or float array). RestoreSettings opens the same file and calls
 * ReadSettings, which pulls the settings back through the matching Read*Parameter helpers and
 * assigns them to the projector. Reading is strictly positional: each helper consumes whatever
 * Parameter element comes next, so WriteSettings and ReadSettings must list the same settings in
 * the same order under the same conditions.
 */
using System;
using System.Drawing;
using System.Xml;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
	/// <summary>Class to create and read a projector settings backup file</summary>
	public sealed class ProjectorBackupFile
	{
		/// <summary>File name</summary>
		private String _fileName;

		/// <summary>Attribute for projector mac address</summary>
		private const string ATTRIBUTE_PROJ_MAC ="Mac";
		/// <summary>Attribute for projector device</summary>
		private const string ATTRIBUTE_PROJ_MODEL ="Model";
		/// <summary>Attribute for projector serial number</summary>
		private const string ATTRIBUTE_PROJ_SERIAL ="Serial";
		/// <summary>Attribute for projector firmware version</summary>
		private const string ATTRIBUTE_PROJ_FIRMWARE ="FirmwareVersion";
		/// <summary>Attribute for file version</summary>
		private const string ATTRIBUTE_FILE_VERSION ="FileVersion";
		/// <summary>Attribute for parameter name</summary>
		private const string ATTRIBUTE_PARAM_NAME ="Name";
		/// <summary>Attribute for parameter value</summary>
		private const string ATTRIBUTE_PARAM_VALUE ="Value";
		/// <summary>Attribute for array size value</summary>
		private const string ATTRIBUTE_PARAM_COUNT ="Count";
		/// <summary>Attribute for array item value</summary>
		private const string ATTRIBUTE_PARAM_ARRAY ="Array";

		/// <summary>Element for projector backup root</summary>
		private const string ELEMENT_BACKUP ="Backup";
		/// <summary>Element for projector</summary>
		private const string ELEMENT_PROJECTOR ="Projector";
		/// <summary>Element for parameter</summary>
		private const string ELEMENT_PARAMETER ="Parameter";

		/// <summary>Backup file version number used when writing the file</summary>
		private const int FILE_VERSION =10;

		/// <summary>Constructor</summary>
		/// <param name="fileName">File name</param>
		public ProjectorBackupFile( string fileName )
		{
			// The path is only stored here; each SaveSettings or RestoreSettings call opens the
			// file afresh, so one instance can save and later restore the same file.
			_fileName =fileName;
		}

		/// <summary>Save setting to backup file</summary>
		/// <param name="projector">Projector contining settings</param>
		public void SaveSettings( Projector projector )
		{
			// The writer creates or overwrites the file at _fileName as UTF-8, and the using block
			// closes it even if WriteSettings throws part way through.
			using( XmlTextWriter writer =new XmlTextWriter( _fileName,System.Text.Encoding.UTF8) )
			{
				// Indentation only changes layout; RestoreSettings reads with whitespace handling
				// off, so the added line breaks and spaces do not get in its way.
				writer.Formatting =Formatting.Indented;
				writer.Indentation =2;
				writer.WriteStartDocument();

				writer.WriteComment( "Projector Controller Backup File - (C) 2013 Northwind Optics Ltd, All rights Reserved" );

				// The version number is written as text on the root, e.g. FileVersion="10".
				writer.WriteStartElement( ELEMENT_BACKUP );
				writer.WriteAttributeString( ATTRIBUTE_FILE_VERSION,FILE_VERSION.ToString() );
				// Everything about the unit, including its identity attributes and every
				// Parameter, goes inside this one root element.
				WriteSettings( writer,projector );
				writer.WriteEndElement();

				writer.WriteEndDocument();

				writer.Flush();
			}
		}

		/// <summary>Restore settings from a backup file</summary>
		/// <param name="projector">Projector to restore settings into</param>
		public void RestoreSettings( Projector projector )
		{
			// The reader walks the file forward only, in the same order in which SaveSettings
			// wrote it.
			using( XmlTextReader reader =new XmlTextReader( _fileName ) )
			{
				// With no resolver, the reader does not fetch any external DTD or entity that the
				// file refers to.
				reader.XmlResolver =null;
				// Dropping whitespace nodes keeps the indentation written by SaveSettings from
				// showing up between the Parameter elements.
				reader.WhitespaceHandling =WhitespaceHandling.None;
				// MoveToContent skips the XML declaration and the leading comment, so the next
				// call sees the root element first.
				reader.MoveToContent();

				// Checks that the root is named Backup, throwing XmlException if not, and steps
				// inside it onto the Projector element that ReadSettings expects.
				reader.ReadStartElement( ELEMENT_BACKUP );
				ReadSettings( reader,projector );
				// Consumes the closing Backup tag, which can only succeed once ReadSettings has
				// consumed the whole Projector element.
				reader.ReadEndElement();
			}
		}

		/// <summary>Write out settings to the xml file</summary>
		/// <param name="projector">Projector to write the settings from</param>
		internal void WriteSettings( XmlTextWriter writer,Projector projector )
		{
			// These identity attributes describe the saved unit; of them, ReadSettings only checks
			// Mac when deciding whether to apply the settings.
			writer.WriteStartElement( ELEMENT_PROJECTOR );

			writer.WriteAttributeString( ATTRIBUTE_PROJ_MODEL,projector.Information.ModelID.ToString() );
			writer.WriteAttributeString( ATTRIBUTE_PROJ_SERIAL,projector.Information.SerialNo );
			writer.WriteAttributeString( ATTRIBUTE_PROJ_FIRMWARE,projector.FirmwareVersion );
			writer.WriteAttributeString( ATTRIBUTE_PROJ_MAC,projector.Information.MAC );

			// Projector settings
			WriteParameter( writer,ProjectorCommand.SystemConfig,projector.SystemConfig );
			// Input is passed as an int, so the int overload writes it as a number, e.g.
			// Value="2"; ReadSettings parses that number back through the Input3D enum.
			WriteParameter( writer,ProjectorCommand.Input3D,projector.Input );
			WriteParameter( writer,ProjectorCommand.Gamut,projector.GamutTable );
			WriteParameter( writer,ProjectorCommand.Orientation,projector.Orientation );
			WriteParameter( writer,ProjectorCommand.FormatterPattern,projector.FormatterPattern );
			WriteParameter( writer,ProjectorCommand.TestPattern,projector.TestPattern );

			// The lamp mode is stored under the Lamp4Mode or Lamp2Mode name according to lamp
			// count, and ReadSettings makes the same test. The name matches on restore only when
			// the target reports the same kind of LampCount as the saving unit.
			if( projector.LampCount == 4 )
			{
				WriteParameter( writer,ProjectorCommand.Lamp4Mode,projector.LampMode );
			}
			else
			{
				WriteParameter( writer,ProjectorCommand.Lamp2Mode,projector.LampMode );
			}
			WriteParameter( writer,ProjectorCommand.LampPower,projector.LampPower );

			// DMD mask
			WriteParameter( writer,ProjectorCommand.RedDmd,projector.RedDMD );
			WriteParameter( writer,ProjectorCommand.GreenDmd,projector.GreenDMD );
			WriteParameter( writer,ProjectorCommand.BlueDmd,projector.BlueDMD );

			// 3D settings
			if( projector.Is3DProjector )
			{
				WriteParameter( writer,ProjectorCommand.DarkTime3D,projector.DarkTime3D );
				WriteParameter( writer,ProjectorCommand.SynchOffset3D,projector.SynchOffset3D );
				WriteParameter( writer,ProjectorCommand.SynchPolarity3D,projector.SynchPolarity3D );
			}

			// Size, Position, Geometry settings
			WriteParameter( writer,ProjectorCommand.Gamma,projector.Gamma );
			WriteParameter( writer,ProjectorCommand.SizePosScope,projector.SizePositionScope );
			WriteParameter( writer,ProjectorCommand.HKeyStone,projector.HorzKeystone );
			WriteParameter( writer,ProjectorCommand.VKeyStone,projector.VertKeystone );
			WriteParameter( writer,ProjectorCommand.GeometryEngine,projector.GeometryEngine );
			WriteParameter( writer,ProjectorCommand.WarpSlot,projector.WarpSlot );
			WriteParameter( writer,ProjectorCommand.PinBarrel,projector.PinBarrel );
			WriteParameter( writer,ProjectorCommand.Rotation,projector.Rotation );
			// Each corner Point is split into separate X and Y int parameters; ReadSettings
			// rebuilds the Point from the pair in the same X-then-Y order.
			WriteParameter( writer,ProjectorCommand.Corner4ULX,projector.Corner4UL.X );
			WriteParameter( writer,ProjectorCommand.Corner4ULY,projector.Corner4UL.Y );
			WriteParameter( writer,ProjectorCommand.Corner4URX,projector.Corner4UR.X );
			WriteParameter( writer,ProjectorCommand.Corner4URY,projector.Corner4UR.Y );
			WriteParameter( writer,ProjectorCommand.Corner4LLX,projector.Corner4LL.X );
			WriteParameter( writer,ProjectorCommand.Corner4LLY,projector.Corner4LL.Y );
			WriteParameter( writer,ProjectorCommand.Corner4LRX,projector.Corner4LR.X );
			WriteParameter( writer,ProjectorCommand.Corner4LRY,projector.Corner4LR.Y );

			// Input settings
			WriteParameter( writer,ProjectorCommand.DviBoostEq,projector.DviBoostEq );
			WriteParameter( writer,ProjectorCommand.DigitalColorSpace,projector.DigitalColorSpace );
			WriteParameter( writer,ProjectorCommand.DigitalRange,projector.DigitalRange );
			WriteParameter( writer,ProjectorCommand.DviPort,projector.DviPort );
			WriteParameter( writer,ProjectorCommand.ComponentColorSpace,projector.ComponentColorSpace );
			WriteParameter( writer,ProjectorCommand.ComponentSyncType,projector.ComponentSyncType );
			WriteParameter( writer,ProjectorCommand.Stream3GSDI,projector.Stream3GSDI );

			//EdgeBlend GREEN Setup
			WriteParameter( writer,ProjectorCommand.EdgeBlendTop,projector.EdgeBlendT );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBottom,projector.EdgeBlendB );
			WriteParameter( writer,ProjectorCommand.EdgeBlendLeft,projector.EdgeBlendL );
			WriteParameter( writer,ProjectorCommand.EdgeBlendRight,projector.EdgeBlendR );

			//EdgeBlend BLUE Setup
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUTop,projector.EdgeBlendBluT );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUTopLeft,projector.EdgeBlendBluTL );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUTopRight,projector.EdgeBlendBluTR );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUBottom,projector.EdgeBlendBluB );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUBottomLeft,projector.EdgeBlendBluBL );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUBottomRight,projector.EdgeBlendBluBR );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUUnBlended,projector.EdgeBlendBluUnblended );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUMiddleLeft,projector.EdgeBlendBluMiddleL );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUMiddleRight,projector.EdgeBlendBluMiddleR );
			// The four reduced blend points are split into X and Y parameters in the same way as
			// the corners, numbered 1 to 4.
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUX1,projector.EdgeBlendBluReducedTLXY1.X );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUY1,projector.EdgeBlendBluReducedTLXY1.Y );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUX2,projector.EdgeBlendBluReducedTRXY2.X );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUY2,projector.EdgeBlendBluReducedTRXY2.Y );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUX3,projector.EdgeBlendBluReducedBLXY3.X );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUY3,projector.EdgeBlendBluReducedBLXY3.Y );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUX4,projector.EdgeBlendBluReducedBRXY4.X );
			WriteParameter( writer,ProjectorCommand.EdgeBlendBLUY4,projector.EdgeBlendBluReducedBRXY4.Y );

			WriteParameter( writer,ProjectorCommand.EdgeBlendBlending,projector.EdgeBlendBlending );

			WriteParameter( writer,ProjectorCommand.SCurvePower,projector.ScurvePower );
			WriteParameter( writer,ProjectorCommand.Segmentation,projector.Segmentation );
			WriteParameter( writer,ProjectorCommand.ArrayHeight,projector.ArrayHeight );
			WriteParameter( writer,ProjectorCommand.ArrayWidth,projector.ArrayWidth );
			WriteParameter( writer,ProjectorCommand.ArrayHSet,projector.ArrayHSet );
			WriteParameter( writer,ProjectorCommand.ArrayVSet,projector.ArrayVSet );

			// PIP control
			WriteParameter( writer,ProjectorCommand.PipInput,projector.PipInput );
			WriteParameter( writer,ProjectorCommand.PipMode,projector.PipMode );
			WriteParameter( writer,ProjectorCommand.PipSize,projector.PipSize );
			WriteParameter( writer,ProjectorCommand.PipPosition,projector.PipPosition );
			WriteParameter( writer,ProjectorCommand.PipHPosition,projector.PipHposition );
			WriteParameter( writer,ProjectorCommand.PipVPosition,projector.PipVposition );
			WriteParameter( writer,ProjectorCommand.Latency,projector.Latency ); // this is because this needs to be set after PIP position

			// Blanking control
			WriteParameter( writer,ProjectorCommand.BlankingEnable,projector.EnableBlanking );
			WriteParameter( writer,ProjectorCommand.BlankingTop,projector.BlankingT );
			WriteParameter( writer,ProjectorCommand.BlankingBottom,projector.BlankingB );
			WriteParameter( writer,ProjectorCommand.BlankingLeft,projector.BlankingL );
			WriteParameter( writer,ProjectorCommand.BlankingRight,projector.BlankingR );

			WriteParameter( writer,ProjectorCommand.VerticalMode,projector.VerticalMode );

			// User colour grids
			WriteParameter( writer,ProjectorCommand.TCGD1Data,projector.Tcgd1Data );
			WriteParameter( writer,ProjectorCommand.TCGD2Data,projector.Tcgd2Data );
			WriteParameter( writer,ProjectorCommand.MCGDData,projector.McgdData );

			// Closes the Projector element; ReadSettings ends with the matching ReadEndElement.
			writer.WriteEndElement();
		}

		/// <summary>Read the backup file into projector</summary>
		/// <param name="projector">Projector to read setting into</param>
		internal void ReadSettings( XmlTextReader reader,Projector projector )
		{
			// Settings are applied only when the reader is on a Projector element whose Mac
			// attribute equals projector.MAC in an exact, case-sensitive string compare; otherwise
			// no projector property is changed.
			if( reader.IsStartElement( ELEMENT_PROJECTOR ) && reader.GetAttribute( ATTRIBUTE_PROJ_MAC ) == projector.MAC )
			{
				// Moves from the Projector start tag to its first child, the Parameter element
				// where the Read*Parameter calls begin.
				reader.Read();
				// Each Read* call consumes exactly one Parameter element, and this order mirrors
				// WriteSettings. Adding or removing a setting in one method without the other
				// shifts every later read onto the wrong element.
				projector.SystemConfig =(SystemConfig)ReadEnumParameter( reader,ProjectorCommand.SystemConfig, typeof( SystemConfig ) );
				// Enum.Parse accepts the numeric text written for Input. For example, "2" gives an
				// Input3D with underlying value 2, which the cast turns back into 2 even if no
				// member has that value.
				projector.Input =(int)ReadEnumParameter( reader,ProjectorCommand.Input3D, typeof( Input3D ) );
				projector.GamutTable =(Gamut)ReadEnumParameter( reader,ProjectorCommand.Gamut, typeof( Gamut ) );
				projector.Orientation =(Orientation)ReadEnumParameter( reader,ProjectorCommand.Orientation, typeof( Orientation ) );
				projector.FormatterPattern =(FormatterPattern)ReadEnumParameter( reader,ProjectorCommand.FormatterPattern, typeof( FormatterPattern ) );
				projector.TestPattern =(TestPattern)ReadEnumParameter( reader,ProjectorCommand.TestPattern, typeof( TestPattern ) );

				// Repeats the lamp-count test from WriteSettings, so the expected name, Lamp4Mode
				// or Lamp2Mode, is the one the saving unit wrote under the same condition.
				if( projector.LampCount == 4 )
				{
					projector.LampMode =(int)ReadEnumParameter( reader,ProjectorCommand.Lamp4Mode, typeof( Lamp4Mode ) );
				}
				else
				{
					projector.LampMode =(int)ReadEnumParameter( reader,ProjectorCommand.Lamp2Mode, typeof( Lamp2Mode ) );
				}
				projector.LampPower =ReadIntParameter( reader,ProjectorCommand.LampPower );

				// DMD mask
				projector.RedDMD =ReadBoolParameter( reader,ProjectorCommand.RedDmd );
				projector.GreenDMD =ReadBoolParameter( reader,ProjectorCommand.GreenDmd );
				projector.BlueDMD =ReadBoolParameter( reader,ProjectorCommand.BlueDmd );

				// 3D settings
				if( projector.Is3DProjector )
				{
					projector.DarkTime3D =(DarkTime3D)ReadEnumParameter( reader,ProjectorCommand.DarkTime3D, typeof( DarkTime3D ) );
					projector.SynchOffset3D =ReadIntParameter( reader,ProjectorCommand.SynchOffset3D );
					projector.SynchPolarity3D =(SynchPolarity3D)ReadEnumParameter( reader,ProjectorCommand.SynchPolarity3D, typeof( SynchPolarity3D ) );
				}

				projector.Gamma =(Gamma)ReadEnumParameter( reader,ProjectorCommand.Gamma, typeof( Gamma ) );
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
				projector.HorzKeystone =ReadIntParameter( reader,ProjectorCommand.HKeyStone );
				projector.VertKeystone =ReadIntParameter( reader,ProjectorCommand.VKeyStone );
				projector.GeometryEngine =(GeometryEngine)ReadEnumParameter( reader,ProjectorCommand.GeometryEngine, typeof( GeometryEngine ) );
				projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
				projector.PinBarrel =ReadIntParameter( reader,ProjectorCommand.PinBarrel );
				projector.Rotation =ReadIntParameter( reader,ProjectorCommand.Rotation );
				// Point is a struct, so assigning it to a property copies it; reusing this one
				// local for every corner and blend point leaves the points already assigned
				// unchanged.
				Point point =Point.Empty;
				point.X =ReadIntParameter( reader,ProjectorCommand.Corner4ULX );
				point.Y =ReadIntParameter( reader,ProjectorCommand.Corner4ULY );

				projector.Corner4UL =point;
				point.X =ReadIntParameter( reader,ProjectorCommand.Corner4URX );
				point.Y =ReadIntParameter( reader,ProjectorCommand.Corner4URY );

				projector.Corner4UR =point;
				point.X =ReadIntParameter( reader,ProjectorCommand.Corner4LLX );
				point.Y =ReadIntParameter( reader,ProjectorCommand.Corner4LLY );

				projector.Corner4LL =point;
				point.X =ReadIntParameter( reader,ProjectorCommand.Corner4LRX );
				point.Y =ReadIntParameter( reader,ProjectorCommand.Corner4LRY );

				projector.Corner4LR =point;
				projector.DviBoostEq =ReadBoolParameter( reader,ProjectorCommand.DviBoostEq );
				projector.DigitalColorSpace =(DigitalColorSpace)ReadEnumParameter( reader,ProjectorCommand.DigitalColorSpace, typeof( DigitalColorSpace ) );
				projector.DigitalRange =(DigitalRange)ReadEnumParameter( reader,ProjectorCommand.DigitalRange, typeof( DigitalRange ) );
				projector.DviPort =(DviPort)ReadEnumParameter( reader,ProjectorCommand.DviPort, typeof( DviPort ) );
				projector.ComponentColorSpace =(ComponentColorSpace)ReadEnumParameter( reader,ProjectorCommand.ComponentColorSpace, typeof( ComponentColorSpace ) );
				projector.ComponentSyncType =(ComponentSyncType)ReadEnumParameter( reader,ProjectorCommand.ComponentSyncType, typeof( ComponentSyncType ) );
				projector.Stream3GSDI =(Stream3GSDI)ReadEnumParameter( reader,ProjectorCommand.Stream3GSDI, typeof( Stream3GSDI ) );

				//EdgeBlend GREEN Setup
				projector.EdgeBlendT =ReadIntParameter( reader,ProjectorCommand.EdgeBlendTop );
				projector.EdgeBlendB =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBottom );
				projector.EdgeBlendL =ReadIntParameter( reader,ProjectorCommand.EdgeBlendLeft );
				projector.EdgeBlendR =ReadIntParameter( reader,ProjectorCommand.EdgeBlendRight );

				//EdgeBlend BLUE Setup
				projector.EdgeBlendBluT =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUTop );
				projector.EdgeBlendBluTL =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUTopLeft );
				projector.EdgeBlendBluTR =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUTopRight );
				projector.EdgeBlendBluB =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUBottom );
				projector.EdgeBlendBluBL =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUBottomLeft );
				projector.EdgeBlendBluBR =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUBottomRight );
				projector.EdgeBlendBluUnblended =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUUnBlended );
				projector.EdgeBlendBluMiddleL =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUMiddleLeft );
				projector.EdgeBlendBluMiddleR =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUMiddleRight );
				point.X =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUX1 );
				point.Y =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUY1 );

				projector.EdgeBlendBluReducedTLXY1 =point;
				point.X =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUX2 );
				point.Y =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUY2 );

				projector.EdgeBlendBluReducedTRXY2 =point;
				point.X =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUX3 );
				point.Y =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUY3 );

				projector.EdgeBlendBluReducedBLXY3 =point;
				point.X =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUX4 );
				point.Y =ReadIntParameter( reader,ProjectorCommand.EdgeBlendBLUY4 );

				projector.EdgeBlendBluReducedBRXY4 =point;

				projector.EdgeBlendBlending =(EdgeBlendBlending)ReadEnumParameter( reader,ProjectorCommand.EdgeBlendBlending, typeof( EdgeBlendBlending ) );

				projector.ScurvePower =ReadIntParameter( reader,ProjectorCommand.SCurvePower );
				projector.Segmentation =ReadBoolParameter( reader,ProjectorCommand.Segmentation );
				projector.ArrayHeight =ReadIntParameter( reader,ProjectorCommand.ArrayHeight );
				projector.ArrayWidth =ReadIntParameter( reader,ProjectorCommand.ArrayWidth );
				projector.ArrayHSet =ReadIntParameter( reader,ProjectorCommand.ArrayHSet );
				projector.ArrayVSet =ReadIntParameter( reader,ProjectorCommand.ArrayVSet );

				// PIP control
				projector.PipInput =(PipInput)ReadEnumParameter( reader,ProjectorCommand.PipInput, typeof( PipInput ));
				projector.PipMode =(PipMode)ReadEnumParameter( reader,ProjectorCommand.PipMode, typeof( PipMode ) );
				projector.PipSize =(PipSize)ReadEnumParameter( reader,ProjectorCommand.PipSize, typeof( PipSize ) );
				projector.PipPosition =(PipPosition)ReadEnumParameter( reader,ProjectorCommand.PipPosition, typeof( PipPosition ) );
				projector.PipHposition =ReadIntParameter( reader,ProjectorCommand.PipHPosition );
				projector.PipVposition =ReadIntParameter( reader,ProjectorCommand.PipVPosition );
				projector.Latency =(Latency)ReadEnumParameter( reader,ProjectorCommand.Latency, typeof( Latency ));

				// Blanking control
				projector.EnableBlanking =ReadBoolParameter( reader,ProjectorCommand.BlankingEnable );
				projector.BlankingT =ReadIntParameter( reader,ProjectorCommand.BlankingTop );
				projector.BlankingB =ReadIntParameter( reader,ProjectorCommand.BlankingBottom );
				projector.BlankingL =ReadIntParameter( reader,ProjectorCommand.BlankingLeft );
				projector.BlankingR =ReadIntParameter( reader,ProjectorCommand.BlankingRight );

				projector.VerticalMode =(VerticalMode)ReadEnumParameter( reader,ProjectorCommand.VerticalMode, typeof( VerticalMode ));

				// User colour grids
				ReadArrayParameter( reader,ProjectorCommand.TCGD1Data,projector.Tcgd1Data );
				ReadArrayParameter( reader,ProjectorCommand.TCGD2Data,projector.Tcgd2Data );
				ReadArrayParameter( reader,ProjectorCommand.MCGDData,projector.McgdData );
			}
			else
			{
				reader.Skip();
				return;
			}

			// Consumes the closing Projector tag after the last colour grid, leaving the reader on
			// the closing Backup tag for RestoreSettings.
			reader.ReadEndElement();
		}


		/// <summary>Read integer parameter from the node</summary>
		/// <param name="reader">Reader to read value from</param>
		/// <param name="parameter">Parameter to read</param>
		/// <returns>Parameter value</returns>
		internal int ReadIntParameter( XmlTextReader reader, ProjectorCommand parameter )
		{
			// This is the result when the next Parameter's Name differs from the one requested.
			// The element is still consumed, so a missing setting reads as 0 instead of stopping
			// the restore.
			int value =0;
			// IsStartElement first skips to content and then requires a Parameter start tag.
			// Anything else, such as the closing Projector tag, throws XmlException.
			if( reader.IsStartElement(ELEMENT_PARAMETER) )
			{
				// The name match is ordinal and ignores case, so a stored name "lamppower" still
				// matches the LampPower command.
				if( String.Compare( reader.GetAttribute( ATTRIBUTE_PARAM_NAME ), parameter.ToString(), StringComparison.OrdinalIgnoreCase ) == 0 )
				{
					// XmlConvert parses without regard to culture; a Value that is not a valid
					// integer, or one that is absent, throws.
					value =XmlConvert.ToInt32( reader.GetAttribute( ATTRIBUTE_PARAM_VALUE ) );
				}
				// Parameter elements are written with no content, so a single Read moves past the
				// whole element onto its next sibling.
				reader.Read();
			}
			else
			{
				throw new XmlException( "Invalid Parameter element" );
			}
			return value;
		}

		/// <summary>Read a enum parameter value from node</summary>
		/// <param name="reader">Reader to read value from</param>
		/// <param name="parameter">Parameter to read</param>
		/// <param name="enumType">Type of enum</param>
		/// <returns>Value of parameter</returns>
		internal Object ReadEnumParameter( XmlTextReader reader, ProjectorCommand parameter, Type enumType )
		{
			// This stays the enum's zero value when the names do not match.
			Object value =Enum.ToObject( enumType, 0 );

			if( reader.IsStartElement(ELEMENT_PARAMETER) )
			{
				if( String.Compare( reader.GetAttribute( ATTRIBUTE_PARAM_NAME ), parameter.ToString(), StringComparison.OrdinalIgnoreCase ) == 0 )
				{
					// Enum.Parse is case-sensitive here. It accepts either a member name, as
					// written by the enum overload, or numeric text; an unknown name throws
					// ArgumentException.
					value =Enum.Parse( enumType, reader.GetAttribute( ATTRIBUTE_PARAM_VALUE ) );
				}
				reader.Read();
			}
			else
			{
				throw new XmlException( "Invalid Parameter element" );
			}
			return value;
		}

		/// <summary>Read a bool from node</summary>
		/// <param name="reader">Reader to read value from</param>
		/// <param name="parameter">Parameter to read</param>
		/// <returns>Value</returns>
		internal bool ReadBoolParameter( XmlTextReader reader, ProjectorCommand parameter )
		{
			// This is the result, false, when the next Parameter's name differs; the element is
			// consumed either way.
			bool value =false;

			if( reader.IsStartElement(ELEMENT_PARAMETER) )
			{
				if( String.Compare( reader.GetAttribute( ATTRIBUTE_PARAM_NAME ), parameter.ToString(), StringComparison.OrdinalIgnoreCase ) == 0 )
				{
					// XmlConvert.ToBoolean accepts true, false, 1 or 0, which covers the "true"
					// and "false" written by the bool overload.
					value =XmlConvert.ToBoolean( reader.GetAttribute( ATTRIBUTE_PARAM_VALUE ) );
				}
				reader.Read();
			}
			else
			{
				throw new XmlException( "Invalid Parameter element" );
			}
			return value;
		}

		/// <summary>Read a array value from node</summary>
		/// <param name="reader">Reader to read value from</param>
		/// <param name="parameter">Parameter to read</param>
		/// <param name="values">Array to read value into</param>
		internal void ReadArrayParameter( XmlTextReader reader, ProjectorCommand parameter, float[] values )
		{
			if( reader.IsStartElement(ELEMENT_PARAMETER) )
			{
				if( String.Compare( reader.GetAttribute( ATTRIBUTE_PARAM_NAME ), parameter.ToString(), StringComparison.OrdinalIgnoreCase ) == 0 )
				{
					// Count comes from the file, not from values.Length, so it decides how many
					// entries are overwritten.
					int count =XmlConvert.ToInt32( reader.GetAttribute( ATTRIBUTE_PARAM_COUNT ) );
					for( int loop =0;loop < count;loop++ )
					{
						// The attributes are named Array0, Array1 and so on, as WriteParameter
						// names them. A count larger than values.Length throws
						// IndexOutOfRangeException, and entries past count keep their earlier
						// values.
						values[loop] =XmlConvert.ToSingle( reader.GetAttribute( ATTRIBUTE_PARAM_ARRAY + loop.ToString() ));
					}
				}
				reader.Read();
				// Returns once the element has been consumed; falling through means the reader was
				// not on a Parameter element.
				return;
			}

			throw new XmlException( "Invalid Parameter element" );
		}

		/// <summary>Write a parameter to the node</summary>
		/// <param name="writer">Writer to write to</param>
		/// <param name="parameter">Parameter name</param>
		/// <param name="value">Parameters value</param>
		internal void WriteParameter( XmlTextWriter writer, ProjectorCommand parameter, int value )
		{
			// Every overload writes one empty Parameter element with a Name attribute taken from
			// the command's enum name, which the Read* helpers compare against.
			writer.WriteStartElement( ELEMENT_PARAMETER );
			writer.WriteAttributeString( ATTRIBUTE_PARAM_NAME, parameter.ToString() );
			// XmlConvert writes the number without regard to culture, e.g. -12 becomes "-12",
			// which XmlConvert.ToInt32 reads back.
			writer.WriteAttributeString( ATTRIBUTE_PARAM_VALUE,XmlConvert.ToString( value ) );
			writer.WriteEndElement();
		}

		/// <summary>Write a parameter to the node</summary>
		/// <param name="writer">Writer to write to</param>
		/// <param name="parameter">Parameter name</param>
		/// <param name="value">Parameters value</param>
		internal void WriteParameter( XmlTextWriter writer, ProjectorCommand parameter, bool value )
		{
			writer.WriteStartElement( ELEMENT_PARAMETER );
			writer.WriteAttributeString( ATTRIBUTE_PARAM_NAME, parameter.ToString() );
			// XmlConvert writes "true" or "false", both of which ReadBoolParameter accepts.
			writer.WriteAttributeString( ATTRIBUTE_PARAM_VALUE,XmlConvert.ToString( value ) );
			writer.WriteEndElement();
		}

		/// <summary>Write a parameter to the node</summary>
		/// <param name="writer">Writer to write to</param>
		/// <param name="parameter">Parameter name</param>
		/// <param name="value">Parameters value</param>
		internal void WriteParameter( XmlTextWriter writer, ProjectorCommand parameter, Enum value )
		{
			writer.WriteStartElement( ELEMENT_PARAMETER );
			writer.WriteAttributeString( ATTRIBUTE_PARAM_NAME, parameter.ToString() );
			// Enum.ToString writes the member's name. A value with no matching member is written
			// as its number, and a flags combination as a comma list; Enum.Parse reads both forms.
			writer.WriteAttributeString( ATTRIBUTE_PARAM_VALUE, value.ToString() );
			writer.WriteEndElement();
		}

		/// <summary>Write a parameter to the node</summary>
		/// <param name="writer">Writer to write to</param>
		/// <param name="parameter">Parameter name</param>
		/// <param name="values">Parameters value</param>
		internal void WriteParameter( XmlTextWriter writer, ProjectorCommand parameter, float[] values )
		{
			writer.WriteStartElement( ELEMENT_PARAMETER );
			writer.WriteAttributeString( ATTRIBUTE_PARAM_NAME, parameter.ToString() );
			// Count is written first so that ReadArrayParameter knows how many ArrayN attributes
			// to read.
			writer.WriteAttributeString( ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString( values.Length ) );
			for( int loop = 0; loop < values.Length; loop++ )
			{
			    // XmlConvert writes the float without regard to culture and it reads back with
			    // ToSingle, e.g. 0.25 becomes "0.25". All entries are attributes of the one
			    // element, so a large grid makes a single long tag.
			    writer.WriteAttributeString( ATTRIBUTE_PARAM_ARRAY + loop.ToString(), XmlConvert.ToString(values[loop]) );
			}
			writer.WriteEndElement();
		}
	}
}
