namespace IxlaVel.Licensing
{
    /// <summary>
    /// Represents the lifespan of a license.
    /// </summary>
    public enum LicenseLifespan
    {
        /// <summary>
        /// None is zero, so an unset or default lifespan reads as None.
        /// </summary>
        None,
        Floating,
        Permanent
    }
}
