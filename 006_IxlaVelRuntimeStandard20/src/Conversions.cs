/*
 * Converts typed values to and from their text form for the runtime's XML serialization, using one
 * pair of static methods per ConversionType. ToString and FromString switch on the enum and pass
 * the value or text to the matching pair. Both throw LtInvalidValueException for any enum value
 * that has no case. Most parse methods first pass the raw text through WhitespaceUtils.ApplyRule.
 * Floating-point and decimal values without a format override use invariant number formatting, so
 * the decimal separator does not follow the thread culture. The only shared state is the public
 * static BoolRepresentation field, which every booleanToString call reads.
 */
namespace IxlaVel.Runtime.Standard20
{
    #region

    using System;
    using System.Globalization;
    using System.Numerics;

    #endregion

    #region Helper Classes

    /// <summary>
    /// Holds only static members. BoolRepresentation is its single piece of mutable state, so
    /// changing it affects every caller in the process.
    /// </summary>
    public class Conversions
    {
        /// <summary>
        /// Selects the conversion pair used by ToString and FromString. type_none and ITEM_TYPE_MAX
        /// have no case in either switch, so they reach the default branch, which throws.
        /// </summary>
        public enum ConversionType
        {
            type_none = 0,
            type_hexBinary,
            type_base64Binary,
            type_i1,
            type_i2,
            type_i4,
            type_i8,
            type_ui1,
            type_ui2,
            type_ui4,
            type_ui8,
            type_r4,
            type_r8,
            type_duration,
            type_yearMonth,
            type_monthDay,
            type_year,
            type_month,
            type_day,
            type_date,
            type_datetime,
            type_time,
            type_char,
            type_string,
            type_boolean,
            type_decimal,
            type_integer,
            ITEM_TYPE_MAX
        }


        /// <summary>
        /// Dispatches on type and unboxes val to the exact CLR type its pair expects. Unboxing
        /// needs an exact match, so an Int32 boxed in val and passed with type_i8 throws
        /// InvalidCastException rather than widening. FormatOverride is read only for type_r4,
        /// type_r8 and type_decimal and is ignored for every other type.
        /// </summary>
        public static string ToString(ConversionType type, object val, string FormatOverride)
        {
            switch (type)
            {
                case ConversionType.type_hexBinary:
                    return hexBinaryToString((BinaryData)val);
                case ConversionType.type_base64Binary:
                    return base64BinaryToString((BinaryData)val);
                case ConversionType.type_i1:
                    return i1ToString((sbyte)val);
                case ConversionType.type_i2:
                    return i2ToString((Int16)val);
                case ConversionType.type_i4:
                    return i4ToString((Int32)val);
                case ConversionType.type_i8:
                    return i8ToString((Int64)val);
                case ConversionType.type_ui1:
                    return ui1ToString((byte)val);
                case ConversionType.type_ui2:
                    return ui2ToString((UInt16)val);
                case ConversionType.type_ui4:
                    return ui4ToString((UInt32)val);
                case ConversionType.type_ui8:
                    return ui8ToString((UInt64)val);
                case ConversionType.type_r4:
                    return r4ToString((float)val, FormatOverride);
                case ConversionType.type_r8:
                    return r8ToString((double)val, FormatOverride);
                case ConversionType.type_duration:
                    return durationToString((XmlDateTimeSpan)val);
                case ConversionType.type_yearMonth:
                    return yearMonthToString((XmlDateTime)val);
                case ConversionType.type_monthDay:
                    return monthDayToString((XmlDateTime)val);
                case ConversionType.type_year:
                    return yearToString((XmlDateTime)val);
                case ConversionType.type_month:
                    return monthToString((XmlDateTime)val);
                case ConversionType.type_day:
                    return dayToString((XmlDateTime)val);
                case ConversionType.type_date:
                    return dateToString((XmlDateTime)val);
                case ConversionType.type_datetime:
                    return datetimeToString((XmlDateTime)val);
                case ConversionType.type_time:
                    return timeToString((XmlDateTime)val);
                case ConversionType.type_char:
                    return charToString((char)val);
                case ConversionType.type_string:
                    return stringToString((String)val);
                case ConversionType.type_boolean:
                    return booleanToString((bool)val);
                case ConversionType.type_decimal:
                    return decimalToString((decimal)val, FormatOverride);
                case ConversionType.type_integer:
                    return integerToString((BigInteger)val);
                default:
                    // Reached for type_none, ITEM_TYPE_MAX or any integer cast to the enum outside
                    // the declared members. For an undeclared value, the message shows the number
                    // rather than a name.
                    throw new LtInvalidValueException("unknown conversion type [" + type.ToString() + "]");
            }
        }


        /// <summary>
        /// Mirrors ToString. The text and whitespace rule go to the FromString method for type, and
        /// its result is returned boxed as object, so callers must unbox to the same CLR type that
        /// ToString expects for that enum value.
        /// </summary>
        public static object FromString(ConversionType type, String val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            switch (type)
            {
                case ConversionType.type_hexBinary:
                    return hexBinaryFromString(val, whitespaceRule);
                case ConversionType.type_base64Binary:
                    return base64BinaryFromString(val, whitespaceRule);
                case ConversionType.type_i1:
                    return i1FromString(val, whitespaceRule);
                case ConversionType.type_i2:
                    return i2FromString(val, whitespaceRule);
                case ConversionType.type_i4:
                    return i4FromString(val, whitespaceRule);
                case ConversionType.type_i8:
                    return i8FromString(val, whitespaceRule);
                case ConversionType.type_ui1:
                    return ui1FromString(val, whitespaceRule);
                case ConversionType.type_ui2:
                    return ui2FromString(val, whitespaceRule);
                case ConversionType.type_ui4:
                    return ui4FromString(val, whitespaceRule);
                case ConversionType.type_ui8:
                    return ui8FromString(val, whitespaceRule);
                case ConversionType.type_r4:
                    return r4FromString(val, whitespaceRule);
                case ConversionType.type_r8:
                    return r8FromString(val, whitespaceRule);
                case ConversionType.type_duration:
                    return durationFromString(val, whitespaceRule);
                case ConversionType.type_yearMonth:
                    return yearMonthFromString(val, whitespaceRule);
                case ConversionType.type_monthDay:
                    return monthDayFromString(val, whitespaceRule);
                case ConversionType.type_year:
                    return yearFromString(val, whitespaceRule);
                case ConversionType.type_month:
                    return monthFromString(val, whitespaceRule);
                case ConversionType.type_day:
                    return dayFromString(val, whitespaceRule);
                case ConversionType.type_date:
                    return dateFromString(val, whitespaceRule);
                case ConversionType.type_datetime:
                    return datetimeFromString(val, whitespaceRule);
                case ConversionType.type_time:
                    return timeFromString(val, whitespaceRule);
                case ConversionType.type_char:
                    return charFromString(val, whitespaceRule);
                case ConversionType.type_string:
                    return stringFromString(val, whitespaceRule);
                case ConversionType.type_boolean:
                    return booleanFromString(val, whitespaceRule);
                case ConversionType.type_decimal:
                    return decimalFromString(val, whitespaceRule);
                case ConversionType.type_integer:
                    return integerFromString(val, whitespaceRule);
                default:
                    throw new LtInvalidValueException("unknown conversion type [" + type.ToString() + "]");
            }
        }

        #region Conversion Methods

        //   hexBinary ==============================================================================
        public static string hexBinaryToString(BinaryData val)
        {
            return val.HexEncoded;
        }

        public static BinaryData hexBinaryFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // The rule runs before the text reaches BinaryData, so any whitespace the rule leaves
            // in place is handed over along with the hex digits.
            return new BinaryData(WhitespaceUtils.ApplyRule(whitespaceRule, val), BinaryData.Encoding.Hex);
        }

        //   base64Binary ==============================================================================
        public static string base64BinaryToString(BinaryData val)
        {
            return val.Base64Encoded;
        }

        public static BinaryData base64BinaryFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // Same path as hexBinaryFromString, with the Base64 encoding selected.
            return new BinaryData(WhitespaceUtils.ApplyRule(whitespaceRule, val), BinaryData.Encoding.Base64);
        }

        //   i1 ==============================================================================
        public static string i1ToString(sbyte val)
        {
            return val.ToString();
        }

        public static sbyte i1FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // Parse uses the current culture and NumberStyles.Integer, so a sign and surrounding
            // whitespace are accepted. Text outside -128..127, such as "200", throws
            // OverflowException, and non-numeric text throws FormatException.
            return SByte.Parse(val);
        }

        //   i2 ==============================================================================
        public static string i2ToString(Int16 val)
        {
            return val.ToString();
        }

        public static Int16 i2FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // As i1FromString, but the accepted range is -32768..32767.
            return Int16.Parse(val);
        }

        //   i4 ==============================================================================
        public static string i4ToString(Int32 val)
        {
            return val.ToString();
        }

        public static Int32 i4FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // As i1FromString, with the Int32 range -2147483648..2147483647.
            return Int32.Parse(val);
        }

        //   i8 ==============================================================================
        public static string i8ToString(Int64 val)
        {
            return val.ToString();
        }

        public static Int64 i8FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // As i1FromString, with the full Int64 range.
            return Int64.Parse(val);
        }

        //   ui1 ==============================================================================
        public static string ui1ToString(byte val)
        {
            return val.ToString();
        }

        public static byte ui1FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // Accepts 0..255. A negative value such as "-1" throws OverflowException.
            return Byte.Parse(val);
        }

        //   ui2 ==============================================================================
        public static string ui2ToString(UInt16 val)
        {
            return val.ToString();
        }

        public static UInt16 ui2FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // As ui1FromString, with the range 0..65535.
            return UInt16.Parse(val);
        }

        //   ui4 ==============================================================================
        public static string ui4ToString(UInt32 val)
        {
            return val.ToString();
        }

        public static UInt32 ui4FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // As ui1FromString, with the range 0..4294967295.
            return UInt32.Parse(val);
        }

        //   ui8 ==============================================================================
        public static string ui8ToString(UInt64 val)
        {
            return val.ToString();
        }

        public static UInt64 ui8FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            // As ui1FromString, with the range 0..18446744073709551615.
            return UInt64.Parse(val);
        }

        //   r4 ==============================================================================
        private const string NotANumber = "NaN";
        /// <summary>
        /// These two spellings are accepted as NaN only by r4FromString and r8FromString. The
        /// ToString methods always write NotANumber, so these forms never round-trip.
        /// </summary>
        private const string LegacyNotANumber1 = "1.#QNAN";
        private const string LegacyNotANumber2 = "-NAN";

        /// <summary>
        /// The infinity spellings are matched exactly, case included, before any numeric parsing.
        /// </summary>
        private const string NegitiveInfinity = "-INF";
        private const string PositiveInfinity = "INF";

        /// <summary>
        /// Special values are tested first because invariant formatting would write them as "NaN",
        /// "Infinity" and "-Infinity". Mapping them here yields "NaN", "INF" and "-INF", which
        /// r4FromString reads back.
        /// </summary>
        public static string r4ToString(float val)
        {
            if (float.IsNaN(val))
            {
                return NotANumber;
            }
            if (float.IsNegativeInfinity(val))
            {
                return NegitiveInfinity;
            }
            if (float.IsPositiveInfinity(val))
            {
                return PositiveInfinity;
            }
            // Invariant formatting always writes '.' as the decimal separator, so 2.5f gives "2.5"
            // whatever the thread culture.
            return val.ToString(NumberFormatInfo.InvariantInfo);
        }


        /// <summary>
        /// Same special-value handling as the one-argument overload. A null FormatOverride falls
        /// back to invariant formatting; otherwise the override is passed to float.ToString as the
        /// format string.
        /// </summary>
        public static string r4ToString(float val, string FormatOverride)
        {
            if (float.IsNaN(val))
            {
                return NotANumber;
            }
            if (float.IsNegativeInfinity(val))
            {
                return NegitiveInfinity;
            }
            if (float.IsPositiveInfinity(val))
            {
                return PositiveInfinity;
            }
            if (FormatOverride == null)
            {
                return val.ToString(NumberFormatInfo.InvariantInfo);
            }
            return val.ToString(FormatOverride);
        }

        /// <summary>
        /// Whitespace is applied once, and the cooked text is used for every comparison and for the
        /// parse. The comparisons are ordinal and case-sensitive, so "nan" or "inf" is not matched
        /// here and goes on to float.Parse.
        /// </summary>
        public static float r4FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            String valCooked = WhitespaceUtils.ApplyRule(whitespaceRule, val);

            if (valCooked == NotANumber || valCooked == LegacyNotANumber1 || valCooked == LegacyNotANumber2)
            {
                return float.NaN;
            }
            if (valCooked == NegitiveInfinity)
            {
                return float.NegativeInfinity;
            }
            if (valCooked == PositiveInfinity)
            {
                return float.PositiveInfinity;
            }
            // Invariant parsing with the default Float and AllowThousands styles treats ',' as a
            // group separator, so "2.5" gives 2.5 but "2,5" gives 25.
            return float.Parse(valCooked, NumberFormatInfo.InvariantInfo);
        }

        //   r8 ==============================================================================
        public static string r8ToString(double val)
        {
            // Same mapping as r4ToString: NaN and both infinities become NotANumber,
            // PositiveInfinity and NegitiveInfinity, so r8FromString can read them back.
            if (double.IsNaN(val))
            {
                return NotANumber;
            }
            if (double.IsNegativeInfinity(val))
            {
                return NegitiveInfinity;
            }
            if (double.IsPositiveInfinity(val))
            {
                return PositiveInfinity;
            }
            return val.ToString(NumberFormatInfo.InvariantInfo);
        }


        /// <summary>
        /// Override overload for doubles. A null FormatOverride gives the same invariant form as
        /// the one-argument overload.
        /// </summary>
        public static string r8ToString(double val, string FormatOverride)
        {
            if (double.IsNaN(val))
            {
                return NotANumber;
            }
            if (double.IsNegativeInfinity(val))
            {
                return NegitiveInfinity;
            }
            if (double.IsPositiveInfinity(val))
            {
                return PositiveInfinity;
            }
            if (FormatOverride == null)
            {
                return val.ToString(NumberFormatInfo.InvariantInfo);
            }
            return val.ToString(FormatOverride);
        }

        /// <summary>
        /// Same order as r4FromString: the special spellings are checked first, then double.Parse
        /// runs with invariant formatting.
        /// </summary>
        public static double r8FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            String valCooked = WhitespaceUtils.ApplyRule(whitespaceRule, val);

            if (valCooked == NotANumber ||
                valCooked == LegacyNotANumber1 ||
                valCooked == LegacyNotANumber2)
            {
                return double.NaN;
            }
            if (valCooked == NegitiveInfinity)
            {
                return double.NegativeInfinity;
            }
            if (valCooked == PositiveInfinity)
            {
                return double.PositiveInfinity;
            }
            return double.Parse(valCooked, NumberFormatInfo.InvariantInfo);
        }
        //   duration ==============================================================================

        public static string durationToString(XmlDateTimeSpan val)
        {
            return val.ToString();
        }

        /// <summary>
        /// A fresh XmlDateTimeSpan is created and filled in place by ParseXSDDuration, then
        /// returned.
        /// </summary>
        public static XmlDateTimeSpan durationFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTimeSpan xmlDateTimeSpan = new XmlDateTimeSpan();
            xmlDateTimeSpan.ParseXSDDuration(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTimeSpan;
        }

        //   yearMonth ==============================================================================

        public static string yearMonthToString(XmlDateTime val)
        {
            // The yearMonth, monthDay, year, month, day, date and time writers all use
            // XmlDateTime's parameterless ToString. Only datetimeToString passes a format.
            return val.ToString();
        }

        /// <summary>
        /// The yearMonth, monthDay, year, month, day and date readers all parse through
        /// ParseXSDDate on a fresh XmlDateTime. None of them tells the parser which partial form is
        /// expected.
        /// </summary>
        public static XmlDateTime yearMonthFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            xmlDateTime.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }

        //   monthDay ==============================================================================

        public static string monthDayToString(XmlDateTime val)
        {
            return val.ToString();
        }

        public static XmlDateTime monthDayFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            xmlDateTime.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }

        //   year ==============================================================================
        public static string yearToString(XmlDateTime val)
        {
            return val.ToString();
        }

        public static XmlDateTime yearFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            xmlDateTime.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }

        //   month ==============================================================================
        public static string monthToString(XmlDateTime val)
        {
            return val.ToString();
        }

        public static XmlDateTime monthFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            xmlDateTime.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }


        //   day ==============================================================================
        public static string dayToString(XmlDateTime val)
        {
            return val.ToString();
        }

        public static XmlDateTime dayFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            xmlDateTime.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }


        //   date ==============================================================================
        public static string dateToString(XmlDateTime val)
        {
            return val.ToString();
        }

        //   datetime ==============================================================================
        public static string datetimeToString(XmlDateTime val)
        {
            // Passes the format string "s" to XmlDateTime.ToString, unlike every other date or
            // time writer here.
            return val.ToString("s");
        }

        public static XmlDateTime datetimeFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            // Uses ParseXSDDateTime, unlike the date and partial-date readers.
            xmlDateTime.ParseXSDDateTime(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }

        //   time ==============================================================================
        public static string timeToString(XmlDateTime val)
        {
            return val.ToString();
        }

        public static XmlDateTime timeFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            // Uses ParseXSDTime on a fresh instance.
            xmlDateTime.ParseXSDTime(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }

        /// <summary>
        /// Placed after the time pair, but follows the same ParseXSDDate path as the other date
        /// forms.
        /// </summary>
        public static XmlDateTime dateFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            XmlDateTime xmlDateTime = new XmlDateTime();
            xmlDateTime.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
            return xmlDateTime;
        }

        //   char ==============================================================================
        public static string charToString(char val)
        {
            return val.ToString();
        }

        public static char charFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // Convert.ToChar requires exactly one character once the whitespace rule is applied.
            return Convert.ToChar(WhitespaceUtils.ApplyRule(whitespaceRule, val));
        }


        //   string ==============================================================================
        public static string stringToString(String val)
        {
            // Returned unchanged; no whitespace rule applies on output.
            return val;
        }

        public static string stringFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // Applying the whitespace rule is the whole conversion; the cooked string is the
            // value.
            return WhitespaceUtils.ApplyRule(whitespaceRule, val);
        }

        //   bool ==============================================================================
        public static BoolRepresentationType BoolRepresentation = BoolRepresentationType.TrueFalse;

        /// <summary>
        /// Reads the shared BoolRepresentation field on every call, so setting it to OneZero
        /// switches all later output to "1"/"0" for every caller. A value other than the two
        /// handled members falls through to the generic Exception.
        /// </summary>
        public static string booleanToString(bool val)
        {
            switch (BoolRepresentation)
            {
                case BoolRepresentationType.TrueFalse:
                    return val ? "true" : "false";
                case BoolRepresentationType.OneZero:
                    return val ? "1" : "0";
            }
            throw new Exception("Unknown BoolRepresentation Flag");
        }

        public static bool booleanFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // whitepsace rules don't really apply for a boolean
            // but we do need to case insensitive compare
            switch (WhitespaceUtils.ApplyRule(whitespaceRule, val).ToLower())
            {
                // Matching runs after lowercasing, so "TRUE" and "False" are accepted. "1" and "0"
                // are accepted whatever BoolRepresentation is set to.
                case "true": return true;
                case "false": return false;
                case "1": return true;
                case "0": return false;
            }
            // The message quotes val as passed in, before the whitespace rule and lowercasing are
            // applied.
            throw new LtInvalidValueException("A Boolean Value read from an XML document was invalid [" + val + "]. Valid values are 'true', 'false', '1', or '0'");
        }

        //   decimal ==============================================================================
        public static string decimalToString(decimal val)
        {
            // Invariant formatting keeps '.' as the separator and preserves the decimal's scale,
            // so 1.50m gives "1.50".
            return val.ToString(NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// A null FormatOverride delegates to the invariant overload; any other value is used as a
        /// format string.
        /// </summary>
        public static string decimalToString(decimal val, string FormatOverride)
        {
            if (FormatOverride == null)
            {
                return decimalToString(val);
            }
            return val.ToString(FormatOverride);
        }

        public static decimal decimalFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // Convert.ToDecimal returns 0 for a null string instead of throwing. Other text is
            // parsed with NumberStyles.Number under invariant formatting, so "1,000.5" gives
            // 1000.5.
            return Convert.ToDecimal(val, NumberFormatInfo.InvariantInfo);
        }


        //   integer ==============================================================================
        public static string integerToString(BigInteger val)
        {
            // BigInteger has no fixed width, so any value prints in full; for example, 10^30
            // prints as 31 digits.
            return val.ToString(CultureInfo.InvariantCulture);
        }

        public static BigInteger integerFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
        {
            // Parsing with the invariant culture accepts an optional sign and surrounding
            // whitespace, and long digit strings never overflow. Non-numeric text throws
            // FormatException.
            return BigInteger.Parse(val, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    #endregion
}
