/*
 * Handler signature taking a sender and SelectionEventArgs.
 */
namespace IxlaVel.Common
{
	public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
}
