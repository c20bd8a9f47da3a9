using System;

namespace IxlaVel.Common.Validation
{
    /// <summary>
    /// Describes a validator by version, name and UID, and builds instances through
    /// CreateValidator. Type holds the name of the factory type, not of the validator itself.
    /// </summary>
    public interface IValidatorDescriptor
    {
        /// <summary>
        /// Gets the validator version.
        /// </summary>
        /// <value>The version.</value>
        Version Version { get; }

        /// <summary>
        /// Gets the validator name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets the name of the factory type
        /// </summary>
        /// <value>The name of the factory type</value>
        string Type { get; }

        /// <summary>
        /// Gets the UID.
        /// </summary>
        /// <value>The UID.</value>
        string UID { get; }

        /// <summary>
        /// Creates the validator.
        /// </summary>
        IValidator CreateValidator();
    }
}
