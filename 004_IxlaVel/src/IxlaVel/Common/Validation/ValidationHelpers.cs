/*
 * Extension and static helpers over ValidationData sequences that filter, count, search, find the
 * highest severity and format items as text. Severity ranges compare the integer values of
 * SeverityType and are inclusive at both ends. The extension methods at the top forward to the
 * named static methods below. Filter and FilterErrors are lazy iterators, so the source is only
 * read when their result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IxlaVel.Common.Validation
{
    public static class ValidationHelpers
    {
        public static ValidationData.SeverityType GetMaxSeverity(this IEnumerable<ValidationData> col)
        {
            return ValidationHelpers.MaxSeverityType(col);
        }

        public static ValidationData FindByCode(this IEnumerable<ValidationData> col, string errorCode)
        {
            return ValidationHelpers.FindValidationDataByErrorCode(col, errorCode);
        }

        public static string ToDebugString(this IEnumerable<ValidationData> col, int indent)
        {
            return ValidationHelpers.DebugDump(col, indent);
        }

        public static int CountErrorType(this IEnumerable<ValidationData> col, ValidationData.SeverityType severityToMatch)
        {
            // Passing the same severity as both minimum and maximum narrows the inclusive range to
            // that one value.
            return ValidationHelpers.CountByType(col, severityToMatch, severityToMatch);
        }

        public static int CountErrorType(this IEnumerable<ValidationData> col, ValidationData.SeverityType minSeverity, ValidationData.SeverityType maxSeverity)
        {
            return ValidationHelpers.CountByType(col, minSeverity, maxSeverity);
        }

        public static string ToErrorString(this IEnumerable<ValidationData> col)
        {
            // The full None-to-Critical range with a limit of -1 lists every item. This differs
            // from the one-argument ErrorsAsString, which starts at Warning.
            return ValidationHelpers.ErrorsAsString(col, ValidationData.SeverityType.None, ValidationData.SeverityType.Critical, -1);
        }

        public static string ToErrorString(this IEnumerable<ValidationData> col, ValidationData.SeverityType minimumSeverity)
        {
            return ValidationHelpers.ErrorsAsString(col, minimumSeverity, ValidationData.SeverityType.Critical, -1);
        }

        public static string ToErrorString(this IEnumerable<ValidationData> col, ValidationData.SeverityType minimumSeverity, ValidationData.SeverityType maxSeverity, int maxErrorsToDisplay)
        {
            return ValidationHelpers.ErrorsAsString(col, minimumSeverity, maxSeverity, maxErrorsToDisplay);
        }

        public static IEnumerable<ValidationData> Filter(this IEnumerable<ValidationData> errorList, ValidationData.SeverityType minSeverity, ValidationData.SeverityType maxSeverity)
        {
            // This works the same as FilterErrors. Items are yielded one at a time as the caller
            // enumerates.
            foreach (ValidationData st in errorList)
                if ((int)st.Severity >= (int)minSeverity && (int)st.Severity <= (int)maxSeverity)
                    yield return st;
        }

        public static IEnumerable<ValidationData> Filter(this IEnumerable<ValidationData> errorList, string uri)
        {
            foreach (ValidationData st in errorList)
                if (FileHelper.IsUriEqual(st.SourceUri, uri, false))
                    yield return st;
        }

        public static IEnumerable<ValidationData> GetInformationItems(this IEnumerable<ValidationData> col)
        {
            return Filter(col, ValidationData.SeverityType.Information, ValidationData.SeverityType.Information);
        }

        public static IEnumerable<ValidationData> GetWarningItems(this IEnumerable<ValidationData> col)
        {
            return Filter(col, ValidationData.SeverityType.Warning, ValidationData.SeverityType.Warning);
        }

        public static IEnumerable<ValidationData> GetErrorItems(this IEnumerable<ValidationData> col)
        {
            return Filter(col, ValidationData.SeverityType.Error, ValidationData.SeverityType.Error);
        }

        public static IEnumerable<ValidationData> GetCriticalErrorItems(this IEnumerable<ValidationData> col)
        {
            return Filter(col, ValidationData.SeverityType.Critical, ValidationData.SeverityType.Critical);
        }

        /// <summary>
        /// Returns the highest severity found in our errors collection
        /// (severity none if there is nothing above it)
        /// </summary>
        public static ValidationData.SeverityType MaxSeverityType(this IEnumerable<ValidationData> errors)
        {
            // Starting from None means an empty sequence, or one with nothing above None, returns
            // None.
            ValidationData.SeverityType maxSev = ValidationData.SeverityType.None;

            foreach (ValidationData vd in errors)
            {
                if ((int)vd.Severity > (int)maxSev)
                    maxSev = vd.Severity;
            }

            return maxSev;
        }

        /// <summary>
        /// This follows the same rule as the ValidationData overload, but works on bare severity
        /// values.
        /// </summary>
        public static ValidationData.SeverityType MaxSeverityType(this IEnumerable<ValidationData.SeverityType> errors)
        {
            ValidationData.SeverityType maxSev = ValidationData.SeverityType.None;

            foreach (ValidationData.SeverityType vd in errors)
            {
                if ((int)vd > (int)maxSev)
                    maxSev = vd;
            }

            return maxSev;
        }


        public static ValidationData FindValidationDataByErrorCode(IEnumerable<ValidationData> errors, string errorCode)
        {
            // Returns the first match in enumeration order, or null when none matches. The ==
            // operator on strings is ordinal and case-sensitive, and a null code matches items
            // whose ErrorCode is null.
            foreach (ValidationData vd in errors)
            {
                if (vd.ErrorCode == errorCode)
                    return vd;
            }

            return null;
        }



        public static string DebugDump(IEnumerable<ValidationData> vdCol, int indent)
        {
            // The header line is indented by indent spaces. Each item is rendered two spaces
            // deeper by ValidationData.ToString(int) and appended with no separator.
            string res = new string(' ', indent);
            res += "Validation Error\n";

            foreach (ValidationData vd in vdCol)
            {
                res += vd.ToString(indent + 2);
            }

            return res;
        }

        public static string ErrorsAsString(IEnumerable<ValidationData> col)
        {
            // Unlike ToErrorString(col), this overload drops None and Information items.
            return ErrorsAsString(col, ValidationData.SeverityType.Warning, ValidationData.SeverityType.Critical, -1);
        }

        public static string ErrorsAsString(IEnumerable<ValidationData> col, ValidationData.SeverityType severity)
        {
            return ErrorsAsString(col, severity, severity, -1);
        }

        public static string ErrorsAsString(IEnumerable<ValidationData> col, ValidationData.SeverityType minSeverity, ValidationData.SeverityType maxSeverity, int maxErrorsToDisplay)
        {
            StringBuilder message = new StringBuilder();

            // The lazy filter is copied into a list so that it can be sorted.
            List<ValidationData> errors = new List<ValidationData>(FilterErrors(col, minSeverity, maxSeverity));

            int numCritical = 0, numError = 0, numWarning = 0, numInformation = 0;

            // A negative limit means no limit, because decrementing from -1 goes to -2, -3 and so
            // on and never reaches 0. A limit of 0 lists nothing and only counts.
            int maxErrors = maxErrorsToDisplay;

            // Sorting highest first means the items cut off by the limit are the least severe. For
            // example, with limit 2 and Critical, Warning, Warning, Information, it prints
            // Critical and one Warning, then "...Plus an additional 1 Warnings, 1 Information
            // Items, that are not here."
            errors.Sort(new SeverityDescendingComparer());

            foreach (ValidationData error in errors)
            {
                // Past the limit, items are counted instead of written. Severities other than the
                // four named ones are neither written nor counted.
                if (maxErrors == 0)
                {
                    if (error.Severity == ValidationData.SeverityType.Critical)
                        numCritical++;

                    if (error.Severity == ValidationData.SeverityType.Error)
                        numError++;

                    if (error.Severity == ValidationData.SeverityType.Warning)
                        numWarning++;

                    if (error.Severity == ValidationData.SeverityType.Information)
                        numInformation++;
                }
                else
                {
                    message.AppendLine(error.ToString(0));
                    maxErrors--;
                }

            }

            // The summary is written only when at least one item was held back. Each count ends
            // with ", " before the closing words.
            if (numCritical + numError + numWarning + numInformation > 0)
            {
                message.Append("...Plus an additional ");

                if (numCritical > 0)
                    message.AppendFormat("{0} Critical Errors, ", numCritical);

                if (numError > 0)
                    message.AppendFormat("{0} Errors, ", numError);

                if (numWarning > 0)
                    message.AppendFormat("{0} Warnings, ", numWarning);

                if (numInformation > 0)
                    message.AppendFormat("{0} Information Items, ", numInformation);

                message.AppendLine("that are not here.");
            }

            return message.ToString();
        }


        private class SeverityDescendingComparer : IComparer<ValidationData>
        {
            public int Compare(ValidationData x, ValidationData y)
            {
                // Comparing y to x reverses the natural order of the enum's underlying values,
                // which gives descending severity.
                return y.Severity.CompareTo(x.Severity);
            }
        }


        public static int CountByType(IEnumerable<ValidationData> errorList, ValidationData.SeverityType severityType)
        {
            return CountByType(errorList, severityType, severityType);
        }

        /// <summary>
        /// Count the number of errors that are between the two specified severities (inclusive)
        /// </summary>
        /// <param name="minSeverity">Minimum severity to look at</param>
        /// <param name="maxSeverity">Maximum severity to look at</param>
        public static int CountByType(IEnumerable<ValidationData> errorList, ValidationData.SeverityType minSeverity, ValidationData.SeverityType maxSeverity)
        {
            // If minSeverity is greater than maxSeverity, no item can match and the count is 0.
            int count = 0;

            foreach (ValidationData error in errorList)
            {
                if ((int)error.Severity >= (int)minSeverity && (int)error.Severity <= (int)maxSeverity)
                    count++;
            }

            return count;
        }


        /// <summary>
        /// Iterate our errorlists and yield return only the errors
        /// that are between the two specified severities (inclusive)
        /// </summary>
        /// <param name="minSeverity">Minimum Severity to look for</param>
        /// <param name="maxSeverity">Maximum severity to look for</param>
        /// <returns>Enumerator - all evaluated within the range (inclusive)</returns>
        public static IEnumerable<ValidationData> FilterErrors(IEnumerable<ValidationData> errorList, ValidationData.SeverityType minSeverity, ValidationData.SeverityType maxSeverity)
        {
            // Nothing is filtered until the caller enumerates, so changes to the source before
            // then are seen.
            foreach (ValidationData error in errorList)
                if ((int)error.Severity >= (int)minSeverity && (int)error.Severity <= (int)maxSeverity)
                    yield return error;
        }
    }
}
