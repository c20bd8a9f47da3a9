using System;

namespace LumenWorks.Framework.IO.Csv
{
    /// <summary>
    /// Specifies options for when the value should be trimmed when parsed.
    /// </summary>
    [Flags]
    public enum ValueTrimmingOptions
    {
        /// <summary>
        /// No trimming.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// Values without quotes should be trimmed.
        /// </summary>
        UnquotedOnly = 0x01,

        /// <summary>
        /// Values between quotes should be trimmed.
        /// </summary>
        QuotedOnly = 0x2,

        /// <summary>
        /// Quoted and unquoted values should be trimmed.
        /// </summary>
        All = UnquotedOnly | QuotedOnly,
    }
}
