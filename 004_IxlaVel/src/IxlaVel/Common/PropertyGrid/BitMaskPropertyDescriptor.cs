/*
 * Shows a flags-style enum property as text in a property grid. The nested converter reads the
 * enum's names and integer values once and offers the names as a fixed list of choices. It parses
 * a comma-separated name list into the OR of their values, and writes a value back as the names of
 * every nonzero member whose bits are all set. The public constructors only fill in defaults and
 * chain to the last one, which hands the base descriptor a converter built from the property type.
 * Conversion failures other than thread aborts are reported through LtErrorHandler and come back
 * as null rather than as exceptions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace IxlaVel.Common.PropertyGrid
{
    public class BitMaskPropertyDescriptor : LTPropertyDescriptor
    {
        #region Public
        /// <summary>
        /// Shortest form: the property is editable (readOnly false), has order -1 and is not the
        /// default property. Every shorter overload fills in these defaults before reaching the
        /// nine-argument constructor.
        /// </summary>
        public BitMaskPropertyDescriptor(string propertyName, 
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue, 
                                      string category, 
                                      string description) : this(propertyName, 
                                                                 displayName, 
                                                                 propertyType, 
                                                                 defaultValue, 
                                                                 category, 
                                                                 description, 
                                                                 false, 
                                                                 -1, 
                                                                 false)
        {
        }
        /// <summary>
        /// Same defaults as above, except that the caller chooses readOnly.
        /// </summary>
        public BitMaskPropertyDescriptor(string propertyName, 
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue, 
                                      string category, 
                                      string description, 
                                      bool readOnly) : this(propertyName, 
                                                            displayName, 
                                                            propertyType, 
                                                            defaultValue, 
                                                            category, 
                                                            description, 
                                                            readOnly,
                                                            -1, 
                                                            false)
        {
        }

        /// <summary>
        /// Adds the order argument; defaultProperty stays false.
        /// </summary>
        public BitMaskPropertyDescriptor(string propertyName,
                                         string displayName, 
                                         Type propertyType, 
                                         object defaultValue,
                                         string category, 
                                         string description, 
                                         bool readOnly,
                                         int order) : this(propertyName,
                                                           displayName,
                                                           propertyType, 
                                                           defaultValue, 
                                                           category,
                                                           description, 
                                                           readOnly, 
                                                           order,
                                                           false)
        {
        }

        /// <summary>
        /// Every overload ends here. propertyType is used both as the descriptor's type and to
        /// build the BitMaskConverter, so it must be an enum type; otherwise Enum.GetNames throws
        /// while the base constructor's arguments are evaluated, and no descriptor is created.
        /// </summary>
        public BitMaskPropertyDescriptor(string propertyName,
                                         string displayName, 
                                         Type propertyType, 
                                         object defaultValue,
                                         string category, 
                                         string description, 
                                         bool readOnly,
                                         int order, 
                                         bool defaultProperty) : base(propertyName,
                                                                      displayName,
                                                                      propertyType, 
                                                                      defaultValue, 
                                                                      category,
                                                                      description, 
                                                                      readOnly, 
                                                                      order,
                                                                      defaultProperty, 
                                                                      new BitMaskConverter(propertyType))

        {
            // NOP
        }


        /// <summary>
        /// Forwards the value unchanged to the base. Note that ConvertFrom on text yields a boxed
        /// int, not a value of the enum type.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            base.SetValue(component, value);
        }
        #endregion

        /// <summary>
        /// Maps between flag names and their combined integer value, using a name-to-value table
        /// filled once from the enum.
        /// </summary>
        private class BitMaskConverter : TypeConverter
        {
            /// <summary>
            /// Name-to-int table built in the constructor and not changed afterwards. It is indexed
            /// by name when parsing and enumerated when formatting.
            /// </summary>
            private readonly StringIntPairs stringIntPairs;

            internal BitMaskConverter(Type type)
            {
                stringIntPairs = new StringIntPairs();

                // Enum.GetNames and Enum.GetValues return their entries in the same order, so
                // index ctr pairs each name with its own value.
                var names = Enum.GetNames(type);
                var values = Enum.GetValues(type);

                for (var ctr = 0; ctr < names.Length; ctr++)
                {
                    // The unboxing cast to int succeeds only when the enum's underlying type is
                    // int; for any other underlying type it throws InvalidCastException and the
                    // constructor fails.
                    stringIntPairs.Add(names[ctr], (int)values.GetValue(ctr));
                }
            }

            /// <summary>
            /// Reports true on every path, so the grid is told that a list of standard values
            /// exists.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                bool retVal;

                try
                {
                    retVal = true;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    retVal = true;
                }

                return retVal;
            }


            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                StandardValuesCollection TempStdVal;

                try
                {
                    // The choices offered are the enum member names, one entry per name, including
                    // any zero-valued or composite members.
                    TempStdVal = new StandardValuesCollection(stringIntPairs.Keys);
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    TempStdVal = null;
                }

                return TempStdVal;
            }


            /// <summary>
            /// True on every path, which marks the name list as the complete set of allowed values.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                bool retVal;

                try
                {
                    retVal = true;
                }
                catch (ThreadAbortException)
                {
                    // Pass theadabort exceptions through so designer not upset
                    throw;
                }
                catch (Exception ex)
                {
                    LtErrorHandler.OnError(ex);
                    retVal = true; // Must have valid values
                }

                return retVal;
            }


            /// <summary>
            /// Accepting string as a source lets text from the grid reach ConvertFrom. Other source
            /// types fall back to the base converter's rules.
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
                    if (value is string)
                    {
                        // The accumulator starts at 0, so input whose names all map to 0 yields 0.
                        var aBitMaskValue = 0;

                        // Value comes in as a comma separated string
                        string[] values = ((string)value).Split(',');

                        // Each piece is looked up after removing leading spaces only. Example: "A,
                        // C" splits into "A" and " C", which trim to A and C; with A=1 and C=4 the
                        // result is 1 | 4 = 5. A trailing space, as in "A ,C", stays part of the
                        // name that is looked up.
                        foreach (string val in values)
                        {
                            aBitMaskValue |= stringIntPairs[val.TrimStart(' ')];
                        }

                        // The result is a boxed int, not a value of the enum type.
                        result = aBitMaskValue;
                    }
                    else
                    {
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
                    // If splitting or a name lookup throws, the exception is reported and null is
                    // returned instead of a partial value.
                    LtErrorHandler.OnError(ex);
                    result = null;
                }

                return result;
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                return base.CanConvertTo(context, destinationType);
            }


            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                object result;

                try
                {
                    // A null value becomes an empty string, whatever destination type was asked
                    // for.
                    if (value == null)
                    {
                        result = "";
                    }
                    else if ((destinationType == typeof(string)) && (value is string))
                    {
                        // Text that is already a string is returned as is and is not re-parsed.
                        result = value;
                    }
                    else if ((destinationType == typeof(string)) && value.GetType().IsEnum)
                    {
                        string retVal = "";

                        // Names appear in the output in the order this enumerator yields the
                        // table's entries.
                        IDictionaryEnumerator myEnumerator = stringIntPairs.GetEnumerator();

                        // Each entry is tested once; the loop ends when MoveNext returns false.
                        while (value != null)
                        {
                            if (!myEnumerator.MoveNext())
                            {
                                break;
                            }
                            // A member is listed when all its bits are set. Example: value 5 with A=1, B=2,
                            // C=4 gives "A, C". A zero-valued member never matches, and a
                            // composite member such as AC=5 is listed only when all its bits are set.
                            if ((int)myEnumerator.Value != 0 &&
                                ((int)value & (int)myEnumerator.Value) == (int)myEnumerator.Value)
                            {
                                retVal += (string)myEnumerator.Key + ", ";
                            }
                        }

                        // Drops the trailing ", " left after the last name: "A, C, " (length 6)
                        // becomes "A, C". When nothing matched, as for value 0, the empty string
                        // is returned.
                        result = retVal.Length > 0 ? retVal.Substring(0, retVal.Length - 2) : retVal;
                    }
                    else
                    {
                        // Other combinations, such as a non-string destination, go to the base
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
                    // Failures, such as the unboxing cast on an enum value whose underlying type
                    // is not int, are reported and give a null result.
                    LtErrorHandler.OnError(ex);
                    result = null;
                }

                return result;
            }


        }
    }
}
