/*
 * Whether text positions count from zero or from one.
 */
namespace IxlaVel.Common
{
	public enum TextLocationBaseIndex
	{
		ZeroBased,
		OneBased
	}
}
