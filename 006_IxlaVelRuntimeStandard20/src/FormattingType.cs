/*
 * Two formatting choices, None and Indented, taken by the JSON output methods.
 */
namespace IxlaVel.Runtime.Standard20
{
    public enum FormattingType
    {
        None = 0x0,
        Indented = 0x1
    }
}
