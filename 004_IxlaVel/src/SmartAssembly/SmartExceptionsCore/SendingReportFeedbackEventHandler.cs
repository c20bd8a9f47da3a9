using System;

namespace SmartAssembly.SmartExceptionsCore
{
    /// <summary>
    /// This delegate handles the SendingReportFeedbackEventHandler events.
    /// </summary>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="e">Arguments of the event.</param>
    public delegate void SendingReportFeedbackEventHandler1(object sender, SmartAssembly.ReportSending.FeedbackEventArgs e);
}
