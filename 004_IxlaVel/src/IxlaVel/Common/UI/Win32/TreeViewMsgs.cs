/*
 * Tree view messages: 0x1100 plus 44 and plus 45, which are 0x112C and 0x112D.
 */
namespace IxlaVel.Common.UI.Win32
{
	public enum TreeViewMsgs : uint
	{
		TVM_SETEXTENDEDSTYLE = 0x1100 + 44,
		TVM_GETEXTENDEDSTYLE = 0x1100 + 45
	}
}
