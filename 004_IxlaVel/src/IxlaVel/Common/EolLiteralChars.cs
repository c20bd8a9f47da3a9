/*
 * Named character constants for the line feed and the carriage return.
 */
#pragma warning disable


namespace IxlaVel.Common
{
	public static class EolLiteralChars
	{
		public const char LF = '\n';

		public const char CR = '\r';
	}
}
