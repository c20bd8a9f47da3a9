/*
 * Handler signature taking a sender and NameChangedEventArgs.
 */
namespace IxlaVel.Common
{
	public delegate void NameChangedEvent(object sender, NameChangedEventArgs e);
}
