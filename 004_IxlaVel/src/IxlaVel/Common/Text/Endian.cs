/*
 * Reports this machine's byte order from BitConverter and reverses the byte order of 16-, 32- and
 * 64-bit integers. The signed versions reinterpret their bits as unsigned, swap, and cast back.
 */
using System;

namespace IxlaVel.Common.Text
{
	/// <summary>
	/// The byte order of this machine, and byte swapping of integers.
	/// </summary>
	public static class Endian
	{
		public static bool IsLittleEndian
		{
			get { return BitConverter.IsLittleEndian; }
		}

		public static bool IsBigEndian
		{
			get { return !BitConverter.IsLittleEndian; }
		}

		public static short SwapInt16( short value )
		{
			return (short)SwapUInt16( (ushort)value );
		}

		public static ushort SwapUInt16( ushort value )
		{
			return (ushort)( ( value >> 8 ) | ( value << 8 ) );
		}

		public static int SwapInt32( int value )
		{
			return (int)SwapUInt32( (uint)value );
		}

		public static uint SwapUInt32( uint value )
		{
			// Example: 0x11223344 becomes 0x44332211; the masks pick out the two middle bytes.
			return ( value >> 24 ) | ( ( value >> 8 ) & 0x0000FF00 ) | ( ( value << 8 ) & 0x00FF0000 ) | ( value << 24 );
		}

		public static long SwapInt64( long value )
		{
			return (long)SwapUInt64( (ulong)value );
		}

		public static ulong SwapUInt64( ulong value )
		{
			// Each 32-bit half is swapped, and the halves trade places.
			return ( (ulong)SwapUInt32( (uint)value ) << 32 ) | SwapUInt32( (uint)( value >> 32 ) );
		}
	}
}
