/*
 * Handler signature taking a sender and ErrorOccuredEventArgs.
 */
namespace IxlaVel.Common.Validation
{
	public delegate void ErrorOccuredHandler(object sender, ErrorOccuredEventArgs e);
}
