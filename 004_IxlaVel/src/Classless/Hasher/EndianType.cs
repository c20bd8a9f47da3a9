/*
 * Byte order choice: least significant byte first, or most significant byte first.
 */
namespace Classless.Hasher
{
	public enum EndianType
	{
		LittleEndian,
		BigEndian,
	}
}
