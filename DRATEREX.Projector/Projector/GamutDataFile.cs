using System;
using System.Runtime.InteropServices;
using System.IO;

namespace DRATEREX.Projector
{
	/// <summary>
	/// A Object wrapper for handle import and export of GamutDataFile data
	/// </summary>
	public sealed class GamutDataFile
	{
		/// <summary>
		/// holds binary representations of the MCGD table items
		/// </summary>
		private float[] _mcgdData;
		/// <summary>
		/// Eight slots hold Green, Red, Blue and White x/y in that order, which matches the index
		/// order used by LoadMCGD and SaveMCGD.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private float[] _tcgdData;
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Constructor
		/// </summary>
		public GamutDataFile()
		{
			// Both tables are allocated once here and never replaced, so the McgdData and TcgdData
			// properties always return the same arrays that the Load methods fill.
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgdData = new float[TCGD_TABLE_SIZE];
		}
		/// <summary>
		/// Load an MCGD file
		/// </summary>
		/// <param name="fileName">File name and path</param>
		public void LoadMCGD( string fileName )
		{
			if ( File.Exists( fileName ) )
			{
				// With Pack = 1 the struct is 11 ushorts, so a valid MCGD file is exactly 22
				// bytes; any other length is rejected before reading.
				int bufferLength = Marshal.SizeOf( typeof( P7_MCGD_SCHEMA ) );
				if ( new FileInfo( fileName ).Length == bufferLength )
				{
					using ( FileStream stream = new FileStream( fileName, FileMode.Open, FileAccess.Read ) )
					{
						byte[] buffer = new byte[ bufferLength ];
						stream.Read( buffer, 0, bufferLength );
						// The struct fields map to the file by declaration order, so reordering or
						// resizing a field changes the file format.
						P7_MCGD_SCHEMA s = BufferToStructure<P7_MCGD_SCHEMA>( buffer );
						_mcgdData[ 0 ] = ConvertBinaryToFloat( s.GreenX );
						_mcgdData[ 1 ] = ConvertBinaryToFloat( s.GreenY );
						_mcgdData[ 2 ] = ConvertBinaryToFloat( s.RedX );
						_mcgdData[ 3 ] = ConvertBinaryToFloat( s.RedY );
						_mcgdData[ 4 ] = ConvertBinaryToFloat( s.BlueX );
						_mcgdData[ 5 ] = ConvertBinaryToFloat( s.BlueY );
						_mcgdData[ 6 ] = ConvertBinaryToFloat( s.WhiteX );
						_mcgdData[ 7 ] = ConvertBinaryToFloat( s.WhiteY );
					}
				}
				else
				{
					throw new InvalidDataException( "MCGD data file is invalid" );
				}
			}
			else
			{
				throw new FileNotFoundException( "MCGD data file not found" );
			}
		}
		/// <summary>
		/// Save and MCGD file
		/// </summary>
		/// <param name="fileName">File name and path</param>
		public void SaveMCGD( string fileName )
		{
			int bufferLength = Marshal.SizeOf( typeof( P7_MCGD_SCHEMA ) );
			// FileMode.Create truncates an existing file. Black, Contrast and every field not set
			// below are written as zero.
			using ( FileStream stream = new FileStream( fileName, FileMode.Create, FileAccess.ReadWrite ) )
			{
				P7_MCGD_SCHEMA schema = new P7_MCGD_SCHEMA();
				schema.GreenX = ConvertFloatToBinary( _mcgdData[ 0 ] );
				schema.GreenY = ConvertFloatToBinary( _mcgdData[ 1 ] );
				schema.RedX = ConvertFloatToBinary( _mcgdData[ 2 ] );
				schema.RedY = ConvertFloatToBinary( _mcgdData[ 3 ] );
				schema.BlueX = ConvertFloatToBinary( _mcgdData[ 4 ] );
				schema.BlueY = ConvertFloatToBinary( _mcgdData[ 5 ] );
				schema.WhiteX = ConvertFloatToBinary( _mcgdData[ 6 ] );
				schema.WhiteY = ConvertFloatToBinary( _mcgdData[ 7 ] );
				byte[] buffer = StructureToBuffer<P7_MCGD_SCHEMA>( ref schema );
				stream.Write( buffer, 0, bufferLength );
			}

		}
		/// <summary>
		/// Load and TCGD file
		/// </summary>
		/// <param name="fileName">File name and path</param>
		public void LoadTCGD( string fileName )
		{
			if ( File.Exists( fileName ) )
			{
				// 32 ushorts plus 8 bytes plus a 64-character ANSI string, packed to 1 byte, give
				// a required file length of 136 bytes.
				int bufferLength = Marshal.SizeOf( typeof( P7_TCGD_SCHEMA ) );
				if ( new FileInfo( fileName ).Length == bufferLength )
				{
					using ( FileStream stream = new FileStream( fileName, FileMode.Open, FileAccess.Read ) )
					{
						byte[] buffer = new byte[ bufferLength ];
						stream.Read( buffer, 0, bufferLength );
						// Only the x/y pairs for Green, Red, Blue and White are copied out; the
						// gains and the other colours in the file are read but not kept.
						P7_TCGD_SCHEMA s = BufferToStructure<P7_TCGD_SCHEMA>( buffer );
						_tcgdData[ 0 ] = ConvertBinaryToFloat( s.GreenX );
						_tcgdData[ 1 ] = ConvertBinaryToFloat( s.GreenY );
						_tcgdData[ 2 ] = ConvertBinaryToFloat( s.RedX );
						_tcgdData[ 3 ] = ConvertBinaryToFloat( s.RedY );
						_tcgdData[ 4 ] = ConvertBinaryToFloat( s.BlueX );
						_tcgdData[ 5 ] = ConvertBinaryToFloat( s.BlueY );
						_tcgdData[ 6 ] = ConvertBinaryToFloat( s.WhiteX );
						_tcgdData[ 7 ] = ConvertBinaryToFloat( s.WhiteY );
					}
				}
				else
				{
					throw new InvalidDataException( "TCGD data file is invalid" );
				}
			}
			else
			{
				throw new FileNotFoundException( "TCGD data file not found" );
			}

		}
		/// <summary>
		/// Save an TCGD file
		/// </summary>
		/// <param name="fileName">File name and path</param>
		public void SaveTCGD( string fileName )
		{
			int bufferLength = Marshal.SizeOf( typeof( P7_TCGD_SCHEMA ) );
			using ( FileStream stream = new FileStream( fileName, FileMode.Create, FileAccess.ReadWrite ) )
			{
				P7_TCGD_SCHEMA schema = new P7_TCGD_SCHEMA();
				schema.GreenX = ConvertFloatToBinary( _tcgdData[ 0 ] );
				schema.GreenY = ConvertFloatToBinary( _tcgdData[ 1 ] );
				schema.RedX = ConvertFloatToBinary( _tcgdData[ 2 ] );
				schema.RedY = ConvertFloatToBinary( _tcgdData[ 3 ] );
				schema.BlueX = ConvertFloatToBinary( _tcgdData[ 4 ] );
				schema.BlueY = ConvertFloatToBinary( _tcgdData[ 5 ] );
				schema.WhiteX = ConvertFloatToBinary( _tcgdData[ 6 ] );
				schema.WhiteY = ConvertFloatToBinary( _tcgdData[ 7 ] );
				// ByValTStr keeps at most 63 characters plus a terminating null in the 64-byte
				// field, so a longer notice is cut short.
				schema.CopyRightNotice = "Copyright 2017 Example Imaging Ltd";
				byte[] buffer = StructureToBuffer<P7_TCGD_SCHEMA>( ref schema );
				stream.Write( buffer, 0, bufferLength );
			}
		}
		/// <summary>
		/// Convert a binary offset representation of a valuie to a float.
		/// for example 15536 => 0.7 which is the fractional position of the lower bit.
		/// </summary>
		/// <param name="value">ushort binary offset</param>
		/// <returns>Float factional position</returns>
		internal float ConvertBinaryToFloat( ushort value )
		{
			float result = 0;
			// Bit 15 is worth 1/2 and bit 0 is worth 1/65536, so the result lies in [0,
			// 65535/65536]. For example, 0x8000 gives 0.5 and 0xC000 gives 0.75.
			for ( int i = 1; i <= 16; i++ )
			{
				int mask = 1 << ( 16 - i );
				if ( ( value & ( mask ) ) == mask )
				{
					result += 1F / ( 1 << i );
				}
			}
			return result;
		}
		/// <summary>
		/// Convert a float fractional position to a binary offset
		/// </summary>
		/// <param name="value">double fractional position value</param>
		/// <returns>ushort binary offset value</returns>
		private ushort ConvertFloatToBinary( double value )
		{
			// assume float value is normalised 0.0 to 1.0
			// 1st bit 1/2 => 0.5
			double nextBit = 0.5;
			int result = 0;
			// The loop is a greedy binary expansion that truncates rather than rounds. Inputs of
			// 1.0 or more set all 16 bits (0xFFFF), and negative inputs give 0.
			for ( int b = 1; b <= 16; b++ )
			{
				if ( value >= nextBit )
				{
					result += 1 << ( 16 - b );
					value -= nextBit;
				}
				nextBit /= 2;
			}
			// result never exceeds 0xFFFF, so this conversion cannot overflow.
			return Convert.ToUInt16( result );
		}
		/// <summary>
		/// Convert a structure to a array of bytes
		/// </summary>
		/// <param name="obj">Structure</param>
		/// <returns>Buffer</returns>
		internal byte[] StructureToBuffer<T>( ref T obj )
		{
			// The buffer length comes from the marshalled size, not the managed size, so string
			// and packing attributes are reflected in it.
			int length = Marshal.SizeOf<T>( obj );
			byte[] buffer = new byte[ length ];
			IntPtr ptr = Marshal.AllocHGlobal( length );
			Marshal.StructureToPtr<T>( obj, ptr, true );
			Marshal.Copy( ptr, buffer, 0, length );
			Marshal.FreeHGlobal( ptr );
			return buffer;
		}
		/// <summary>
		/// Convert an array of bytes to a structure
		/// </summary>
		/// <typeparam name="T">Structure type</typeparam>
		/// <param name="buffer">Array of bytes</param>
		/// <returns>Structure</returns>
		internal T BufferToStructure<T>( byte[] buffer )
		{
			// buffer must be at least the marshalled size of T, or Marshal.Copy throws. The Load
			// methods ensure this by checking the file length first.
			int size = Marshal.SizeOf( typeof( T ) );
			IntPtr ptr = Marshal.AllocHGlobal( size );
			Marshal.Copy( buffer, 0, ptr, size );
			T result = ( T )Marshal.PtrToStructure( ptr, typeof( T ) );
			Marshal.FreeHGlobal( ptr );
			return result;
		}
		/// <summary>
		/// MCGD source data
		/// </summary>
		public float[] McgdData
		{
			// This returns the live internal array, so changes a caller makes are what SaveMCGD
			// writes.
			get
			{
				return _mcgdData;
			}
		}

		/// <summary>
		/// TCGD source data
		/// </summary>
		public float[] TcgdData
		{
			// This returns the live internal array, so changes a caller makes are what SaveTCGD
			// writes.
			get
			{
				return _tcgdData;
			}
		}
		/// <summary>
		/// Binary structure to holda raw MCGD data
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Pack = 1 )]
		private struct P7_MCGD_SCHEMA
		{
			/// <summary>
			/// This is the on-disk layout. The field order and types define byte offsets, with each
			/// field 2 bytes at offsets 0 to 20.
			/// </summary>
			public ushort GreenX;
			public ushort GreenY;
			public ushort RedX;
			public ushort RedY;
			public ushort BlueX;
			public ushort BlueY;
			public ushort WhiteX;
			public ushort WhiteY;
			public ushort BlackX;
			public ushort BlackY;
			public ushort Contrast;
		}
		/// <summary>
		/// Binary structure to holda raw TCGD data
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Pack = 1 )]
		private struct P7_TCGD_SCHEMA
		{
			/// <summary>
			/// This is the on-disk layout. Thirty-two 2-byte fields at offsets 0 to 62 come first,
			/// then eight single bytes, then the 64-byte notice at offset 72.
			/// </summary>
			public ushort GreenX;
			public ushort GreenY;
			public ushort GreenYGain;
			public ushort RedX;
			public ushort RedY;
			public ushort RedYgain;
			public ushort BlueX;
			public ushort BlueY;
			public ushort BlueYGain;
			public ushort MagentaX;
			public ushort MagentaY;
			public ushort MagentaYGain;
			public ushort CyanX;
			public ushort CyanY;
			public ushort CyanYGain;
			public ushort YellowX;
			public ushort YellowY;
			public ushort YellowYGain;
			public ushort WhiteX;
			public ushort WhiteY;
			public ushort WhiteYGain;
			public ushort WhiteClipX;
			public ushort WhiteClipY;
			public ushort WhiteClipYGain;
			public ushort WPTolBoxX0;
			public ushort WPTolBoxY0;
			public ushort WPTolBoxX1;
			public ushort WPTolBoxY1;
			public ushort WPTolBoxX2;
			public ushort WPTolBoxY2;
			public ushort WPTolBoxX3;
			public ushort WPTolBoxY3;
			public byte Reserved1;
			public byte Reserved2;
			public byte Reserved3;
			public byte Reserved4;
			public byte Reserved5;
			public byte Reserved6;
			public byte WhiteMode;
			public byte WhiteClipMode;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 64 )]
			public string CopyRightNotice;
		}

	}
}
