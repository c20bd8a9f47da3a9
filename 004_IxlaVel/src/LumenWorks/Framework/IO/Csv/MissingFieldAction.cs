namespace LumenWorks.Framework.IO.Csv
{
    /// <summary>
    /// Represents what to do when a field is missing.
    /// </summary>
    public enum MissingFieldAction
    {
        /// <summary>
        /// Throws an exception.
        /// </summary>
        ParseError,

        /// <summary>
        /// Replace by empty object.
        /// </summary>
        ReplaceByEmpty,

        /// <summary>
        /// Replace by null object.
        /// </summary>
        ReplaceByNull
    }
}
