using System;
using System.Text;
using System.Globalization;

namespace IxlaVel.Runtime.Standard16
{
  /// <summary>
  /// Summary description for Conversions.
  /// </summary>
  public class Conversions
  {
    /// <summary>
    /// The numeric values are explicit and start at 0 for type_none, so ITEM_TYPE_MAX equals 27 and
    /// can serve as a count. Existing numbers should stay fixed if entries are added.
    /// </summary>
    public enum ConversionType
    {
      type_none = 0,
      type_hexBinary = 1,
      type_base64Binary = 2,
      type_i1 = 3,
      type_i2 = 4,
      type_i4 = 5,
      type_i8 = 6,
      type_ui1 = 7,
      type_ui2 = 8,
      type_ui4 = 9,
      type_ui8 = 10,
      type_r4 = 11,
      type_r8 = 12,
      type_duration = 13,
      type_yearMonth = 14,
      type_monthDay = 15,
      type_year = 16,
      type_month = 17,
      type_day = 18,
      type_date = 19,
      type_datetime = 20,
      type_time = 21,
      type_char = 22,
      type_string = 23,
      type_boolean = 24,
      type_decimal = 25,
      type_integer = 26,
      ITEM_TYPE_MAX
    };

    private const string NotANumber = "NaN";
    /// <summary>
    /// Accepted only when reading. Writing always emits "NaN", so these forms are never produced
    /// again.
    /// </summary>
    private const string LegacyNotANumber1 = "1.#QNAN";   // These are legacy XSD options
    private const string LegacyNotANumber2 = "-NAN";
    /// <summary>
    /// XSD spells the infinities INF and -INF, which differs from .NET's own formatting. That is
    /// why they are mapped by hand in both directions.
    /// </summary>
    private const string NegitiveInfinity = "-INF";
    private const string PositiveInfinity = "INF";


    /// <summary>
    /// Converts the hexBinary simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string hexBinaryToString(BinaryData val)
    {
      return val.HexEncoded;
    }

    /// <summary>
    /// Converts the base64Binary simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string base64BinaryToString(BinaryData val)
    {
      return val.Base64Encoded;
    }

    /// <summary>
    /// Converts the i1 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string i1ToString(sbyte val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the i2 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string i2ToString(Int16 val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the i4 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string i4ToString(Int32 val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the i8 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string i8ToString(Int64 val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the ui1 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string ui1ToString(byte val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the ui2 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string ui2ToString(UInt16 val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the ui4 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string ui4ToString(UInt32 val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the ui8 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string ui8ToString(UInt64 val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the r4 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string r4ToString(float val)
    {
      // The special values are handled before formatting so that they always come out in XSD
      // spelling, whatever the culture or format.
      if (float.IsNaN(val))
        return NotANumber;
      if (float.IsNegativeInfinity(val))
        return NegitiveInfinity;
      if (float.IsPositiveInfinity(val))
        return PositiveInfinity;

      // Formatting with the invariant culture keeps '.' as the decimal separator, so the text is
      // the same on every machine.
      return val.ToString(NumberFormatInfo.InvariantInfo);
    }

    public static string r4ToString(float val, string FormatOverride)
    {
      if (float.IsNaN(val))
        return NotANumber;
      if (float.IsNegativeInfinity(val))
        return NegitiveInfinity;
      if (float.IsPositiveInfinity(val))
        return PositiveInfinity;

      // A non-null override is formatted with the current culture and not the invariant one, so
      // the separator can then vary with the thread culture.
      if (FormatOverride == null)
        return val.ToString(NumberFormatInfo.InvariantInfo);
      else
        return val.ToString(FormatOverride);
    }

    /// <summary>
    /// Converts the r8 simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string r8ToString(double val)
    {
      if (double.IsNaN(val))
        return NotANumber;
      if (double.IsNegativeInfinity(val))
        return NegitiveInfinity;
      if (double.IsPositiveInfinity(val))
        return PositiveInfinity;

      return val.ToString(NumberFormatInfo.InvariantInfo);
    }

    public static string r8ToString(double val, string FormatOverride)
    {
      if (double.IsNaN(val))
        return NotANumber;
      if (double.IsNegativeInfinity(val))
        return NegitiveInfinity;
      if (double.IsPositiveInfinity(val))
        return PositiveInfinity;

      // Same rule as the float overload: null means invariant formatting, and anything else is
      // formatted with the current culture.
      if (FormatOverride == null)
        return val.ToString(NumberFormatInfo.InvariantInfo);
      else
        return val.ToString(FormatOverride);
    }

    /// <summary>
    /// Converts the XmlDateTimeSpan simple type to a string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string durationToString(XmlDateTimeSpan val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date part is the only meaningful value.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string yearMonthToString(XmlDateTime val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date part is the unimportant.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string monthDayToString(XmlDateTime val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date part is the only meaningful value.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string yearToString(XmlDateTime val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date part is the only meaningful value.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string monthToString(XmlDateTime val)
    {
      return val.ToString();
    }


    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date part is the only meaningful value.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string dayToString(XmlDateTime val)
    {
      return val.ToString();
    }


    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date part is the only meaningful value.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string dateToString(XmlDateTime val)
    {
      return val.ToString();
    }



    /// <summary>
    /// Converts the XmlDateTime simple type to string where the date and time part is important
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string datetimeToString(XmlDateTime val)
    {
      // The "s" format gives the sortable pattern yyyy-MM-ddTHH:mm:ss. The other date kinds use
      // the default ToString of XmlDateTime.
      return val.ToString("s");
    }

    /// <summary>
    /// Converts the XmlDateTime simple type to string where the time part is the only meaningful value.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string timeToString(XmlDateTime val)
    {
      return val.ToString();
    }

    /// <summary>
    /// Converts the char simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string charToString(char val)
    {
      return val.ToString();
    }


    /// <summary>
    /// Converts the string simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string stringToString(String val)
    {
      return val;
    }

    /// <summary>
    /// Determines the way boolean 'true' and 'false' values are represented when written as Xml text
    /// Default is 'true' or 'false'
    /// </summary>
    public static BoolRepresentationType BoolRepresentation;

    /// <summary>
    /// Converts the boolean simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string booleanToString(bool val)
    {
      // The output form follows the static setting, so it is shared process-wide by every
      // conversion. Any value other than the two listed members throws.
      if (BoolRepresentation == BoolRepresentationType.TrueFalse)
      {
        if (val) return "true";
        return "false";
      }
      else if (BoolRepresentation == BoolRepresentationType.OneZero)
      {
        if (val) return "1";
        return "0";
      }

      throw new Exception("Unknown BoolRepresentation Flag");
    }

    /// <summary>
    /// Converts the decimal simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string decimalToString(decimal val)
    {
      return val.ToString(NumberFormatInfo.InvariantInfo);
    }

    public static string decimalToString(decimal val, string FormatOverride)
    {
      // A null override goes back to the invariant form, so the decimal point is always '.' in
      // that case.
      if (FormatOverride == null)
        return decimalToString(val);
      else
        return val.ToString(FormatOverride);
    }

    /// <summary>
    /// Converts the integer simple type to string.
    /// </summary>
    /// <param name="val">
    /// A simple type value read from an XML Document.
    /// </param>
    public static string integerToString(BigInteger val)
    {
      // The argument is the radix. Output is plain base-10 digits.
      return val.ToString(10);
    }

    public static string ToString(ConversionType type, object val, string FormatOverride)
    {
      // The cast in each case must match the boxed type exactly. For example, a boxed int passed
      // with type_i8 throws InvalidCastException and is not widened.
      switch (type)
      {
        // Format overrides only affect r4, r8 and decimal. Every other type ignores the argument.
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
          return stringToString((string)val);
        case ConversionType.type_boolean:
          return booleanToString((bool)val);
        case ConversionType.type_decimal:
          return decimalToString((decimal)val, FormatOverride);
        case ConversionType.type_integer:
          return integerToString((BigInteger)val);
      }

      // Reached for type_none, ITEM_TYPE_MAX or any undefined value.
      throw new LtInvalidValueException("unknown conversion type [" + type.ToString() + "]");
    }

    /// <summary>
    /// Converts a string to the hexBinary simple type.
    /// </summary>
    /// <returns>
    /// A HexBinary.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static BinaryData hexBinaryFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      // The whitespace rule is applied before decoding, so surrounding whitespace that the rule
      // removes does not reach the hex parser.
      return new BinaryData(WhitespaceUtils.ApplyRule(whitespaceRule, val), BinaryData.Encoding.Hex);
    }

    /// <summary>
    /// Converts a string to the base64Binary simple type.
    /// </summary>
    /// <returns>
    /// A BinaryData.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static BinaryData base64BinaryFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      // The whitespace rule is applied before decoding, so surrounding whitespace that the rule
      // removes does not reach the base64 decoder.
      return new BinaryData(WhitespaceUtils.ApplyRule(whitespaceRule, val), BinaryData.Encoding.Base64);
    }

    /// <summary>
    /// Converts a string to the i1 simple type.
    /// </summary>
    /// <returns>
    /// A sbyte.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static sbyte i1FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      // The whitespace rule is applied before parsing, and out-of-range text throws from Parse.
      // The other integer readers below follow the same pattern.
      return sbyte.Parse(val);
    }

    /// <summary>
    /// Converts a string to the i2 simple type.
    /// </summary>
    /// <returns>
    /// An short.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static Int16 i2FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return Int16.Parse(val);
    }

    /// <summary>
    /// Converts a string to the i4 simple type.
    /// </summary>
    /// <returns>
    /// An int.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static int i4FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return int.Parse(val);
    }

    /// <summary>
    /// Converts a string to the i8 simple type.
    /// </summary>
    /// <returns>
    /// An long.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static Int64 i8FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return Int64.Parse(val);
    }

    /// <summary>
    /// Converts a string to the ui1 simple type.
    /// </summary>
    /// <returns>
    /// A byte.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static byte ui1FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return byte.Parse(val);
    }

    /// <summary>
    /// Converts a string to the ui2 simple type.
    /// </summary>
    /// <returns>
    /// An ushort.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static UInt16 ui2FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return UInt16.Parse(val);
    }

    /// <summary>
    /// Converts a string to the ui4 simple type.
    /// </summary>
    /// <returns>
    /// An uint.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static uint ui4FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return uint.Parse(val);
    }

    /// <summary>
    /// Converts a string to the ui8 simple type.
    /// </summary>
    /// <returns>
    /// An ulong.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static ulong ui8FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
      return ulong.Parse(val);
    }

    /// <summary>
    /// Converts a string to the r4 simple type.
    /// </summary>
    /// <returns>
    /// An float.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static float r4FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      string typeStr = WhitespaceUtils.ApplyRule(whitespaceRule, val);

      // The checks compare the text exactly after the whitespace rule has been applied, so "nan"
      // or "inf" fall through to float.Parse.
      if (typeStr == NotANumber || typeStr == LegacyNotANumber1 || typeStr == LegacyNotANumber2)
        return float.NaN;

      if (typeStr == NegitiveInfinity)
        return float.NegativeInfinity;

      if (typeStr == PositiveInfinity)
        return float.PositiveInfinity;

      // Numbers are parsed with the invariant culture, so "1.5" is read the same whatever the
      // thread culture.
      return float.Parse(typeStr, NumberFormatInfo.InvariantInfo);
    }

    /// <summary>
    /// Converts a string to the r8 simple type.
    /// </summary>
    /// <returns>
    /// An double.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static double r8FromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      string typeStr = WhitespaceUtils.ApplyRule(whitespaceRule, val);

      // Same special-value handling as r4FromString, using the double constants.
      if (typeStr == NotANumber || typeStr == LegacyNotANumber1 || typeStr == LegacyNotANumber2)
        return double.NaN;

      if (typeStr == NegitiveInfinity)
        return double.NegativeInfinity;

      if (typeStr == PositiveInfinity)
        return double.PositiveInfinity;

      // Parsed with the invariant culture to match the writer, so a value written by r8ToString
      // reads back unchanged.
      return double.Parse(typeStr, NumberFormatInfo.InvariantInfo);
    }


    /// <summary>
    /// Converts a string to the duration simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTimeSpan.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTimeSpan durationFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTimeSpan ts = new XmlDateTimeSpan();
      // The parser fills the new instance in place, and a parse error comes from ParseXSDDuration.
      ts.ParseXSDDuration(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return ts;
    }


    /// <summary>
    /// Converts a string to the yearMonth simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime yearMonthFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      // yearMonth, monthDay, year, month, day and date all go through the same date parser, so the
      // calendar kind is not checked here.
      d.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the monthDay simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime monthDayFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      d.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the year simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime yearFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      d.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the month simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime monthFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      d.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the day simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime dayFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      d.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the datetime simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime datetimeFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      // Only this kind uses the combined date-and-time parser.
      d.ParseXSDDateTime(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the time simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime timeFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      // Only this kind uses the time-only parser.
      d.ParseXSDTime(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the date simple type.
    /// </summary>
    /// <returns>
    /// An XmlDateTime.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static XmlDateTime dateFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      XmlDateTime d = new XmlDateTime();
      d.ParseXSDDate(WhitespaceUtils.ApplyRule(whitespaceRule, val));
      return d;
    }

    /// <summary>
    /// Converts a string to the char simple type.
    /// </summary>
    /// <returns>
    /// A char.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static char charFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      return System.Convert.ToChar(WhitespaceUtils.ApplyRule(whitespaceRule, val));
    }

    /// <summary>
    /// Converts a string to the string simple type.
    /// </summary>
    /// <returns>
    /// An string.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static string stringFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      // The result is the whitespace-processed text and is otherwise unchanged.
      return WhitespaceUtils.ApplyRule(whitespaceRule, val);
    }


    /// <summary>
    /// Converts a string to the boolean simple type.
    /// </summary>
    /// <returns>
    /// A bool.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static bool booleanFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      // The value is lower-cased before the match, so "TRUE" and "False" are accepted as well.
      // Both the word forms and the digit forms are read whatever BoolRepresentation is set to.
      switch (WhitespaceUtils.ApplyRule(whitespaceRule, val).ToLower())
      {
        case "true":
          return true;
        case "false":
          return false;
        case "1":
          return true;
        case "0":
          return false;
      }

      // The message quotes the raw input from before the whitespace rule was applied.
      throw new LtInvalidValueException("A Boolean Value read from an XML document was invalid [" + val + "]. Valid values are 'true', 'false', '1', or '0'");
    }


    /// <summary>
    /// Converts a string to the decimal simple type.
    /// </summary>
    /// <returns>
    /// An decimal.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static decimal decimalFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      return System.Convert.ToDecimal(val, NumberFormatInfo.InvariantInfo);
    }

    /// <summary>
    /// Converts a string to the integer simple type.
    /// </summary>
    /// <returns>
    /// A BigInteger.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static BigInteger integerFromString(string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      return new BigInteger(WhitespaceUtils.ApplyRule(whitespaceRule, val), 10);
    }

    /// <summary>
    /// Converts a string to the specified type.
    /// </summary>
    /// <returns>
    /// The converted value.
    /// </returns>
    /// <param name="val">
    /// The value of the string attribute from the XML Document.
    /// </param>    
    public static object FromString(ConversionType type, string val, WhitespaceUtils.WhitespaceRule whitespaceRule)
    {
      // Each result is boxed. Its runtime type matches what ToString expects for the same
      // ConversionType, so a value read here can be written back through ToString.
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
      }

      // Reached for type_none, ITEM_TYPE_MAX or any undefined value.
      throw new LtInvalidValueException("unknown conversion type [" + type.ToString() + "]");
    }
  }
}
