/*
 * Shows a property whose value is a set of items picked from a list supplied at run time, stored
 * as an array. As in the single-choice list descriptor, every constructor chains to the
 * thirteen-argument one. That constructor builds a MultiSelectListConverter from the callbacks and
 * the exclusive flag and hands it to the base descriptor. The converter fetches the options
 * through the callback on first use and caches them, passes text through the optional from-string
 * callback, and formats non-empty collections through the to-string callback. SetValue turns any
 * incoming collection into a new array of the property type before storing it, and silently drops
 * values it cannot convert or store.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace IxlaVel.Common.PropertyGrid
{
    public class MultiSelectListPropertyDescriptor : LTPropertyDescriptor
    {
        #region Public

        /// <summary>
        /// Supplies the allowed items. It is called on the first read of ValidOptions, not during
        /// construction, and it must not be null.
        /// </summary>
        public delegate ICollection ValidOptionsCallback();
        /// <summary>
        /// Turns display text into a value, with the cached option list passed in so the text can
        /// be matched against the items.
        /// </summary>
        public delegate object ConvertFromStringCallback(string displayString, ICollection items);
        /// <summary>
        /// Builds the display text for the picked items. It is only called for a non-empty
        /// collection; an empty one gets the base converter's text.
        /// </summary>
        public delegate string ConvertToStringCallback(ICollection itemsToConvert, ICollection allItems);

        /// <summary>
        /// Shortest form: editable, order -1, not the default property, a non-exclusive list and no
        /// string callbacks.
        /// </summary>
        public MultiSelectListPropertyDescriptor(string propertyName, 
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
        /// The caller sets readOnly; the other settings keep the defaults above.
        /// </summary>
        public MultiSelectListPropertyDescriptor(string propertyName, 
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
        /// Adds order; defaultProperty stays false and no string callbacks are used.
        /// </summary>
        public MultiSelectListPropertyDescriptor(string propertyName,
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
        public MultiSelectListPropertyDescriptor(string propertyName,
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
        /// Takes both string callbacks, either of which may be null.
        /// </summary>
        public MultiSelectListPropertyDescriptor(string propertyName,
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
        /// As above, with an explicit order.
        /// </summary>
        public MultiSelectListPropertyDescriptor(string propertyName,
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
        public MultiSelectListPropertyDescriptor(string propertyName,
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
        /// All overloads end here. The converter is built while the base constructor's arguments
        /// are evaluated, so a null validOptionsCallback throws ArgumentNullException before the
        /// descriptor exists.
        /// </summary>
        public MultiSelectListPropertyDescriptor(string propertyName,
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
                                                                                                        new MultiSelectListConverter(validOptionsCallback, convertFromStringCallback, convertToStringCallback, exclusiveList))
        {
            // NOP
        }

        /// <summary>
        /// Exposes the converter's cached options, calling the callback if nothing is cached yet.
        /// The cast requires Converter to be the MultiSelectListConverter given to the base
        /// constructor.
        /// </summary>
        public ICollection ValidOptions
        {
            get
            {
                ICollection validOptions;

                validOptions = ((MultiSelectListConverter)Converter).ValidOptions;

                return validOptions;
            }
        }

        /// <summary>
        /// A collection is copied into a fresh array before being stored, so the value passed on is
        /// a new array, not the caller's collection object. Example: a collection of three strings,
        /// with PropertyType string[], becomes a new string[3] holding the same three items.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            try
            {
                if (value is ICollection)
                {
                    var collection = value as ICollection;
                    // Activator.CreateInstance with a single int argument on an array type creates
                    // an array of that length. For a non-array PropertyType, either creation fails
                    // or the as-cast below yields null and CopyTo throws. In both cases the catch
                    // below swallows the error.
                    var newValue = Activator.CreateInstance(PropertyType, new object[] {collection.Count});
                    var array = newValue as Array;
                    // CopyTo also throws when an item does not fit the array's element type; that
                    // too ends in the silent catch, and base.SetValue is not reached.
                    collection.CopyTo(array, 0);
                    value = newValue;
                }

                // Values that are not collections, null included, are passed to the base
                // unchanged.
                base.SetValue(component, value);
            }
            catch (ThreadAbortException)
            {
                // Thread aborts are rethrown. Any other exception, from the array copy or from
                // base.SetValue, is discarded without being reported.
                throw;
            }
            catch (Exception)
            {
                // NOP
            }
        }

        /// <summary>
        /// Offers the callback's items as standard values and hands text conversion to the optional
        /// callbacks.
        /// </summary>
        private class MultiSelectListConverter : TypeConverter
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

            internal MultiSelectListConverter(ValidOptionsCallback _validOptionsCallback,
                                      ConvertFromStringCallback _convertFromStringCallback,
                                      ConvertToStringCallback _convertToStringCallback,
                                      bool _validValuesExclusive)
            {
                // Required because ValidOptions calls it with no null check whenever the cache is
                // empty; the two string callbacks are optional.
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
                    // The callback runs only while the cache is null. A returned collection is
                    // kept and reused, while a null result leads to another call on the next read.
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
                    // This may trigger the first call to the callback. If the callback throws, the
                    // error is reported and null is returned instead of a collection.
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
            /// False allows values outside the list; true restricts the value to the listed items.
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
            /// Declaring string as a source lets text entered in the grid reach ConvertFrom; other
            /// source types follow the base converter.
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

                try
                {
                    // Without a from-string callback, the text itself is the result, so the value
                    // is a string rather than a collection.
                    if (value is string)
                    {
                        if (convertFromStringCallback != null)
                        {
                            // The callback gets the cached option list so it can map the text to
                            // items. Its return value, null included, becomes the result.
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
                catch (Exception ex)
                {
                    // Failures, including exceptions from the callback, are reported and yield
                    // null. The single-choice list converter differs here: its ConvertFrom lets
                    // such exceptions propagate.
                    LtErrorHandler.OnError(ex);
                    result = null;
                }

                return result;
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                object result;

                try
                {
                    // Only collection values going to string can use the callback. A null value is
                    // not an ICollection, so it goes to the base converter.
                    if ((value is ICollection) && (destinationType==typeof(string)))
                    {
                        if ((convertToStringCallback != null) && (((ICollection)value).Count > 0))
                        {
                            // The callback gets both the picked items and the full cached option
                            // list.
                            result = convertToStringCallback((ICollection)value, ValidOptions);
                        }
                        else
                        {
                            // Without a callback, or for an empty collection, the base converter
                            // supplies the value's text.
                            result = base.ConvertTo(context, culture, value, destinationType);
                        }
                    }
                    else
                    {
                        // Non-collection values and non-string destinations are handled by the
                        // base converter.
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
