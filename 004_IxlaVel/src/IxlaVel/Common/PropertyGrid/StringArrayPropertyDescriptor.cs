/*
 * Describes an array-valued property for the grid and attaches a private converter that renders a
 * string array as one comma-separated line. Every constructor overload ends in the full one, which
 * passes a new StringArrayConverter to LTPropertyDescriptor, so each descriptor gets its own
 * converter instance. ListEditorHeading and ListEditorHint only hold text; EnumArrayTypeDescriptor
 * fills them in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace IxlaVel.Common.PropertyGrid
{
    /// <summary>
    /// Property descriptor for string array properties
    /// </summary>
    public class StringArrayPropertyDescriptor : LTPropertyDescriptor
    {
        /// <summary>
        /// Delegate for a callback which returns the valid options for the field
        /// </summary>
        public delegate StringObjectPairs ValidOptionsCallback();

		/// <summary>
		/// Shorter overloads default readOnly to false, order to -1 (no ordering attribute) and
		/// defaultProperty to false.
		/// </summary>
		public StringArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description) : this(propertyName, displayName, propertyType, defaultValue, category, description, false, -1, false)
		{
		}

		public StringArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, -1, false)
		{
		}

		public StringArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, false)
		{
		}

		public StringArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order, bool defaultProperty)
            : base(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, defaultProperty, new StringArrayConverter())
		{
		}

        /// <summary>
        /// Only ConvertTo changes behaviour. Each other override defers to TypeConverter and turns
        /// errors into a LtErrorHandler report plus a fallback result, rethrowing
        /// ThreadAbortException.
        /// </summary>
        private class StringArrayConverter:TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
				try
				{
					return base.CanConvertFrom(context, sourceType);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}
				return false;
			}

			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
				try
				{
					return base.CanConvertTo(context, destinationType);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}
				return false;
			}

			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
				try
				{
					return base.ConvertFrom(context, culture, value);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}
				// On failure the returned object is the boolean false, so callers receive a boxed
				// bool rather than null.
				return false;
			}

			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                try
                {
                    // Only a string[] going to string is formatted; other arrays and other targets
                    // go to the base converter.
                    if (destinationType == typeof(string) && value is string[])
                    {
                        string displayString = "";

                        // Each element is appended with a trailing separator, so {"a","b"} builds
                        // "a, b, ". A null element adds nothing but its separator.
                        foreach (var val in (System.Collections.IEnumerable)value)
                            displayString = displayString + val + ", ";

                        // Removes the last ", ", so "a, b, " becomes "a, b". An empty array leaves
                        // "" and skips this step, while {""} gives ", ", which trims to "".
                        if (displayString.Length > 1)
                            displayString = displayString.Substring(0, displayString.Length - 2);
						
						// Both of those cases show as <empty>, so the grid cell is not blank for
						// them.
						if(displayString == "")
							displayString = "<empty>";

                        return displayString;
                    }

                    return base.ConvertTo(context, culture, value, destinationType);
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
					Common.LtErrorHandler.OnError(ex);
                }

                // Reached only after an exception has been reported.
                return null;

            }
        }

        /// <summary>
        /// Accessor of the ListEditorHeading, sets or returns the current string
        /// </summary>
        public string ListEditorHeading
        {
            get { return _ListEditorHeading; }
            set { _ListEditorHeading = value; }
        }

        /// <summary>
        /// Accessor of the ListEditorHint, sets or returns the current string
        /// </summary>
        public string ListEditorHint
        {
            get { return _ListEditorHint; }
            set { _ListEditorHint = value; }
        }

        private string _ListEditorHeading;
        private string _ListEditorHint;

    }
}
