namespace IxlaVel.Licensing
{    
    /// <summary>
    /// Represents an application state of the license manager.
    /// </summary>
    public enum LicenseManagerAppState
    {
        /// <summary>
        /// The application needs to be restarted for changes to become effective after updating
        /// </summary>
        RestartRequied,
        /// <summary>
        /// The apllication is not licensed. Either a license was not found, or it was invalid.
        /// </summary>
        NotLicensed,
        /// <summary>
        /// The application is licensed.
        /// </summary>
        Licensed
    }
}
