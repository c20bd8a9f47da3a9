/*
 * Two-state setting where Disabled is 0, so a default value means disabled.
 */
namespace IxlaVel.ZipFormat
{
    internal enum OnOffSetting
    {
        Disabled,
        Enabled
    }
}
