/*
 * Event signature passing the sender and ReportProgressEventArgs to subscribers.
 */
namespace SmartAssembly.ReportSending
{
    internal delegate void ReportProgressEventHandler(object sender, ReportProgressEventArgs e);
}
