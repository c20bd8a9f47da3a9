using System;
using System.Linq;
using System.Collections.Generic;
using IxlaVel.Common.Validation;

namespace IxlaVel.Common
{
    /// <summary>
    /// An exception thrown in the case of a data validation error, it holds the ValidationData objects
    /// that describe the data errors
    /// </summary>
    public class ValidationException:
        Exception
    {
        /// <summary>
        /// Creates an validation exception from a list of one or more validation data object
        /// </summary>
        /// <param name="errors">A non null or empty list </param>
        public ValidationException(IEnumerable<ValidationData> errors)
        {
            if ( errors==null)
                throw new ArgumentNullException("errors");
            // Materialized before the count check, so a lazy sequence is enumerated once and later
            // changes to the source do not alter Errors.
            this.Errors = errors.ToArray();
            if (this.Errors.Length == 0)
                throw new ArgumentException("Must be at least 1 ValidationData objects", "errors");
        }

        /// <summary>
        /// Creates a new ValidationException for the given validation data object
        /// </summary>
        /// <param name="error">A non null object</param>
        public ValidationException(ValidationData error)
        {
            if (error == null)
                throw new ArgumentNullException("error");
            this.Errors = new ValidationData[] { error };
        }

        /// <summary>
        /// A description of the exception that occured
        /// </summary>
        /// <returns>A string that represents the description</returns>
        public override string Message
        {
            get
            {
                // The highest Severity leads. The ordering is stable, so among entries with equal
                // Severity the earliest in Errors is chosen.
                ValidationData mostSevere = this.Errors.OrderByDescending(validationData => validationData.Severity).First();
                if (this.Errors.Length == 1)
                    return mostSevere.ErrorMessage;
                // Errors counts every entry of Severity Error or above, Warnings only exact
                // Warning; other severities appear in neither. One error and two warnings give a
                // second line "Total Errors 1, Total Warnings 2".
                return string.Format("{0}\nTotal Errors {1}, Total Warnings {2}", 
                    mostSevere.ErrorMessage,
                    this.Errors.Where(validationData => validationData.Severity >= ValidationData.SeverityType.Error).Count(),
                    this.Errors.Where(validationData => validationData.Severity == ValidationData.SeverityType.Warning).Count()
                    );  
            }
        }

        /// <summary>
        /// Returns the validation data that caused the exception
        /// </summary>
        public ValidationData[] Errors
        {
            get
            {
                // Returns the stored array itself, so changes made through it show up in Message.
                return this.error;
            }
            private set
            {
                this.error = value;
            }
        }

        ValidationData[] error;
    }
}
