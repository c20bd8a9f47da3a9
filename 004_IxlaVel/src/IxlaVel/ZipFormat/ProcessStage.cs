/*
 * Ordered stages where Unset is 0, the value before any stage is assigned.
 */
namespace IxlaVel.ZipFormat
{
    internal enum ProcessStage
    {
        Unset,
        Pending,
        Active,
        Done
    }
}
