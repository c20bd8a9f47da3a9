/*
 * Handler signature taking a sender and NameChangingEventArgs.
 */
namespace IxlaVel.Common
{
	public delegate void NameChangingEvent(object sender, NameChangingEventArgs e);
}
