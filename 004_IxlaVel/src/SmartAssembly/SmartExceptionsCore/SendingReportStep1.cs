namespace SmartAssembly.SmartExceptionsCore
{
    /// <summary>
    /// This enumeration defines the different steps of submit report process.
    /// </summary>
    public enum SendingReportStep1
    {
        /// <summary>
        /// The report has not been sent yet.
        /// </summary>
        Initial = 1,
        /// <summary>
        /// The report is being sent.
        /// </summary>
        Sending,
        /// <summary>
        /// The report has been sent.
        /// </summary>
        Sent,
        /// <summary>
        /// Sending the report failed.
        /// </summary>
        Failed,
    }
}
