/*
 * Handler signature taking a sender and PropertyChangingExEventArgs.
 */
namespace IxlaVel.Common
{
	public delegate void PropertyChangingExEventHandler(object sender, PropertyChangingExEventArgs e);
}
