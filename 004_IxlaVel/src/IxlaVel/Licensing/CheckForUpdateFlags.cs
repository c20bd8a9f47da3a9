using System;

namespace IxlaVel.Licensing
{
    /// <summary>
    /// Specifies what to check for when checking for updates.
    /// </summary>
    [Flags]
    public enum CheckForUpdateFlags
    {
        /// <summary>
        /// Check for software updates.
        /// </summary>
        SoftwareUpdates = 1,
        /// <summary>
        /// Check for who has been deactivated
        /// </summary>
        Deactivated = 2,
        /// <summary>
        /// Check for license updates, such as expiry date and license count changes.
        /// </summary>
        LicenseUpdates = 4,
        /// <summary>
        /// Includes un-published updates, such as in testing and beta phases.
        /// </summary>
        IncludeUnpublicisedUpdates = 8,
        /// <summary>
        /// Check for all updates.
        /// </summary>
        All = SoftwareUpdates | Deactivated | LicenseUpdates | IncludeUnpublicisedUpdates,
    }
}
