/*
 * Event signature passing the sender and ReportCompletedEventArgs to subscribers.
 */
namespace SmartAssembly.ReportSending
{
	internal delegate void ReportCompletedEventHandler(object sender, ReportCompletedEventArgs e);
}
