/*
 * Shows a property whose value is picked from a list that a callback supplies at run time. The
 * public constructors only fill in defaults, and all of them chain to the thirteen-argument
 * constructor. That constructor builds a ListPropertyConverter from the three callbacks and the
 * exclusive flag and hands it to the base descriptor. The converter fetches the option list on
 * first use and keeps it; the optional string callbacks translate between display text and values
 * with that list at hand. Without those callbacks, text is passed through unchanged and values are
 * shown by the base converter. Most failures are reported through LtErrorHandler, but exceptions
 * from ConvertFrom reach the caller.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace IxlaVel.Common.PropertyGrid
{
    public class ListPropertyDescriptor : LTPropertyDescriptor
    {
        #region Public

        /// <summary>
        /// Supplies the collection of allowed values. It is called when the list is first needed,
        /// not during construction, and it must not be null.
        /// </summary>
        public delegate ICollection ValidOptionsCallback();
        /// <summary>
        /// Turns display text into a value. It receives the cached option list so it can match the
        /// text against the items.
        /// </summary>
        public delegate object ConvertFromStringCallback(string displayString, ICollection items);
        /// <summary>
        /// Turns a non-null value into display text, again with the cached option list passed in.
        /// </summary>
        public delegate string ConvertToStringCallback(object o, ICollection items);

        /// <summary>
        /// Shortest form: editable, order -1, not the default property, a non-exclusive list and no
        /// string callbacks, so text that is entered stays a plain string.
        /// </summary>
        public ListPropertyDescriptor(string propertyName, 
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue, 
                                      string category, 
                                      string description, 
                                      ValidOptionsCallback validOptionsCallback) : this(propertyName,
                                                                                        displayName,
                                                                                        propertyType, 
                                                                                        defaultValue, 
                                                                                        category, 
                                                                                        description, 
                                                                                        false,
                                                                                        -1, 
                                                                                        false,
                                                                                        validOptionsCallback, 
                                                                                        null,
                                                                                        null)
        {
            // NOP
        }
        /// <summary>
        /// As above, but the caller sets readOnly.
        /// </summary>
        public ListPropertyDescriptor(string propertyName, 
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly, 
                                      ValidOptionsCallback validOptionsCallback) : this(propertyName,
                                                                                        displayName,
                                                                                        propertyType,
                                                                                        defaultValue,
                                                                                        category,
                                                                                        description,
                                                                                        readOnly,
                                                                                        -1,
                                                                                        false,
                                                                                        validOptionsCallback,
                                                                                        null,
                                                                                        null)
        {
            // NOP
        }

        /// <summary>
        /// Adds order; defaultProperty, exclusiveness and the string callbacks keep their defaults.
        /// </summary>
        public ListPropertyDescriptor(string propertyName,
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly,
                                      int order, 
                                      ValidOptionsCallback validOptionsCallback) : this(propertyName,
                                                                                        displayName,
                                                                                        propertyType, 
                                                                                        defaultValue, 
                                                                                        category,
                                                                                        description, 
                                                                                        readOnly, 
                                                                                        order,
                                                                                        false,
                                                                                        validOptionsCallback, 
                                                                                        null,
                                                                                        null)
        {
            // NOP
        }

        /// <summary>
        /// Adds defaultProperty; the list stays non-exclusive and no string callbacks are used.
        /// </summary>
        public ListPropertyDescriptor(string propertyName,
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly,
                                      int order, 
                                      bool defaultProperty,
                                      ValidOptionsCallback validOptionsCallback) : this(propertyName,
                                                                                        displayName,
                                                                                        propertyType, 
                                                                                        defaultValue, 
                                                                                        category,
                                                                                        description, 
                                                                                        readOnly, 
                                                                                        order, 
                                                                                        defaultProperty,
                                                                                        validOptionsCallback, 
                                                                                        null,
                                                                                        null)
        {
            // NOP
        }

        /// <summary>
        /// Takes both string callbacks. Either may be null, in which case the converter falls back
        /// to its default handling for that direction.
        /// </summary>
        public ListPropertyDescriptor(string propertyName,
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly,
                                      ValidOptionsCallback validOptionsCallback,
                                      ConvertFromStringCallback convertFromStringCallback,
                                      ConvertToStringCallback convertToStringCallback) : this(propertyName,
                                                                                              displayName,
                                                                                              propertyType,
                                                                                              defaultValue,
                                                                                              category,
                                                                                              description,
                                                                                              readOnly,
                                                                                              -1,
                                                                                              false,
                                                                                              validOptionsCallback,
                                                                                              convertFromStringCallback,
                                                                                              convertToStringCallback)
        {
            // NOP
        }

        /// <summary>
        /// Same as above, with an explicit order.
        /// </summary>
        public ListPropertyDescriptor(string propertyName,
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly,
                                      int order,
                                      ValidOptionsCallback validOptionsCallback,
                                      ConvertFromStringCallback convertFromStringCallback,
                                      ConvertToStringCallback convertToStringCallback) : this(propertyName,
                                                                                              displayName,
                                                                                              propertyType,
                                                                                              defaultValue,
                                                                                              category,
                                                                                              description,
                                                                                              readOnly,
                                                                                              order,
                                                                                              false,
                                                                                              validOptionsCallback,
                                                                                              convertFromStringCallback,
                                                                                              convertToStringCallback)
        {
            // NOP
        }

        /// <summary>
        /// Passes false for exclusiveList, so only the next constructor can make the list
        /// exclusive.
        /// </summary>
        public ListPropertyDescriptor(string propertyName,
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly,
                                      int order,
                                      bool defaultProperty,
                                      ValidOptionsCallback validOptionsCallback,
                                      ConvertFromStringCallback convertFromStringCallback,
                                      ConvertToStringCallback convertToStringCallback): this(propertyName,
                                                                                             displayName,
                                                                                             propertyType,
                                                                                             defaultValue,
                                                                                             category,
                                                                                             description,
                                                                                             readOnly,
                                                                                             order,
                                                                                             defaultProperty,
                                                                                             false,
                                                                                             validOptionsCallback,
                                                                                             convertFromStringCallback,
                                                                                             convertToStringCallback)
        {
            // NOP
        }


        /// <summary>
        /// Every overload ends here. The converter is created while the base constructor's
        /// arguments are evaluated, so a null validOptionsCallback throws ArgumentNullException at
        /// this point and no descriptor is created.
        /// </summary>
        public ListPropertyDescriptor(string propertyName,
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue,
                                      string category, 
                                      string description, 
                                      bool readOnly,
                                      int order,
                                      bool defaultProperty,
                                      bool exclusiveList,
                                      ValidOptionsCallback validOptionsCallback,
                                      ConvertFromStringCallback convertFromStringCallback,
                                      ConvertToStringCallback convertToStringCallback): base(propertyName,
                                                                                             displayName,
                                                                                             propertyType,
                                                                                             defaultValue,
                                                                                             category,
                                                                                             description,
                                                                                             readOnly,
                                                                                             order,
                                                                                             defaultProperty,
                                                                                             new ListPropertyConverter(validOptionsCallback, convertFromStringCallback, convertToStringCallback, exclusiveList))
        {
            // NOP
        }

        /// <summary>
        /// Returns the converter's cached list, calling the options callback if nothing has been
        /// cached yet. The cast requires Converter to return the ListPropertyConverter passed to
        /// the base constructor.
        /// </summary>
        public ICollection ValidOptions
        {
            get
            {
                ICollection validOptions;

                validOptions = ((ListPropertyConverter)Converter).ValidOptions;

                return validOptions;
            }
        }

        /// <summary>
        /// Offers the callback's options as standard values and hands text conversion to the
        /// optional callbacks.
        /// </summary>
        private class ListPropertyConverter : TypeConverter
        {
            /// <summary>
            /// Cached result of validOptionsCallback; it stays null until the first read of
            /// ValidOptions.
            /// </summary>
            private ICollection options;
            private readonly ValidOptionsCallback validOptionsCallback;
            private readonly ConvertFromStringCallback convertFromStringCallback;
            private readonly ConvertToStringCallback convertToStringCallback;
            /// <summary>
            /// The answer for GetStandardValuesExclusive, fixed at construction.
            /// </summary>
            private readonly bool validValuesExclusive;

            internal ListPropertyConverter(ValidOptionsCallback _validOptionsCallback,
                                 ConvertFromStringCallback _convertFromStringCallback,
                                 ConvertToStringCallback _convertToStringCallback,
                                 bool _validValuesExclusive)
            {
                // The options callback is required because ValidOptions calls it with no null
                // check whenever the cache is empty. The two string callbacks may be null.
                if (_validOptionsCallback == null)
                {
                    throw new ArgumentNullException("validOptionsCallback");
                }

                validOptionsCallback = _validOptionsCallback;
                convertFromStringCallback = _convertFromStringCallback;
                convertToStringCallback = _convertToStringCallback;
                validValuesExclusive = _validValuesExclusive;
            }

            internal ICollection ValidOptions
            {
                get
                {
                    // The callback runs only while the cache is null. Once it returns a
                    // collection, that reference is reused for the converter's lifetime, so later
                    // changes show up only if that same collection object changes. A callback that
                    // returns null is called again on the next read.
                    if (options == null)
                    {
                        options = validOptionsCallback();
                    }

                    return options;
                }
            }

            /// <summary>
            /// Tells the grid that a list of standard values exists.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                bool isSupported;

                try
                {
                    isSupported = true;
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    isSupported = false;
                }

                return isSupported;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                StandardValuesCollection stdVal;

                try
                {
                    // Reading ValidOptions here may be the first call to the callback. If the
                    // callback throws, the error is reported and null is returned instead of a
                    // collection.
                    stdVal = new StandardValuesCollection(ValidOptions);
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    stdVal = null;
                }

                return stdVal;
            }

            /// <summary>
            /// With false, values outside the list may also be entered; with true, only listed
            /// values are allowed.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                bool isExclusive;

                try
                {
                    isExclusive = validValuesExclusive;
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    isExclusive = true; // Must have valid values
                }

                return isExclusive;
            }

            /// <summary>
            /// Declaring string as convertible lets text entered in the grid reach ConvertFrom;
            /// other source types follow the base converter.
            /// </summary>
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                bool retVal;

                try
                {
                    if (sourceType == typeof(string))
                    {
                        retVal = true;
                    }
                    else
                    {
                        retVal = base.CanConvertFrom(context, sourceType);
                    }
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    retVal = false;
                }

                return retVal;
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                object result;

                // Unlike the other members here, this try has no general catch. Thread aborts are
                // rethrown, and exceptions from the callback or the base converter reach the
                // caller unreported.
                try
                {
                    // Without a ConvertFromStringCallback the text itself becomes the value:
                    // typing Red yields the string "Red", even when the property type is not
                    // string.
                    if (value is string)
                    {
                        if (convertFromStringCallback != null)
                        {
                            // The callback gets the cached option list to match the text against.
                            // Whatever it returns, null included, becomes the result.
                            result = convertFromStringCallback((string)value, ValidOptions);
                        }
                        else
                        {
                            result = value;
                        }
                    }
                    else
                    {
                        // Input that is not a string is left to the base converter.
                        result = base.ConvertFrom(context, culture, value);
                    }
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }

                return result;
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                object result;

                try
                {
                    // The callback is used only for a non-null value going to string. A null value
                    // goes to the base converter, which gives an empty string for a string
                    // destination.
                    if ((value != null) && (destinationType == typeof(string)))
                    {
                        if (convertToStringCallback != null)
                        {
                            // The callback receives the cached list so it can find the display
                            // text for the value.
                            result = convertToStringCallback(value, ValidOptions);
                        }
                        else
                        {
                            // Without a callback, the base converter supplies the value's text.
                            result = base.ConvertTo(context, culture, value, destinationType);
                        }
                    }
                    else
                    {
                        // Non-string destinations and null values are handled by the base
                        // converter.
                        result = base.ConvertTo(context, culture, value, destinationType);
                    }
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    // Failures, including exceptions thrown by the callback, are reported and give
                    // a null result.
                    LtErrorHandler.OnError(ex);
                    result = null;
                }

                return result;
            }
        }
        #endregion
    }
}
