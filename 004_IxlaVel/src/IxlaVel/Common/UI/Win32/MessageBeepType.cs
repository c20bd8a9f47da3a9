/*
 * Beep sound kinds; Default is -1 and the others are distinct flag-style values.
 */
namespace IxlaVel.Common.UI.Win32
{
	public enum MessageBeepType
	{
		Default = -1,
		Ok = 0x00000000,
		Error = 0x00000010,
		Question = 0x00000020,
		Warning = 0x00000030,
		Information = 0x00000040
	}
}
