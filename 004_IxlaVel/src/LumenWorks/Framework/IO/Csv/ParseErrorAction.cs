namespace LumenWorks.Framework.IO.Csv
{
    /// <summary>
    /// Specifies an action to take when a parsing error occurs.
    /// </summary>
    public enum ParseErrorAction
    {
        /// <summary>
        /// Raises the ParseError event.
        /// </summary>
        RaiseEvent,

        /// <summary>
        /// Move to next line. (uses NextLine method).
        /// </summary>
        AdvanceToNextLine,

        /// <summary>
        /// Throws an exception.
        /// </summary>
        ThrowException
    }
}
