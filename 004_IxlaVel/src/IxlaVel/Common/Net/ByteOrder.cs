/*
 * Byte order choice for network data: little-endian or big-endian.
 */
namespace IxlaVel.Common.Net
{
	public enum ByteOrder
	{
		LittleEndian,
		BigEndian
	}
}
