/*
 * Two-state toggle where Off is 0 and On is 1.
 */
namespace IxlaVel.ZipFormat
{
    internal enum ToggleState
    {
        Off,
        On
    }
}
