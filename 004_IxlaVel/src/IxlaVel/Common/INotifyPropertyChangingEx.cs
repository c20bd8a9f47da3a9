/*
 * Exposes a PropertyChangingEx event that uses the extended handler delegate.
 */
namespace IxlaVel.Common
{
	public interface INotifyPropertyChangingEx
	{
		event PropertyChangingExEventHandler PropertyChangingEx;
	}
}
