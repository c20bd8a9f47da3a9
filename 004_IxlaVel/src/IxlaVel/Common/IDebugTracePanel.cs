/*
 * A named panel that exposes its trace output as one string.
 */
namespace IxlaVel.Common
{
	public interface IDebugTracePanel
	{
		string Name { get; }
		string TraceData { get; }
	}
}
