/*
 * Bit flags valued First 1, Second 2 (one more than First), Third 4 and Fourth 8.
 */
namespace IxlaVel.WindowHooks
{
	internal enum HookFlags
	{
		First = 1,
		Second,
		Third = 4,
		Fourth = 8
	}
}
