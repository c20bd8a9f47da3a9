using System;
using System.Collections.Generic;

namespace IxlaVel.Common.Validation
{
    /// <summary>
    /// Represents the validator
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// Validates the specified uri.
        /// </summary>
        /// <param name="resolver">The resolver.</param>
        /// <param name="uri">The uri.</param>
        /// <returns>A set of validation data</returns>
        IEnumerable<ValidationData> Validate(IResolverEx resolver, Uri uri);

        /// <summary>
        /// Validates the specified string.
        /// </summary>
        /// <param name="resolver">The resolver.</param>
        /// <param name="data">The data.</param>
        /// <param name="uri">The URI.</param>
        /// <returns>a set of validation data</returns>
        IEnumerable<ValidationData> Validate(IResolverEx resolver, string data, Uri uri);

        /// <summary>
        /// Gets or sets the maximum error count.
        /// </summary>
        /// <value>The maximum error count.</value>
        int MaxErrorCount { get; set; }

        /// <summary>
        /// Sets the feature.
        /// </summary>
        /// <param name="featureName">Name of the feature.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        /// <returns><c>true</c> if the feature is supported, <c>false</c> otherwise.</returns>
        bool SetFeature(string featureName, bool value);
    }
}
