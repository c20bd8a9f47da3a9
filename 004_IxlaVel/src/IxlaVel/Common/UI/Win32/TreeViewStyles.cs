/*
 * Extended tree view style bit for double buffering, with the value 0x4.
 */
namespace IxlaVel.Common.UI.Win32
{
	public enum TreeViewStyles : uint
	{
		TVS_EX_DOUBLEBUFFER = 0x00000004
	}
}
