using System;
using System.IO;
using System.Text;

using IxlaVel.Common.Text;

namespace IxlaVel.Common.Net
{
	/// <summary>
	/// Extension to binary reader allowing Endian -neutral reading of data
	/// </summary>
	public class BinaryReaderEx : BinaryReader
	{
		/// <summary>
		/// Set once at construction. It selects the byte order for every multi-byte integer and
		/// char read.
		/// </summary>
		private ByteOrder _byteOrder;

		#region Construction

		/// <summary>
		/// Create a new binary reader on top of a stream
		/// </summary>
		public BinaryReaderEx( Stream input, ByteOrder byteOrder ) : base( input )
		{
			_byteOrder = byteOrder;
		}
		
		/// <summary>
		/// Create a new binary reader on top of a stream specifying the text encoding to be used
		/// </summary>
		public BinaryReaderEx( Stream input, ByteOrder byteOrder, Encoding encoding ) : base( input, encoding )
		{
			_byteOrder = byteOrder;
		}
		#endregion Construction

		#region Public Methods
		/// <summary>
		/// Reads the next character (2 bytes) from the current stream using the current encoding and advances the current
		/// position by two - depending on byte ordering
		/// </summary>
		public override char ReadChar()
		{
			// Always consumes two bytes as one UTF-16 unit in the chosen order, whatever encoding
			// was given to the constructor. Bytes 0x00 0x41 read big-endian give 'A'.
			return( (char)ReadUInt16() );
		}

		/// <summary>
		/// Reads the next count characters from the current stream and returns the data in a character array,
		/// advancing the current position by it -depending on byte ordering
		/// </summary>
		public override char[] ReadChars(int count)
		{
			// Reads 2 * count bytes, one char at a time. A negative count fails when the array is
			// created.
			var chars = new char[ count ];
			for( var i = 0; i < count; i++ )
				chars[ i ] = ReadChar();
			return chars;
		}

		/// <summary>
		/// Reads a decimal value from the current stream and advances the current position of the stream by sixteen bytes
		/// - depending on byte ordering
		/// </summary>
		public override decimal ReadDecimal()
		{
			// Big-endian is not supported for decimal, double, float or string and throws.
			// Little-endian defers to BinaryReader, which reads these types in little-endian
			// order.
			if( _byteOrder == ByteOrder.BigEndian )
				throw new NotImplementedException();

			return base.ReadDecimal();
		}

		/// <summary>
		/// Reads an 8-byte floating point value from the current stream and advances the current position of the
		/// stream by eight bytes - depending on byte ordering
		/// </summary>
		public override double ReadDouble()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				throw new NotImplementedException();

			return base.ReadDouble();
		}

		/// <summary>
		/// Reads a 2-byte signed integer from the current stream and advances the current position of the stream by two
		/// bytes - depending on byte ordering
		/// </summary>
		public override short ReadInt16()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				return( ReadBigInt16() );
			return( ReadLittleInt16() );
		}

		/// <summary>
		/// Reads a 4-byte signed integer from the current stream and advances the current position of the stream by four
		/// bytes - depending on byte ordering
		/// </summary>
		public override int ReadInt32()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				return( ReadBigInt32() );
			return( ReadLittleInt32() );
		}

		/// <summary>
		/// Reads an 8-byte signed integer from the current stream and advances the current position of the stream by
		/// eight bytes - depending on byte ordering
		/// </summary>
		public override long ReadInt64()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				return( ReadBigInt64() );
			return( ReadLittleInt64() );
		}

		/// <summary>
		/// Reads a 4-byte floating point value from the current stream and advances the current position of the stream
		/// by four bytes - depending on byte ordering
		/// </summary>
		public override float ReadSingle()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				throw new NotImplementedException();

			return base.ReadSingle();
		}

		/// <summary>
		/// Reads a string from the current stream.
		/// </summary>
		public override string ReadString()
		{
			// The length prefix and the text are both read by BinaryReader, so only little-endian
			// is accepted.
			if( _byteOrder == ByteOrder.BigEndian )
				throw new NotImplementedException();

			return base.ReadString();
		}

		/// <summary>
		/// Reads a 2-byte unsigned integer from the current stream and advances the position of the stream by two
		/// bytes - depending on byte ordering
		/// </summary>
		public override ushort ReadUInt16()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				return( ReadBigUInt16() );
			return( ReadLittleUInt16() );
		}

		/// <summary>
		/// Reads a 4-byte unsigned integer from the current stream and advances the position of the stream by four
		/// bytes - depending on byte ordering
		/// </summary>
		public override uint ReadUInt32()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				return( ReadBigUInt32() );
			return( ReadLittleUInt32() );
		}

		/// <summary>
		/// Reads an 8-byte unsigned integer from the current stream and advances the position of the stream by eight
		/// bytes - depending on byte ordering
		/// </summary>
		public override ulong ReadUInt64()
		{
			if( _byteOrder == ByteOrder.BigEndian )
				return( ReadBigUInt64() );
			return( ReadLittleUInt64() );
		}
		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// The helpers call base, not the overrides, which would dispatch back here and recurse.
		/// The value from base is swapped unless Endian reports a host of the requested order. On a
		/// little-endian host, bytes 0x12 0x34 come back from base as 0x3412, and the swap gives
		/// 0x1234 for big-endian.
		/// </summary>
		private short ReadBigInt16()
		{
			if( !Endian.IsBigEndian )
				return( Endian.SwapInt16( base.ReadInt16() ) );
			else
				return( base.ReadInt16() );
		}

		/// <summary>
		/// On a little-endian host, the value from base is returned exactly as read.
		/// </summary>
		private short ReadLittleInt16()
		{
			if( !Endian.IsLittleEndian )
				return( Endian.SwapInt16( base.ReadInt16() ) );
			else
				return( base.ReadInt16() );
		}

		private int ReadBigInt32()
		{
			if( !Endian.IsBigEndian )
				return( Endian.SwapInt32( base.ReadInt32() ) );
			else
				return( base.ReadInt32() );
		}

		private int ReadLittleInt32()
		{
			if( !Endian.IsLittleEndian )
				return( Endian.SwapInt32( base.ReadInt32() ) );
			else
				return( base.ReadInt32() );
		}

		private long ReadBigInt64()
		{
			if( !Endian.IsBigEndian )
				return( Endian.SwapInt64( base.ReadInt64() ) );
			else
				return( base.ReadInt64() );
		}

		private long ReadLittleInt64()
		{
			if( !Endian.IsLittleEndian )
				return( Endian.SwapInt64( base.ReadInt64() ) );
			else
				return( base.ReadInt64() );
		}

		private ushort ReadBigUInt16()
		{
			if( !Endian.IsBigEndian )
				return( Endian.SwapUInt16( base.ReadUInt16() ) );
			else
				return( base.ReadUInt16() );
		}

		private ushort ReadLittleUInt16()
		{
			if( !Endian.IsLittleEndian )
				return( Endian.SwapUInt16( base.ReadUInt16() ) );
			else
				return( base.ReadUInt16() );
		}

		private uint ReadBigUInt32()
		{
			if( !Endian.IsBigEndian )
				return( Endian.SwapUInt32( base.ReadUInt32() ) );
			else
				return( base.ReadUInt32() );
		}

		private uint ReadLittleUInt32()
		{
			if( !Endian.IsLittleEndian )
				return( Endian.SwapUInt32( base.ReadUInt32() ) );
			else
				return( base.ReadUInt32() );
		}

		private ulong ReadBigUInt64()
		{
			if( !Endian.IsBigEndian )
				return( Endian.SwapUInt64( base.ReadUInt64() ) );
			else
				return( base.ReadUInt64() );
		}

		private ulong ReadLittleUInt64()
		{
			if( !Endian.IsLittleEndian )
				return( Endian.SwapUInt64( base.ReadUInt64() ) );
			else
				return( base.ReadUInt64() );
		}
		#endregion Private Methods
	}
}
