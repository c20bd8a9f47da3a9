/*
 * Read-only indexed access to a counted sequence of text lines.
 */
#pragma warning disable


namespace IxlaVel.Common
{
	public interface ILineCollection
	{
		int Count { get; }

		string this[int index] { get; }
	}
}
