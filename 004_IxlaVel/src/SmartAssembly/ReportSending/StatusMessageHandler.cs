/*
 * Callback that receives one status string and returns nothing.
 */
namespace SmartAssembly.ReportSending
{
	internal delegate void StatusMessageHandler(string s);
}
