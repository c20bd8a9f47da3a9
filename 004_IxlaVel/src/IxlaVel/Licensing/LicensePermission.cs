namespace IxlaVel.Licensing
{
    /// <summary>
    /// Specifies the type of license the user has.
    /// </summary>
    public enum LicensePermission
    {
        /// <summary>
        /// A license has not been found.
        /// </summary>
        None,
        /// <summary>
        /// A Trial License.
        /// </summary>
        Trial,
        /// <summary>
        /// An Education license.
        /// </summary>
        Education,
        /// <summary>
        /// A Full license.
        /// </summary>
        Full,
    }
}
