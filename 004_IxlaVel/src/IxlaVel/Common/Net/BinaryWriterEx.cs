using System;
using System.IO;
using System.Text;

using IxlaVel.Common.Text;

namespace IxlaVel.Common.Net
{
	/// <summary>
	/// Extension to binary writer allowing Endian -neutral writing of data
	/// </summary>
	public class BinaryWriterEx : BinaryWriter
	{
		/// <summary>
		/// Set once at construction. Byte, sbyte and bool writes are not overridden, because a
		/// single byte has no order.
		/// </summary>
		private ByteOrder _byteOrder;

		#region Construction

		/// <summary>
		/// Create a new binary writer on top of a stream
		/// </summary>
		public BinaryWriterEx( Stream output, ByteOrder byteOrder ) : base( output )
		{
			_byteOrder = byteOrder;
		}
		
		/// <summary>
		/// Create a new binary writer on top of a stream specifying the text encoding to be used
		/// </summary>
		public BinaryWriterEx( Stream output, ByteOrder byteOrder, Encoding encoding ) : base( output, encoding )
		{
			_byteOrder = byteOrder;
		}
		#endregion Construction

		#region Public Methods

		/// <summary>
		/// Writes a two-byte Unicode character to the current stream and advances the current position of the stream by two
		/// bytes - depending on byte ordering
		/// </summary>
		public override void Write( char ch )
		{
			// Both orders write the raw UTF-16 unit as two bytes through Write(short), as
			// BinaryReaderEx.ReadChar reads it: 'A' becomes 0x00 0x41 big-endian and 0x41 0x00
			// little-endian. The cast keeps the bits, so 0xFFFF becomes -1.
			Write( (short)ch );
		}

		/// <summary>
		/// Writes a character array to the current stream and advances the current position of the stream 
		/// by two times the number of characters - depending on byte ordering
		/// </summary>
		public override void Write( char[] chars )
		{
			// Each char goes through Write(char), at two bytes per character in either order.
			foreach( var ch in chars )
				Write( ch );
		}

		/// <summary>
		/// Writes a decimal to the current stream and advances the current position of the stream by sixteen bytes -
		/// depending on byte ordering
		/// </summary>
		public override void Write( decimal value)
		{
			// Big-endian is not supported for decimal, double, float and string. These throw
			// before anything is written, so the stream is left unchanged.
			if( _byteOrder == ByteOrder.LittleEndian )
				base.Write( value );
			else
				throw new NotImplementedException("Not sure how these are encoded in BigEndian");
		}
		
		/// <summary>
		/// Writes an eight-byte floating-point value to the current stream and advances the current position of the stream 
		/// by eight bytes - depending on byte ordering
		/// </summary>
		public override void Write( double value)
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				base.Write( value );
			else
				throw new NotImplementedException("Not sure how these are encoded in BigEndian");
		}

		/// <summary>
		/// Writes a four-byte floating-point value to the current stream and advances the current position of the stream
		/// by four bytes - depending on byte ordering
		/// </summary>
		public override void Write( float value)
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				base.Write( value );
			else
				throw new NotImplementedException("Not sure how these are encoded in BigEndian");
		}

		/// <summary>
		/// Writes a four-byte signed integer to the current stream and advances the stream position by four bytes
		/// depending on byte ordering
		/// </summary>
		public override void Write( int value )
		{
			// The integer overloads only dispatch on the byte order. The swapping happens in the
			// private helpers.
			if( _byteOrder == ByteOrder.LittleEndian )
				WriteLittleInt32( value );
			else
				WriteBigInt32( value );
		}

		/// <summary>
		/// Writes an eight-byte signed integer to the current stream and advances the stream position by eight bytes -
		/// depending on byte ordering
		/// </summary>
		public override void Write( long value )
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				WriteLittleInt64( value );
			else
				WriteBigInt64( value );
		}

		/// <summary>
		/// Writes a two-byte signed integer to the current stream and advances the stream position by two bytes -
		/// depending on byte ordering
		/// </summary>
		public override void Write( short value )
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				WriteLittleInt16( value );
			else
				WriteBigInt16( value );
		}
		
		/// <summary>
		/// Writes a length-prefixed string to this stream in the current encoding of the BinaryWriter, and 
		/// advances the current position of the stream in accordance with the encoding used and the specific 
		/// characters being written to the stream - depending on byte ordering
		/// </summary>
		public override void Write( string value)
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				base.Write( value );
			else
				throw new NotImplementedException("Not sure how these are encoded in BigEndian");
		}

		/// <summary>
		/// Writes a four-byte unsigned integer to the current stream and advances the stream position by four bytes - 
		/// depending on byte ordering
		/// </summary>
		public override void Write( uint value)
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				WriteLittleUInt32( value );
			else
				WriteBigUInt32( value );
		}

		/// <summary>
		/// Writes an eight-byte unsigned integer to the current stream and advances the stream position by eight bytes -
		/// depending on byte ordering
		/// </summary>
		public override void Write( ulong value)
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				WriteLittleUInt64( value );
			else
				WriteBigUInt64( value );
		}

		/// <summary>
		/// Writes a two-byte unsigned integer to the current stream and advances the stream position by two bytes - 
		/// depending on byte ordering
		/// </summary>
		public override void Write( ushort value)
		{
			if( _byteOrder == ByteOrder.LittleEndian )
				WriteLittleUInt16( value );
			else
				WriteBigUInt16( value );
		}
		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// The helpers call base.Write so the overrides are not re-entered. The value is swapped
		/// unless Endian reports a host of the requested order. On a little-endian host, 0x1234
		/// written big-endian is swapped to 0x3412. BinaryWriter stores that low byte first, giving
		/// 0x12 0x34.
		/// </summary>
		private void WriteBigInt16( short value )
		{
			if( Endian.IsBigEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapInt16( value ) );
		}

		/// <summary>
		/// On a little-endian host, the value goes to BinaryWriter unchanged.
		/// </summary>
		private void WriteLittleInt16( short value )
		{
			if( Endian.IsLittleEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapInt16( value ) );
		}

		private void WriteBigInt32( int value )
		{
			if( Endian.IsBigEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapInt32( value ) );
		}

		private void WriteLittleInt32( int value )
		{
			if( Endian.IsLittleEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapInt32( value ) );
		}

		private void WriteBigInt64( long value )
		{
			if( Endian.IsBigEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapInt64( value ) );
		}

		private void WriteLittleInt64( long value )
		{
			if( Endian.IsLittleEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapInt64( value ) );
		}

		private void WriteBigUInt16( ushort value )
		{
			if( Endian.IsBigEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapUInt16( value ) );
		}

		private void WriteLittleUInt16( ushort value )
		{
			if( Endian.IsLittleEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapUInt16( value ) );
		}

		private void WriteBigUInt32( uint value )
		{
			if( Endian.IsBigEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapUInt32( value ) );
		}

		private void WriteLittleUInt32( uint value )
		{
			if( Endian.IsLittleEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapUInt32( value ) );
		}

		private void WriteBigUInt64( ulong value )
		{
			if( Endian.IsBigEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapUInt64( value ) );
		}

		private void WriteLittleUInt64( ulong value )
		{
			if( Endian.IsLittleEndian )
				base.Write( value );
			else
				base.Write( Endian.SwapUInt64( value ) );
		}
		#endregion Private Methods
	}
}
