using System;

namespace IxlaVel.Licensing
{
    /// <summary>
    /// Defines an <see cref="EventArgs"/> class for operations involving results of update check requests.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    public class IsUpdateAvailibleCheckResponseArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor and never reassigned, so a handler sees the same answer for
        /// the life of the instance, whoever raises the event.
        /// </summary>
        private bool _majorLicensedVersionAvailible;
        private bool _minorLicensedVersionAvailible;

        /// <summary>
        /// Construct an instance of the <see cref="IsUpdateAvailibleCheckResponseArgs"/> class
        /// and assigns supplied values to properties of the same name
        /// as passed parameters.
        /// </summary>
        /// <param name="majorLicensedVersionAvailible">A <see cref="bool"/>
        /// indicating whether a major update has been released since the date of the
        /// supplied license.</param>
        /// <param name="minorLicensedVersionAvailible">A <see cref="bool"/>
        /// indicating whether a minor update has been released since the date of the
        /// supplied license.</param>
        /// <remarks>
        /// For more information on the difference between major and minor updates, please see 
        /// the license agreement for software 
        /// usage / currency details.
        /// </remarks>
        public IsUpdateAvailibleCheckResponseArgs(bool majorLicensedVersionAvailible,
            bool minorLicensedVersionAvailible)
        {
            // The major and minor flags are stored independently; both may be true, or both false
            // when no newer release exists since the licence date.
            this._majorLicensedVersionAvailible = majorLicensedVersionAvailible;
            this._minorLicensedVersionAvailible = minorLicensedVersionAvailible;
        }

        /// <summary>
        /// Gets a value indicating whether a major update has been released since the date of the
        /// supplied license.
        /// </summary>
        public bool MajorLicensedVersionAvailible
        {
            // Returns the constructor value unchanged, since the instance exposes no way to alter
            // it after the check result is built.
            get { return _majorLicensedVersionAvailible; }
        }

        /// <summary>
        /// Gets a value indicating whether a minor update has been released since the date of the
        /// supplied license.
        /// </summary>
        public bool MinorLicensedVersionAvailible
        {
            get { return _minorLicensedVersionAvailible; }
        }
    }
}
