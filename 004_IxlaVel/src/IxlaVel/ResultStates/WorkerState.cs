/*
 * Two-value state where Idle is 0, the default for an unassigned field.
 */
namespace IxlaVel.ResultStates
{
	internal enum WorkerState
	{
		Idle,
		Busy
	}
}
