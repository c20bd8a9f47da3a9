/*
 * Numbering starts at 1, so a default value of 0 matches no named stage.
 */
namespace SmartAssembly.ReportSending
{
	internal enum ReportSendStage
	{
		Initial = 1,
		Sending,
		Sent,
		Failed
	}
}
