// Stand-in for the error-report SDK's event arguments, which are not served here. 004 names them
// only in its delegate declarations; no reports are sent.
using System;

namespace SmartAssembly.ReportSending
{
    public class ReportCompletedEventArgs : EventArgs
    {
    }

    public class ReportProgressEventArgs : EventArgs
    {
    }

    public class FeedbackEventArgs : EventArgs
    {
    }
}
