/*
 * Line-ending styles; CRLF takes the implicit value 2, between CR and LF.
 */
namespace IxlaVel.Common
{
	public enum EOLType
	{
		CR = 1,
		CRLF,
		LF = 3
	}
}
