/*
 * Menu flag values; MF_BYCOMMAND and MF_ENABLED are both zero.
 */
namespace IxlaVel.Common.UI.Win32
{
	public enum MenuFlags
	{
		MF_BYCOMMAND = 0x00000000,
		MF_ENABLED = 0x00000000,
		MF_GRAYED  = 0x00000001,
	}
}
