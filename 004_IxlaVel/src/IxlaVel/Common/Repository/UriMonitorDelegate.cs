/*
 * Handler signature taking a sender and UriMonitorEventArgs.
 */
namespace IxlaVel.Common.Repository
{
	public delegate void UriMonitorEventHandler(object sender, UriMonitorEventArgs e);
}
