/*
 * Virtual key code constants with the values 0x01 and 0x02.
 */
namespace IxlaVel.Common.UI.Win32
{
	public enum VirtualKeyCodes
	{
		VK_XBUTTON1 = 0x01,
		VK_XBUTTON2 = 0x02
    }
}
