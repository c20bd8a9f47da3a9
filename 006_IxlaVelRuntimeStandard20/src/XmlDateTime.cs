/*
 * Holds one XML Schema date or time value of nine kinds (dateTime, date, time, gYear, gYearMonth,
 * gMonth, gMonthDay, gDay, or the unset yearZero) as separate component fields, with a type tag
 * that decides which fields mean anything. Values come in through the constructors, the Set*
 * methods or the ParseXSD* methods. The component and DateTime setters all route through the
 * private SetDateTime, which clears the fields, stores the new ones and lets Validate reject
 * out-of-range or stray values. Parsing splits a string at 'T' and reads the date part in
 * SetXSDDate, the clock part in SetXSDTime and any trailing zone in SetZone. Comparison clones
 * both sides, shifts those with a numeric offset to offset zero through Normalize and
 * AddDateTimeSpan, then compares field by field; ToString("s") writes the lexical form back out.
 */
namespace IxlaVel.Runtime.Standard20
{
    using System;

    /// <summary>
    /// A mutable value whose _type sets which property getters and setters work; the others throw
    /// LtInvalidStateException. Every field is a value type, so Clone, which uses the copy
    /// constructor, gives a fully independent object.
    /// </summary>
    public class XmlDateTime : ICloneable
    {
        // if variable are change you must update copy and SetDateTime
        private DateType _type;        // Type of Date
        /// <summary>
        /// Only copied and cleared in this class; the sign of a year is kept in _year itself, which
        /// the parser negates after reading a leading '-'.
        /// </summary>
        private bool _isNegative;
        /// <summary>
        /// For dateTime, date, gYear and gYearMonth, Validate requires -9999..9999 and not zero;
        /// for every other type it must stay 0.
        /// </summary>
        private short _year; // CCYY
        private byte _month; // MM
        private byte _day; // DD
        private byte _hour; // hh
        private byte _minute; // mm
        private byte _second; // ss
        /// <summary>
        /// _milli, _micro and _nano are each 0..999 and together give nanosecond precision, so
        /// ".123456789" is stored as 123, 456 and 789.
        /// </summary>
        private short _milli; // ss.mmm
        private short _micro; // ss.mmmuuu
        private short _nano; // ss.mmmuuunnn

        /// <summary>
        /// SetUTC and SetTimeZone both set this, so it means a zone designator is present at all;
        /// _hasZone then tells a numeric offset apart from 'Z', and ToString writes "Z" when this
        /// is true and _hasZone is false.
        /// </summary>
        private bool _isUTC;
        private bool _hasZone;
        /// <summary>
        /// Signed offset hour in -23..23 that carries the sign of the whole offset; _zoneMinute is
        /// unsigned, so "-05:30" is stored as -5 and 30.
        /// </summary>
        private sbyte _zoneHour;
        private byte _zoneMinute;

        /// <summary>
        /// yearZero is the cleared state Clear sets; Validate rejects it, and the private setter
        /// treats it as "no type chosen yet".
        /// </summary>
        public enum DateType
        {
            yearZero,
            dateTime,
            date,
            gYearMonth,
            gYear,
            time,
            gDay,
            gMonth,
            gMonthDay
        }

        /// <summary>
        /// indeterminate is returned when one value has a field the other lacks, so neither order
        /// nor equality can be decided.
        /// </summary>
        public enum CompareResult
        {
            equal,
            lessThan,
            greaterThan,
            indeterminate
        }

        #region ConstValue

        // reference
        // http://www.w3.org/TR/xmlschema-2/#dateTime

        private static int[] g_monthDayInYear = new int[]
        {
            0,31,59,90,120,151,181,212,243,273,304,334,365
        };

        /// <summary>
        /// Maximum day per month with February at 29; Validate and AddDateTimeSpan apply the
        /// leap-year test on top of this table.
        /// </summary>
        private static int[] g_monthMax = new int[]
        {
            31,29,31,30,31,30,31,31,30,31,30,31
        };

        /// <summary>
        /// Year bounds used by Validate; year 0 is rejected separately.
        /// </summary>
        private const int MIN_YEAR = -9999;
        private const int MAX_YEAR = 9999;
        private const int HIGH_DATETIME_ERROR = -1;
        private const String INVALID_DATETIME = "Invalid DateTime";
        private const String INVALID_SPANTIME = "Invalid DateTimeSpan";
        #endregion

        /// <summary>
        /// Compares from year down to seconds, reading each field through its property. A getter
        /// that throws LtInvalidStateException because the type lacks that field turns into -1, so
        /// a missing field sorts below any real value. The first field where the two values differ
        /// decides the result.
        /// </summary>
        protected static CompareResult Compare(XmlDateTime date1, XmlDateTime date2)
        {
            short it1 = -1;
            short it2 = -1;
            // year
            try
            {
                it1 = date1.Year;
            }
            catch (LtInvalidStateException)
            {
                it1 = -1;
            }
            try
            {
                it2 = date2.Year;
            }
            catch (LtInvalidStateException)
            {
                it2 = -1;
            }
            // A negative product means one side read -1 and the other a positive value: gYear 2020
            // against gMonth 05 gives 2020 * -1 < 0, so the result is indeterminate. When both
            // lack the field, -1 * -1 is positive and equal, and the comparison moves on to the
            // next field.
            if (it1 * it2 < 0)
            {
                return CompareResult.indeterminate;
            }
            if (it1 < it2)
            {
                return CompareResult.lessThan;
            }
            if (it1 > it2)
            {
                return CompareResult.greaterThan;
            }
            // month
            try
            {
                it1 = date1.Month;
            }
            catch (LtInvalidStateException)
            {
                it1 = -1;
            }
            try
            {
                it2 = date2.Month;
            }
            catch (LtInvalidStateException)
            {
                it2 = -1;
            }
            if (it1 * it2 < 0)
            {
                return CompareResult.indeterminate;
            }
            if (it1 < it2)
            {
                return CompareResult.lessThan;
            }
            if (it1 > it2)
            {
                return CompareResult.greaterThan;
            }
            // day
            try
            {
                it1 = date1.Day;
            }
            catch (LtInvalidStateException)
            {
                it1 = -1;
            }
            try
            {
                it2 = date2.Day;
            }
            catch (LtInvalidStateException)
            {
                it2 = -1;
            }
            if (it1 * it2 < 0)
            {
                return CompareResult.indeterminate;
            }
            if (it1 < it2)
            {
                return CompareResult.lessThan;
            }
            if (it1 > it2)
            {
                return CompareResult.greaterThan;
            }
            // hour
            try
            {
                it1 = date1.Hour;
            }
            catch (LtInvalidStateException)
            {
                it1 = -1;
            }
            try
            {
                it2 = date2.Hour;
            }
            catch (LtInvalidStateException)
            {
                it2 = -1;
            }
            if (it1 * it2 < 0)
            {
                return CompareResult.indeterminate;
            }
            if (it1 < it2)
            {
                return CompareResult.lessThan;
            }
            if (it1 > it2)
            {
                return CompareResult.greaterThan;
            }
            // min
            try
            {
                it1 = date1.Minute;
            }
            catch (LtInvalidStateException)
            {
                it1 = -1;
            }
            try
            {
                it2 = date2.Minute;
            }
            catch (LtInvalidStateException)
            {
                it2 = -1;
            }
            if (it1 * it2 < 0)
            {
                return CompareResult.indeterminate;
            }
            if (it1 < it2)
            {
                return CompareResult.lessThan;
            }
            if (it1 > it2)
            {
                return CompareResult.greaterThan;
            }
            // second
            double sec1 = -1;
            // Seconds are compared as a double that includes the fraction from RealSecond, so 5.25
            // s sorts below 5.5 s even though Second is 5 for both.
            double sec2 = -1;
            try
            {
                sec1 = date1.RealSecond;
            }
            catch (LtInvalidStateException)
            {
                sec1 = -1;
            }
            try
            {
                sec2 = date2.RealSecond;
            }
            catch (LtInvalidStateException)
            {
                sec2 = -1;
            }
            if (sec1 * sec2 < 0)
            {
                return CompareResult.indeterminate;
            }
            if (sec1 < sec2)
            {
                return CompareResult.lessThan;
            }
            if (sec1 > sec2)
            {
                return CompareResult.greaterThan;
            }
            // Reached when every field both sides have is equal and any field missing is missing
            // on both sides.
            return CompareResult.equal;
        }

        // If this<dateTime return CompareResult.lessThan
        // If this>dateTime return CompareResult.greaterThan
        // If this=dateTime return CompareResult.equal
        // If cannot tell then return CompareResult.indeterminate
        public CompareResult CompareTo(XmlDateTime dateTime)
        {
            // Works on clones so that Normalize does not change either operand. Only a side with a
            // numeric offset is shifted; 'Z' and values without a zone are compared as they stand.
            // For example, 10:00+02:00 against 08:00Z normalizes the first to 08:00+00:00, and the
            // result is equal.
            var x = (XmlDateTime) Clone();
            var y = (XmlDateTime) dateTime.Clone();
            if (HasTimeZone)
            {
                x.Normalize();
            }
            if (dateTime.HasTimeZone)
            {
                y.Normalize();
            }
            return Compare(x, y);
        }

        /* Get Current Time in XmlDateTime format*/

        public static XmlDateTime GetCurrentTime()
        {
            // Built from local DateTime.Now; the DateTime conversion sets no zone, so the result
            // has neither IsUTC nor HasTimeZone.
            return new XmlDateTime(DateTime.Now);
        }

        #region Contructor

        /* Default Constructor*/

        public XmlDateTime()
        {
            // Leaves the value in yearZero, so ToString returns "Error: Date Not Set" until a
            // setter or parser fills it.
            Clear();
        }

        public XmlDateTime(DateType type)
        {
            Clear();
            // Sets the type on zeroed fields without running Validate. After this the private
            // setter accepts only the same type, so new XmlDateTime(DateType.date) followed by
            // SetTime throws LtInvalidStateException.
            _type = type;
        }

        /* Copy Constructor*/

        public XmlDateTime(XmlDateTime dt)
        {
            Clear();
            // Clear first, then a full field-for-field copy that includes the type and zone flags.
            SetDateTime(dt);
        }

        /* Constructor from CTime*/

        public XmlDateTime(DateTime dt)
        {
            // An LtInvalidValueException raised during the conversion leaves the object cleared
            // (yearZero) instead of passing the exception on.
            try
            {
                Clear();
                SetDateTime(dt);
            }
            catch (LtInvalidValueException)
            {
                Clear();
            }
        }

        /* Constructor, year , month and day are passed*/

        public XmlDateTime(short year, byte month, byte day)
        {
            // Invalid parts do not throw here: (2021, 2, 29) fails Validate because 2021 is not a
            // leap year, and the catch leaves the object cleared in yearZero.
            try
            {
                Clear();
                SetDate(year, month, day);
            }
            catch (LtInvalidValueException)
            {
                Clear();
            }
        }

        /* Constructor, year , month , day, hour, min and sec are passed*/

        public XmlDateTime(short year, byte month, byte day, byte hour, byte minute, byte second)
        {
            // Same fallback as the date constructor: any out-of-range component leaves a cleared
            // object.
            try
            {
                Clear();
                SetDateTime(year, month, day, hour, minute, second);
            }
            catch (LtInvalidValueException)
            {
                Clear();
            }
        }

        /* Constructor, year , month , day, hour, min, sec, milli, micro and nano are passed*/

        public XmlDateTime(short year, byte month, byte day, byte hour, byte minute, byte second, short milli, short micro, short nano)
        {
            // milli, micro and nano must each be 0..999 or the object is left cleared.
            try
            {
                Clear();
                SetDateTime(year, month, day, hour, minute, second, milli, micro, nano);
            }
            catch (LtInvalidValueException)
            {
                Clear();
            }
        }

        /// <summary>
        /// Tries dateTime, then date, then time, each on a fresh object, so a failed attempt leaves
        /// nothing behind. "2020-01-01" fails the dateTime parse (no 'T') and succeeds as a date;
        /// "12:30:00" fails the first two and parses as time. Only an exception from the time
        /// attempt reaches the caller.
        /// </summary>
        public static XmlDateTime Parse(string value)
        {
            try
            {
                var dt = new XmlDateTime();
                dt.ParseXSDDateTime(value);
                return dt;
            }
            catch (Exception)
            {
                try
                {
                    var d = new XmlDateTime();
                    d.ParseXSDDate(value);
                    return d;
                }
                catch (Exception)
                {
                    var t = new XmlDateTime();
                    t.ParseXSDTime(value);
                    return t;
                }
            }
        }

        #endregion

        #region getFormat

        /* Get type of date format that this class represent. 
	    Date Can be any one of the following date format
	    <ol>
	    <li>XmlDateTime::DATETIME
	    <li>XmlDateTime::DATE
	    <li>XmlDateTime::GYEARMONTH
	    <li>XmlDateTime::GYEAR
	    <li>XmlDateTime::TIME
	    <li>XmlDateTime::GDAY
	    <li>XmlDateTime::GMONTH
	    <li>XmlDateTime::GMONTHDAY
	    </ol>
	    @return One of XmlDateTime enum eXMLDATETIME*/

        public DateType Type => _type;

        /* Get Actual Date by CTime */

        public DateTime AsDateTime
        {
            // Works only for dateTime and date. A dateTime keeps its millisecond but drops micro
            // and nano, and its Kind is Utc whenever any zone designator is set; a nonzero offset
            // is not applied here, which AsUtcDateTime does first. A date gives midnight with an
            // unspecified Kind. Negative years make the DateTime constructor throw.
            get
            {
                if (_type != DateType.dateTime) // if only year/month/day
                {
                    if (_type != DateType.date)
                    {
                        throw new LtInvalidValueException($"Failed to GetTime, Date Status must be dateTime. Invalid Date Type: {_type.ToString()}.");
                    }
                }
                if (_type == DateType.dateTime)
                {
                    return new DateTime(_year, _month, _day, _hour, _minute, _second, _milli, _isUTC ? DateTimeKind.Utc : DateTimeKind.Local);
                }
                return new DateTime(_year, _month, _day);
            }
        }

        /// <summary>
        /// Normalizes a copy so the offset is folded into the fields before conversion:
        /// 2020-01-01T10:00:00+02:00 becomes 08:00 with offset +00:00, and so with Kind Utc. A
        /// value without a zone converts unchanged, with Local Kind.
        /// </summary>
        public DateTime AsUtcDateTime
        {
            get
            {
                var dt = new XmlDateTime(this);
                dt.Normalize();
                return dt.AsDateTime;
            }
        }

        /* get year */

        public short Year
        {
            // The getter throws for types without a year, and Compare depends on that throw to
            // detect a missing field. The setter stores the value without calling Validate, so
            // keeping it in range is up to the caller; the other component setters behave the same
            // way.
            get
            {
                if (_type != DateType.dateTime && _type != DateType.date && _type != DateType.gYearMonth && _type != DateType.gYear)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetYear. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _year;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.date && _type != DateType.gYearMonth && _type != DateType.gYear)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetYear. Invalid Date Type: {0}.", _type.ToString()));
                }
                _year = value;
            }
        }

        /* get month */

        public byte Month
        {
            get
            {
                // Month exists for dateTime, date, gYearMonth, gMonthDay and gMonth.
                if (_type != DateType.dateTime && _type != DateType.date && _type != DateType.gYearMonth && _type != DateType.gMonthDay && _type != DateType.gMonth)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMonth. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _month;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.date && _type != DateType.gYearMonth && _type != DateType.gMonthDay && _type != DateType.gMonth)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMonth. Invalid Date Type: {0}.", _type.ToString()));
                }
                _month = value;
            }
        }

        /* get day */

        public byte Day
        {
            get
            {
                // Day exists for dateTime, date, gDay and gMonthDay.
                if (_type != DateType.dateTime && _type != DateType.date && _type != DateType.gDay && _type != DateType.gMonthDay)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetDay. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _day;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.date && _type != DateType.gDay && _type != DateType.gMonthDay)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetDay. Invalid Date Type: {0}.", _type.ToString()));
                }
                _day = value;
            }
        }

        /* get hour */

        public byte Hour
        {
            get
            {
                // Hour, minute, second and the three fraction properties exist only for dateTime
                // and time.
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetHour. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _hour;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetHour. Invalid Date Type: {0}.", _type.ToString()));
                }
                _hour = value;
            }
        }

        /* get minute*/

        public byte Minute
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMinute. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _minute;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMinute. Invalid Date Type: {0}.", _type.ToString()));
                }
                _minute = value;
            }
        }

        /* get second */

        public byte Second
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _second;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                _second = value;
            }
        }

        /* get second */

        public double RealSecond
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetRealSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                // Combines all second parts into one double: second 5 with milli 250 and no micro
                // or nano gives 5.25.
                return _second + _milli / 1000.0 + _micro / 1000000.0 + (_nano / 1000000000.0);
            }
        }

        /* Get MiliSecond */

        public short MilliSecond
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMilliSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _milli;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMilliSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                _milli = value;
            }
        }

        /* Get MicroSecond*/

        public short MicroSecond
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMicroSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _micro;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetMicroSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                _micro = value;
            }
        }

        /* Get NanoSecond*/

        public short NanoSecond
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetNanoSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                return _nano;
            }
            set
            {
                if (_type != DateType.dateTime && _type != DateType.time)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetNanoSecond. Invalid Date Type: {0}.", _type.ToString()));
                }
                _nano = value;
            }
        }

        /* Get Day of the Week */

        public DayOfWeek DayOfWeek
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.date)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetDayOfWeek. Invalid Date Type: {0}.", _type.ToString()));
                }
                // Delegates to System.DateTime, so the year must be one DateTime accepts
                // (1..9999); negative years throw from its constructor.
                var c = new DateTime(_year, _month, _day);
                return c.DayOfWeek;
            }
        }

        /* Get Day of the Year */

        public short DayOfYear
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.date)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetDayOfYear. Invalid Date Type: {0}.", _type.ToString()));
                }
                // g_monthDayInYear holds the number of days before each month in a common year,
                // and one day is added in a leap year from March on. For 2020-03-01 this gives 59
                // + 1 + 1 = 61.
                var y = g_monthDayInYear[_month - 1] + _day;
                return (short) (y + (IsLeapYear(_year) && _month >= 3 ? 1 : 0));
            }
        }

        #endregion

        #region time zone

        /* get UTC information*/

        public bool IsUTC => _isUTC;

        /// <summary>
        /// True only for a numeric offset; a value parsed with 'Z' has IsUTC true but HasTimeZone
        /// false, so CompareTo and Normalize leave it unshifted.
        /// </summary>
        public bool HasTimeZone => _hasZone;

        /* Get TimeZone offset represented by hours*/

        public sbyte ZoneHour
        {
            get
            {
                // Throws for 'Z' values as well as for values without a zone, because both have
                // _hasZone false.
                if (!_hasZone)
                {
                    throw new LtInvalidStateException("TimeZone is not been used");
                }
                return _zoneHour;
            }
        }

        /* Get TimeZone offset represented by Minutes*/

        public byte ZoneMinute
        {
            get
            {
                if (!_hasZone)
                {
                    throw new LtInvalidStateException("TimeZone is not been used");
                }
                return _zoneMinute;
            }
        }

        /* Set hour and minnute offset*/

        public void SetTimeZone(sbyte hour, byte minute)
        {
            // Hours must be in -23..23 and minutes in 0..59. Setting a zone also sets _isUTC, so
            // even SetTimeZone(0, 0) prints as "+00:00" and not as "Z".
            if (hour < -23 || hour > 23 || minute > 59)
            {
                throw new LtInvalidValueException($"Invalid TimeZone [{hour}:{minute}]");
            }
            _isUTC = true;
            _hasZone = true;
            _zoneHour = hour;
            _zoneMinute = minute;
        }

        /* Set Zone back to UTC*/

        public void SetUTC()
        {
            // Marks the value as 'Z': ToString appends "Z", and ZoneHour and ZoneMinute throw.
            _isUTC = true;
            _hasZone = false;
            _zoneHour = 0;
            _zoneMinute = 0;
        }
        #endregion

        #region Overloading Operator

        // return x==y; 
        public static bool operator == (XmlDateTime x, XmlDateTime y)
        {
            // ReferenceEquals makes two nulls equal; exactly one null gives false. Otherwise only
            // a CompareTo result of equal counts, so an indeterminate pair such as gYear against
            // gMonth is neither == nor, through the != operators, equal.
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            return x.CompareTo(y) == CompareResult.equal;
        }

        // return y==x;
        public static bool operator == (XmlDateTime x, DateTime y)
        {
            // Boxing a DateTime never gives null, so this check only guards x. y is converted to a
            // dateTime with no zone, and x is compared against it without any offset adjustment on
            // y's side.
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            return x.CompareTo(new XmlDateTime(y)) == CompareResult.equal;
        }

        /* return y==x;*/

        public static bool operator == (DateTime y, XmlDateTime x)
        {
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            return x.CompareTo(new XmlDateTime(y)) == CompareResult.equal;
        }

        /* return x!=y;*/

        public static bool operator != (XmlDateTime x, XmlDateTime y)
        {
            // Plain negation of ==, so an indeterminate comparison makes != return true.
            return !(x == y);
        }

        /* return x!=y;*/

        public static bool operator != (XmlDateTime x, DateTime y)
        {
            return !(x == y);
        }

        /* return y!=x;*/

        public static bool operator != (DateTime y, XmlDateTime x)
        {
            return !(y == x);
        }

        //return x<y;
        public static bool operator < (XmlDateTime x, XmlDateTime y)
        {
            // A null operand or an indeterminate result makes <, <=, > and >= all return false, so
            // !(x < y) does not imply x >= y.
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            return x.CompareTo(y) == CompareResult.lessThan;
        }

        // return x<=y;
        public static bool operator <= (XmlDateTime x, XmlDateTime y)
        {
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            var i = x.CompareTo(y);
            return i == CompareResult.lessThan || i == CompareResult.equal;
        }

        // return x>y;
        public static bool operator > (XmlDateTime x, XmlDateTime y)
        {
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            return x.CompareTo(y) == CompareResult.greaterThan;
        }

        //return x>=y;
        public static bool operator >= (XmlDateTime x, XmlDateTime y)
        {
            if ((object) x == null || (object) y == null)
            {
                return false;
            }
            var res = x.CompareTo(y);
            return res == CompareResult.greaterThan || res == CompareResult.equal;
        }

        // return x+y
        public static XmlDateTime operator + (XmlDateTime x, XmlDateTimeSpan ds)
        {
            // The span is added to a clone, leaving x unchanged.
            var dt = (XmlDateTime) x.Clone();
            dt.AddDateTimeSpan(ds);
            return dt;
        }

        // return x-y
        public static XmlDateTime operator - (XmlDateTime x, XmlDateTimeSpan ds)
        {
            var dt = (XmlDateTime) x.Clone();
            // Subtraction adds the negated span from AsNegative to a clone.
            dt.AddDateTimeSpan(ds.AsNegative);
            return dt;
        }
        #endregion

        #region SetDateTime

        /// <summary>
        /// Decides whether a value of type from has enough fields to become type to. Any type may
        /// become yearZero, dateTime may become anything, date may become any g-type, gYearMonth
        /// may become gMonth or gYear, and gMonthDay may become gDay or gMonth; every other change
        /// is refused. For example, date to time is false.
        /// </summary>
        private bool CheckConversion(DateType from, DateType to)
        {
            if (from == to || to == DateType.yearZero)
            {
                return true;
            }
            switch (from)
            {
                case DateType.yearZero:
                    return false;
                case DateType.dateTime:
                    return true;
                case DateType.date:
                    return to == DateType.gDay || to == DateType.gMonth || to == DateType.gYear || to == DateType.gMonthDay || to == DateType.gYearMonth;
                case DateType.gYearMonth:
                    return to == DateType.gMonth || to == DateType.gYear;
                case DateType.gYear:
                    return false;
                case DateType.time:
                    return false;
                case DateType.gDay:
                    return false;
                case DateType.gMonth:
                    return false;
                case DateType.gMonthDay:
                    return to == DateType.gDay || to == DateType.gMonth;
                default:
                    throw new LtInvalidStateException("Unknown date type " + from);
            }
        }

        // This base method used by all other methods to set XmlDateTime value..
        public void SetDateTime(XmlDateTime dt, DateType type)
        {
            // Copies every field, including those the target type does not use, and skips
            // Validate. Turning the date 2020-05-17 into gMonth keeps _year 2020 and _day 17
            // internally, while the getters and ToString expose only the month.
            if (!CheckConversion(dt.Type, type))
            {
                throw new LtInvalidValueException($"Attempting to set a Datetime of type {type.ToString()} using an XmlDateTime of type {dt.Type.ToString()}. The source XmlDateTime does not contain enough data to allow the conversion.");
            }
            _type = type;
            _isNegative = dt._isNegative;
            _year = dt._year;
            _month = dt._month;
            _day = dt._day;
            _hour = dt._hour;
            _minute = dt._minute;
            _second = dt._second;
            _milli = dt._milli;
            _micro = dt._micro;
            _nano = dt._nano;
            _isUTC = dt._isUTC;
            _hasZone = dt._hasZone;
            _zoneMinute = dt._zoneMinute;
            _zoneHour = dt._zoneHour;
        }

        // This base method used by all other methods to set XmlDateTime value..
        public void SetDateTime(XmlDateTime dt)
        {
            // Copies every field and the type with no conversion check; the copy constructor and
            // Clone depend on this.
            _type = dt._type;
            _isNegative = dt._isNegative;
            _year = dt._year;
            _month = dt._month;
            _day = dt._day;
            _hour = dt._hour;
            _minute = dt._minute;
            _second = dt._second;
            _milli = dt._milli;
            _micro = dt._micro;
            _nano = dt._nano;
            _isUTC = dt._isUTC;
            _hasZone = dt._hasZone;
            _zoneMinute = dt._zoneMinute;
            _zoneHour = dt._zoneHour;
        }

        /* Set XmlDateTime value from CTime*/

        public void SetDateTime(DateTime dt)
        {
            // DateTime.Kind is ignored and no zone is set; sub-millisecond parts become 0. Like
            // every component setter, it throws LtInvalidStateException unless the current type is
            // yearZero or already dateTime.
            SetDateTime(DateType.dateTime,
                (short) dt.Year,
                (byte) dt.Month,
                (byte) dt.Day,
                (byte) dt.Hour,
                (byte) dt.Minute,
                (byte) dt.Second,
                (short) dt.Millisecond,
                0,
                0);
        }

        /* Set XmlDateTime value from dateTime*/

        public void SetDateTime(short year, byte month, byte day, byte hour, byte minute, byte second)
        {
            // Fraction parts are set to 0; the instance must be yearZero or dateTime.
            SetDateTime(DateType.dateTime,
                year, month, day,
                hour, minute, second,
                0, 0, 0);
        }

        /* Set XmlDateTime value from dateTime*/

        public void SetDateTime(short year, byte month, byte day, byte hour, byte minute, byte second, short milli, short micro, short nano)
        {
            SetDateTime(DateType.dateTime,
                year, month, day,
                hour, minute, second,
                milli, micro, nano
            );
        }

        /* Set XmlDateTime value from gYear*/

        public void SetGYear(DateTime dt)
        {
            // Only the year is kept; the instance must be yearZero or gYear beforehand.
            SetDateTime(DateType.gYear,
                (short) dt.Year,
                0, 0, 0, 0, 0,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from gYear*/

        public void SetGYear(short year)
        {
            SetDateTime(DateType.gYear,
                year,
                0, 0, 0, 0, 0,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from CTime*/

        public void SetGYearMonth(DateTime dt)
        {
            SetDateTime(DateType.gYearMonth,
                (short) dt.Year,
                (byte) dt.Month,
                0, 0, 0, 0,
                0, 0, 0
                );
        }

        /* Set XmlDateTime value from gYearMonth*/

        public void SetGYearMonth(short year, byte month)
        {
            // The instance must be yearZero or gYearMonth; Validate then requires a year in range
            // and a month of 1..12.
            SetDateTime(DateType.gYearMonth,
                year, month, 0, 0, 0, 0,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from gMonth*/

        public void SetGMonth(DateTime dt)
        {
            SetDateTime(DateType.gMonth,
                0,
                (byte) dt.Month,
                0, 0, 0, 0,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from gMonth*/

        public void SetGMonth(byte month)
        {
            // Year and day stay 0, as Validate requires for gMonth.
            SetDateTime(DateType.gMonth,
                0, month,
                0, 0, 0, 0,
                0, 0, 0
            );
        }

        /*  Set XmlDateTime value from gMonthDay*/

        public void SetGMonthDay(DateTime dateTime)
        {
            SetDateTime(DateType.gMonthDay,
                0,
                (byte) dateTime.Month,
                (byte) dateTime.Day,
                0, 0, 0,
                0, 0, 0
            );
        }

        /*  Set XmlDateTime value from gMonthDay*/

        public void SetGMonthDay(byte month, byte day)
        {
            // Validate checks the day against the month's maximum without a year, so --02-29 is
            // accepted.
            SetDateTime(DateType.gMonthDay,
                0,
                month, day,
                0, 0, 0,
                0, 0, 0
            );
        }


        /* Set XmlDateTime value from gDay*/

        public void SetGDay(DateTime dt)
        {
            SetDateTime(DateType.gDay,
                0, 0,
                (byte) dt.Day,
                0, 0, 0,
                0, 0, 0
            );
        }

        /*  Set XmlDateTime value from gDay*/

        public void SetGDay(byte day)
        {
            // Validate accepts any day from 1 to 31 for gDay.
            SetDateTime(DateType.gDay,
                0, 0, day,
                0, 0, 0,
                0, 0, 0
            );
        }

        /*  Set XmlDateTime value from date*/

        public void SetDate(DateTime dt)
        {
            SetDateTime(DateType.date,
                (short) dt.Year,
                (byte) dt.Month,
                (byte) dt.Day,
                0, 0, 0,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from date*/

        public void SetDate(short year, byte month, byte day)
        {
            // Calling this on a dateTime instance throws LtInvalidStateException because the type
            // differs; build a new object or use SetDateTime(XmlDateTime, DateType) to convert.
            SetDateTime(DateType.date,
                year, month, day,
                0, 0, 0,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from time*/

        public void SetTime(byte hour, byte min, byte sec)
        {
            // Date parts stay 0 and the fraction is cleared.
            SetDateTime(DateType.time,
                0,
                0,
                0,
                hour, min, sec,
                0, 0, 0
            );
        }

        /* Set XmlDateTime value from time*/

        public void SetTime(byte hour, byte min, byte sec, short milli, short micro, short nano)
        {
            SetDateTime(DateType.time,
                0,
                0,
                0,
                hour, min, sec,
                milli, micro, nano
            );
        }

        /* Set XmlDateTime value from time*/

        public void SetTime(DateTime dt)
        {
            SetDateTime(DateType.time,
                0,
                0,
                0,
                (byte) dt.Hour,
                (byte) dt.Minute,
                (byte) dt.Second,
                (short) dt.Millisecond,
                0, 0
            );
        }

        /* Set XmlDateTime value from time*/

        public void SetFracTime(short milli, short micro, short nano)
        {
            // Sets a time made only of a fraction: hour, minute and second become 0.
            SetDateTime(DateType.time,
                0,
                0,
                0,
                0, 0, 0,
                milli, micro, nano
            );
        }

        /* Set XmlDateTime value from xsdDateTime*/

        public void ParseXSDDateTime(string xsdDateTime)
        {
            // Splits at the first 'T': the left part must parse as a full date, and the right part
            // is read as a time with an optional zone. "2020-01-31T23:59:59.5+01:00" gives date
            // 2020-01-31, 23:59:59, milli 500 and offset +01:00. A missing 'T' throws before Clear
            // and leaves the instance unchanged; a later failure can leave it partly filled.
            var idx = xsdDateTime.IndexOf('T');
            if (idx == -1)
            {
                throw new LtInvalidValueException($"Invalid XSD DateTime {xsdDateTime} expected CCYY-MM-DDThh:mm:ss[.ff]");
            }
            Clear();
            var szDate = xsdDateTime.Substring(0, idx);
            SetXSDDate(szDate);
            // Shorter forms such as "2020-05" parse as gYearMonth, which is refused here because a
            // dateTime needs year, month and day.
            if (_type != DateType.date)
            {
                throw new LtInvalidValueException($"Invalid XSD DateTime {xsdDateTime} expected CCYY-MM-DDThh:mm:ss[.ff]");
            }
            SetXSDTime(xsdDateTime.Substring(idx + 1));
            // Set after SetXSDTime because that method ends by setting the type to time.
            _type = DateType.dateTime;
            Validate();
        }

        /* Set XmlDateTime value from xsdDate*/

        public void ParseXSDDate(string xsdDate)
        {
            // Accepts any date-only form: date, gYear, gYearMonth, gMonth, gMonthDay or gDay, with
            // an optional zone.
            Clear();
            SetXSDDate(xsdDate);
            Validate();
        }

        /* Set XmlDateTime value from xsdTime*/

        public void ParseXSDTime(string xsdTime)
        {
            Clear();
            SetXSDTime(xsdTime);
            Validate();
        }

        /* Set XmlDateTime value from datetime format*/

        private void SetDateTime(DateType type, short year, byte month, byte day, byte hour, byte minute, byte second, short milli, short micro, short nano)
        {
            // The current type must be yearZero or equal to type. Clear then drops any earlier
            // zone, and Validate runs after the fields are stored, so a throw leaves invalid
            // values in place unless the caller clears them, as the constructors do.
            if (_type != DateType.yearZero && _type != type)
            {
                throw new LtInvalidStateException(string.Format("Failed to copy XmlDateTime. Invalid Date Type: {0}, expected: {1}.", type.ToString(), _type.ToString()));
            }
            Clear();
            _type = type;
            _year = year;
            _month = month;
            _day = day;
            _hour = hour;
            _minute = minute;
            _second = second;
            _milli = milli;
            _micro = micro;
            _nano = nano;
            Validate();
        }

        /* Set XmlDateTime value from date XSD formt*/

        private void SetXSDDate(string xsdDate)
        {
            // The form is chosen from the string length after the zone suffix is removed. A
            // trailing 'Z' removes one character, and any ':' is taken to mean a six-character
            // "+hh:mm" or "-hh:mm" suffix.
            var szDate = xsdDate;
            var nLen = xsdDate.Length;
            var numAdvance = 0;

            var type = DateType.yearZero;

            // get time zone
            var tzUTC = szDate[nLen - 1] == 'Z';
            // Date forms contain no ':' of their own, so a colon can only belong to an offset
            // suffix.
            var tzStyle = szDate.IndexOf(':') != -1;

            if (nLen == 0)
            {
                throw new LtInvalidValueException("Invalid Date (Empty String)");
            }
            // Strings with 'T' are dateTime forms and must go through ParseXSDDateTime.
            if (szDate.IndexOf('T') != -1)
            {
                throw new LtInvalidValueException("Invalid Date ('T' not allowed)");
            }
            if (tzUTC && tzStyle)
            {
                throw new LtInvalidValueException("Invalid Date (Bad Zone value)");
            }

            // get date without zone
            if (tzUTC)
            {
                nLen--;
            }
            else if (tzStyle)
            {
                nLen -= 6;
            }

            // Two leading dashes mark the year-less forms: length 4 "--MM" is gMonth, 5 "---DD" is
            // gDay, 6 is also read as gMonth from characters 2 and 3 (the "--MM--" form), and 7
            // "--MM-DD" is gMonthDay.
            if (szDate[0] == '-' && szDate[1] == '-')
            {
                if (nLen == 4)
                {
                    //gMonth
                    if (IsNumeric(szDate[2]) && IsNumeric(szDate[3]))
                    {
                        // Subtracting 0x30 turns an ASCII digit into its value, so "--05" gives 0
                        // * 10 + 5 = 5.
                        _month = (byte) ((szDate[2] - 0x30)*10 + (szDate[3] - 0x30));
                        numAdvance = 4;
                        type = DateType.gMonth;
                    }
                }
                else if (nLen == 5)
                {
                    //gDay
                    if (szDate[2] == '-' && IsNumeric(szDate[3]) && IsNumeric(szDate[4]))
                    {
                        _day = (byte) ((szDate[3] - 0x30)*10 + (szDate[4] - 0x30));
                        numAdvance = 5;
                        type = DateType.gDay;
                    }
                }
                else if (nLen == 6)
                {
                    //gMonth
                    if (IsNumeric(szDate[2]) && IsNumeric(szDate[3]))
                    {
                        _month = (byte) ((szDate[2] - 0x30)*10 + (szDate[3] - 0x30));
                        numAdvance = 6;
                        type = DateType.gMonth;
                    }
                }
                else if (nLen == 7)
                {
                    //gMonthDay
                    if (IsNumeric(szDate[2]) && IsNumeric(szDate[3])
                        && szDate[4] == '-'
                        && IsNumeric(szDate[5]) && IsNumeric(szDate[6]))
                    {
                        _month = (byte) ((szDate[2] - 0x30)*10 + (szDate[3] - 0x30));
                        _day = (byte) ((szDate[5] - 0x30)*10 + (szDate[6] - 0x30));
                        numAdvance = 7;
                        type = DateType.gMonthDay;
                    }
                }
            }
            else
            {
                var isNeg = false;
                // A single leading '-' marks a negative year; it is removed so the digit positions
                // below line up, and the year is negated after reading. "-0044" gives the gYear
                // -44.
                if (szDate[0] == '-')
                {
                    nLen -= 1;
                    szDate = szDate.Substring(1);
                    isNeg = true;
                }
                // After the sign, length 4 is "CCYY" (gYear), 7 is "CCYY-MM" (gYearMonth) and 10
                // is "CCYY-MM-DD" (date); years must have exactly four digits.
                if (nLen == 4)
                {
                    // gYear
                    if (IsNumeric(szDate[0])
                        && IsNumeric(szDate[1])
                        && IsNumeric(szDate[2])
                        && IsNumeric(szDate[3]))
                    {
                        _year = (short)((szDate[0] - 0x30)*1000
                            + (szDate[1] - 0x30)*100
                            + (szDate[2] - 0x30)*10
                            + (szDate[3] - 0x30));
                        numAdvance = 4;
                        type = DateType.gYear;
                    }
                }
                else if (nLen == 7)
                {
                    // gYearMonth
                    if (IsNumeric(szDate[0])
                        && IsNumeric(szDate[1])
                        && IsNumeric(szDate[2])
                        && IsNumeric(szDate[3])
                        && szDate[4] == '-'
                        && IsNumeric(szDate[5])
                        && IsNumeric(szDate[6])
                        )
                    {
                        _year = (short)((szDate[0] - 0x30)*1000
                            + (szDate[1] - 0x30)*100
                            + (szDate[2] - 0x30)*10
                            + (szDate[3] - 0x30));
                        _month = (byte) ((szDate[5] - 0x30)*10 + (szDate[6] - 0x30));
                        numAdvance = 7;
                        type = DateType.gYearMonth;
                    }
                }
                else if (nLen == 10)
                {
                    // date
                    if (IsNumeric(szDate[0])
                        && IsNumeric(szDate[1])
                        && IsNumeric(szDate[2])
                        && IsNumeric(szDate[3])
                        && szDate[4] == '-'
                        && IsNumeric(szDate[5])
                        && IsNumeric(szDate[6])
                        && szDate[7] == '-'
                        && IsNumeric(szDate[8])
                        && IsNumeric(szDate[9])
                        )
                    {
                        _year = (short)((szDate[0] - 0x30)*1000
                            + (szDate[1] - 0x30)*100
                            + (szDate[2] - 0x30)*10
                            + (szDate[3] - 0x30));
                        _month = (byte) ((szDate[5] - 0x30)*10 + (szDate[6] - 0x30));
                        _day = (byte) ((szDate[8] - 0x30)*10 + (szDate[9] - 0x30));
                        numAdvance = 10;
                        type = DateType.date;
                    }
                }

                if (isNeg)
                {
                    _year = (short) (-_year);
                }
            }
            // Any length outside these cases, or a misplaced digit or dash, leaves the type at
            // yearZero.
            if (type == DateType.yearZero) // no match
            {
                throw new LtInvalidValueException($"Invalid XSD Date [{xsdDate}] expected CCYY-MM-DD[Z|[+|-]hh:mm]");
            }
            _type = type;
            if (tzUTC || tzStyle)
            {
                // numAdvance marks where the date text ends in szDate, which has already lost any
                // leading '-', so "2020-05-17+02:00" passes "+02:00" to SetZone.
                SetZone(szDate.Substring(numAdvance));
            }
        }

        /* Set XmlDateTime value from time XSD format*/

        private void SetXSDTime(string xsdTime)
        {
            // The string must start with "hh:mm:ss" and be at least eight characters; an optional
            // fraction and an optional zone may follow.
            var nLen = xsdTime.Length;
            var szTime = xsdTime;
            var noFind = false;

            if (nLen == 0)
            {
                throw new LtInvalidValueException("Invalid XSD Time (Empty String)");
            }
            if (nLen > 7
                && IsNumeric(szTime[0]) && IsNumeric(szTime[1]) && szTime[2] == ':' && IsNumeric(szTime[3]) && IsNumeric(szTime[4]) && szTime[5] == ':' && IsNumeric(szTime[6]) && IsNumeric(szTime[7])
                )
            {
                _hour = (byte) ((szTime[0] - 0x30)*10 + (szTime[1] - 0x30));
                _minute = (byte) ((szTime[3] - 0x30)*10 + (szTime[4] - 0x30));
                _second = (byte) ((szTime[6] - 0x30)*10 + (szTime[7] - 0x30));
                // Checked here, before Validate, so "24:00:00" is rejected.
                if (_hour >= 24 || _minute >= 60 || _second >= 60)
                {
                    throw new LtInvalidValueException($"Invalid XSD Time [{xsdTime}] expected hh:mm:ss[.ff]");
                }
                var numAdvance = 8;
                if (nLen > 8)
                {
                    // frac second
                    if (szTime[numAdvance] == '.')
                    {
                        // Fraction digits at string positions 9-11 fill milli, 12-14 micro and
                        // 15-17 nano, with the weight starting at 100 again at each group. ".5"
                        // gives milli 500, and ".123456789" gives 123, 456 and 789; a tenth digit
                        // throws.
                        numAdvance++;

                        var e = 100;
                        for (; numAdvance < nLen; numAdvance++)
                        {
                            if (!IsNumeric(szTime[numAdvance]))
                            {
                                break;
                            }

                            if (numAdvance == 12 || numAdvance == 15)
                            {
                                e = 100;
                            }
                            if (numAdvance < 12)
                            {
                                _milli = (short) (_milli + (short) ((szTime[numAdvance] - 0x30)*e));
                            }
                            else if (numAdvance < 15)
                            {
                                _micro = (short) (_micro + (short) ((szTime[numAdvance] - 0x30)*e));
                            }
                            else if (numAdvance < 18)
                            {
                                _nano = (short) (_nano + (short) ((szTime[numAdvance] - 0x30)*e));
                            }
                            else
                            {
                                throw new LtInvalidValueException($"Invalid XSD Time [{xsdTime}] Fraction part too ulong");
                            }
                            e /= 10;
                        }
                        // noFind stays false only when the "hh:mm:ss" prefix does not match; every
                        // path through a matched prefix sets it to true.
                        noFind = true;
                    }
                }
                else
                {
                    noFind = true;
                }
                // Whatever follows the seconds or the fraction is read as a zone: "10:00:00Z"
                // passes "Z", and "10:00:00.5-05:00" passes "-05:00"; text that is not a valid
                // zone throws in SetZone.
                if (numAdvance < nLen)
                {
                    SetZone(xsdTime.Substring(numAdvance));
                    noFind = true;
                }
            }
            if (!noFind)
            {
                throw new LtInvalidValueException($"Invalid XSD Time [{xsdTime}] expected hh:mm:ss[.ff]");
            }
            // Set last, so ParseXSDDateTime can override it with dateTime afterwards.
            _type = DateType.time;
        }

        /* Set time zone XSD format*/

        private void SetZone(string xsdZone)
        {
            // 'Z' selects SetUTC. Otherwise the text must be exactly "+hh:mm" or "-hh:mm"; hour 24
            // becomes 0, the sign is applied to the hour, and SetTimeZone range-checks the result.
            // "-05:30" gives hour -5 and minute 30.
            var nLen = xsdZone.Length;

            sbyte hh = 0;
            byte mm = 0;

            var szZone = xsdZone;
            switch (szZone[0])
            {
                case 'Z':
                    SetUTC();
                    break;
                case '+':
                case '-':
                    if (nLen == 6
                        && IsNumeric(szZone[1]) && IsNumeric(szZone[2])
                        && szZone[3] == ':'
                        && IsNumeric(szZone[4]) && IsNumeric(szZone[5])
                        )
                    {
                        hh = (sbyte) ((szZone[1] - 0x30)*10 + (szZone[2] - 0x30));
                        if (hh == 24) // 24 -> 0
                        {
                            hh = 0;
                        }

                        if (szZone[0] == '-')
                        {
                            hh = (sbyte) (-hh);
                        }
                        mm = (byte) ((szZone[4] - 0x30)*10 + (szZone[5] - 0x30));
                        SetTimeZone(hh, mm);
                    }
                    else
                    {
                        throw new LtInvalidValueException($"Invalid XSD Time Zone [{xsdZone}]");
                    }
                    break;
                default:
                    throw new LtInvalidValueException($"Invalid XSD Time Zone [{xsdZone}]");
            }
        }

        /* Validate all value*/

        private void Validate()
        {
            // Runs after every component setter and parse. yearZero means nothing was set and is
            // rejected. Each field must be in range for types that use it and zero for types that
            // do not: a gYear with month 3 fails.
            if (_type == DateType.yearZero)
            {
                throw new LtInvalidValueException("Invalid Year Zero");
            }

            if ((_type == DateType.date) || (_type == DateType.dateTime) || (_type == DateType.gMonth) || (_type == DateType.gMonthDay) || (_type == DateType.gYearMonth))
            {
                // Month is checked before the day check below, which indexes g_monthMax with
                // _month - 1 and needs a month of 1..12.
                if (_month < 1 || _month > 12)
                {
                    throw new LtInvalidValueException($"Invalid Month [{_month}] (1 <= month <= 12)");
                }
            }
            else if (_month != 0)
            {
                throw new LtInvalidValueException($"Invalid Month [{_month}] for type {_type.ToString()}");
            }

            if ((_type == DateType.date) || (_type == DateType.dateTime) || (_type == DateType.gYear) || (_type == DateType.gYearMonth))
            {
                if ((_year == 0) || (_year < MIN_YEAR) || (_year > MAX_YEAR))
                {
                    throw new LtInvalidValueException($"Invalid Year [{_year}] ({MAX_YEAR} <= year <= {MIN_YEAR} && year != 0)");
                }
            }
            else if (_year != 0)
            {
                throw new LtInvalidValueException($"Invalid Year [{_year}] for type {_type.ToString()}");
            }

            if ((_type == DateType.date) || (_type == DateType.dateTime))
            {
                // Feb 29 passes only in a leap year: 2020-02-29 is valid, 2021-02-29 is not.
                if (_day < 1 || _day > g_monthMax[_month - 1] || (_day == 29 && _month == 2 && !IsLeapYear(_year)))
                {
                    throw new LtInvalidValueException($"Invalid Day [{_day}] (1 <= day <= days in month");
                }
            }
            else if (_type == DateType.gMonthDay)
            {
                // With no year to test, gMonthDay allows Feb 29.
                if (_day < 1 || _day > g_monthMax[_month - 1])
                {
                    throw new LtInvalidValueException($"Invalid Day [{_day}] (1 <= day <= days in month)");
                }
            }
            else if (_type == DateType.gDay)
            {
                if (_day < 1 || _day > 31)
                {
                    throw new LtInvalidValueException($"Invalid Day [{_day}] (1 <= day <= 31)");
                }
            }
            else if (_day != 0)
            {
                throw new LtInvalidValueException($"Invalid Day [{_day}] for type {_type.ToString()}");
            }

            if ((_type == DateType.time) || (_type == DateType.dateTime))
            {
                if (_hour > 23)
                {
                    throw new LtInvalidValueException($"Invalid Hour [{_hour}] (0 <= hour <= 23)");
                }
                if (_minute > 59)
                {
                    throw new LtInvalidValueException($"Invalid Minute [{_minute}] (0 <= minute <= 59)");
                }
                if (_second > 59)
                {
                    throw new LtInvalidValueException($"Invalid Second [{_second}] (0 <= second <= 59)");
                }
                if (_milli > 999)
                {
                    throw new LtInvalidValueException($"Invalid Milli-Second [{_milli}] (0 <= milli <= 999)");
                }
                if (_micro > 999)
                {
                    throw new LtInvalidValueException($"Invalid Micro-Second [{_micro}] (0 <= micro <= 999)");
                }
                if (_nano > 999)
                {
                    throw new LtInvalidValueException($"Invalid Nano-Second [{_nano}] (0 <= nano <= 999)");
                }
            }
            else
            {
                if (_hour != 0)
                {
                    throw new LtInvalidValueException($"Invalid Hour [{_hour}] for type {_type.ToString()}");
                }
                if (_minute != 0)
                {
                    throw new LtInvalidValueException($"Invalid Minute [{_minute}] for type {_type.ToString()}");
                }
                if (_second != 0)
                {
                    throw new LtInvalidValueException($"Invalid Second [{_second}] for type {_type.ToString()}");
                }
                if (_milli != 0)
                {
                    throw new LtInvalidValueException($"Invalid Milli-Second [{_milli}] for type {_type.ToString()}");
                }
                if (_micro != 0)
                {
                    throw new LtInvalidValueException($"Invalid Micro-Second [{_micro}] for type {_type.ToString()}");
                }
                if (_nano != 0)
                {
                    throw new LtInvalidValueException($"Invalid Nano-Second [{_nano}] for type {_type.ToString()}");
                }
            }
        }

        #endregion

        #region Add C8601 DateTimeSpan

        /* Normalize date and time according to the time zone*/

        public void Normalize()
        {
            // Shifts the fields by the offset so they read at offset zero. A positive offset is
            // subtracted and a negative one added: 10:30+05:30 becomes 05:00. SetTimeZone(0, 0)
            // keeps the value zoned as "+00:00". An LtInvalidValueException is swallowed, leaving
            // the value as it stood at that point.
            if (_hasZone)
            {
                try
                {
                    var ds = new XmlDateTimeSpan((uint)Math.Abs(_zoneHour), _zoneMinute, 0);
                    if (_zoneHour < 0)
                    {
                        AddDateTimeSpan(ds);
                    }
                    else
                    {
                        AddDateTimeSpan(ds.AsNegative);
                    }
                    SetTimeZone(0, 0);
                }
                catch (LtInvalidValueException)
                {
                }
            }
        }

        /* Add timespan to _time*/

        private void AddDateTimeSpan(XmlDateTimeSpan timeSpan)
        {
            // Adds a span with carries. Months and years are handled first and the day is pinned
            // to the length of the new month. Then nano up to hours carry with floor division, and
            // the day count, plus any carry from hours, is walked month by month. c holds the
            // span's sign and multiplies every span component.
            long a = 0;
            var b = 0;
            var c = timeSpan.IsNegative ? -1 : 1;
            a = _month + c*timeSpan.Months;
            // Floor division makes negative sums borrow from the year: January minus 2 months
            // gives a = -1, quotient -1 and modulo 10, so month 11 of the previous year.
            b = GetQuotient(a - 1, 12);
            a = GetModulo(a - 1, 12) + 1;
            _month = (byte)a;
            a = _year + c * timeSpan.Years + b;
            _year = (short)a;
            // The day is pinned to the last day of the month reached, so Jan 31 plus one month
            // gives Feb 28 (Feb 29 in a leap year).
            var maxDay = (_month != 2 || IsLeapYear(_year)) ? g_monthMax[_month - 1] : 28;
            if (_day > maxDay)
            {
                _day = (byte)maxDay;
            }
            // Each unit keeps the floor modulo and passes the quotient up: nano 900 + 200 = 1100
            // leaves nano 100 and carries 1 to micro.
            a = _nano + c*timeSpan.NanoSeconds;
            b = GetQuotient(a, 1000);
            a = GetModulo(a, 1000);
            _nano = (short)a;
            a = _micro + b + c * timeSpan.MicroSeconds;
            b = GetQuotient(a, 1000);
            a = GetModulo(a, 1000);
            _micro = (short)a;
            a = _milli + b + c * timeSpan.MilliSeconds;
            b = GetQuotient(a, 1000);
            a = GetModulo(a, 1000);
            _milli = (short)a;
            // Seconds wrap at 60: 50 s + 15 s gives 5 s and a carry of 1 minute.
            a = _second + b + c*(long)timeSpan.Seconds;
            b = GetQuotient(a, 60);
            a = GetModulo(a, 60);
            _second = (byte)a;
            a = _minute + b + c*(long)timeSpan.Minutes;
            b = GetQuotient(a, 60);
            a = GetModulo(a, 60);
            _minute = (byte)a;
            // Hours wrap at 24, and the quotient b becomes extra days below.
            a = _hour + b + c * timeSpan.Hours;
            b = GetQuotient(a, 24);
            a = GetModulo(a, 24);
            _hour = (byte)a;

            // Moving forward, when the days go past the month's end, the rest of the month is used
            // up and the day restarts at 1 in the next month. Jan 30 + 3 days reaches Feb 1 with 1
            // day left, then Feb 2. Moving back, the day steps to the last day of the previous
            // month: Mar 2 - 3 days reaches Feb 28 (common year) with 1 day left, then Feb 27.
            var e = (int)(c * (long)timeSpan.Days) + b;
            int month = _month;
            while (e != 0)
            {
                if (e > 0)
                {
                    var mm = (byte)(month == 0 ? g_monthMax[0] : (month != 2 || IsLeapYear(_year)) ? g_monthMax[month-1] : 28);
                    if (_day + e > mm)
                    {
                        e -= (mm + 1 - _day);
                        _day = 1;
                        month += 1;
                    }
                    else
                    {
                        _day += (byte)e;
                        e = 0;
                    }
                }
                else
                {
                    if (_day - 1 >= Math.Abs(e))
                    {
                        _day += (byte)e;
                        e = 0;
                    }
                    else
                    {
                        e += _day;
                        month -= 1;
                        // Stepping back past January gives month 0 (or -1); December's 31 days are
                        // used, and the wrap below sets month 12 and lowers the year.
                        if (month == -1 || month == 0)
                        {
                            _day = (byte)g_monthMax[11];
                        }
                        else
                        {
                            _day = (byte)((month != 2 || IsLeapYear(_year)) ? g_monthMax[month-1] : 28);
                        }
                    }
                }
                // month runs from 1 to 12 in the loop and wraps here with a year change, so the
                // leap-year test for February uses the year just reached.
                if (month == 0)
                {
                    month = 12;
                    _year--;
                }
                else if (month == 13)
                {
                    month = 1;
                    _year++;
                }
            }
            // month is a local copy while the loop runs, so _month is written once at the end.
            _month = (byte)month;
        }
        #endregion

        /* Clear value to default value*/

        private void Clear()
        {
            // Back to the unset yearZero state with all fields zero and no zone; the private
            // setter then accepts any type.
            _type = DateType.yearZero;
            _isNegative = false;
            _year = 0;
            _month = 0;
            _day = 0;
            _hour = 0;
            _minute = 0;
            _second = 0;
            _milli = 0;
            _micro = 0;
            _nano = 0;
            _isUTC = false;
            _hasZone = false;
            _zoneMinute = 0;
            _zoneHour = 0;
        }

        #region static helpermethods

        /* make length time zero*/

        internal static string PadZero(ulong l, uint dp)
        {
            // Left-pads the decimal digits with '0' to dp characters; longer numbers are not cut:
            // (7, 2) gives "07", (12345, 4) gives "12345".
            var ret = l.ToString();
            while (ret.Length < dp)
            {
                ret = "0" + ret;
            }
            return ret;
        }


        internal static string ToFracString(short milli, short micro, short nano)
        {
            // Writes the shortest fraction: the smallest nonzero unit decides how many groups
            // appear, and trailing zeros are trimmed from the last group. Milli 500 gives ".5",
            // micro 40 alone gives ".00004", and all zeros give "".
            var result = "";
            if (nano > 0)
            {
                result += ".";
                result += PadZero((ulong) milli, 3);
                result += PadZero((ulong) micro, 3);
                result += PadZero((ulong) nano, 3).TrimEnd('0'); // remove right zero
            }
            else if (micro > 0)
            {
                result += ".";
                result += PadZero((ulong) milli, 3);
                result += PadZero((ulong) micro, 3).TrimEnd('0'); // remove right zero	
            }
            else if (milli > 0)
            {
                result += ".";
                result += PadZero((ulong) milli, 3).TrimEnd('0'); // remove right zero
            }
            return result;
        }

        internal static bool IsNumeric(char c)
        {
            // Accepts only the ASCII digits '0' to '9'; other Unicode digits are rejected.
            return c >= 0x30 && c <= 0x39;
        }

        // see The XML Schema Datatypes 
        // http://www.w3.org/TR/xmlschema-2/
        internal static bool IsLeapYear(int year)
        {
            // Gregorian rule: divisible by 4, and not by 100 unless also by 400. 2024 and 2000 are
            // leap years; 1900 is not.
            return (((year & 3) == 0) && ((year % 100) != 0 || (year % 400) == 0));
        }

        internal static int GetQuotient(long a, int b)
        {
            // Floor division, rounding toward negative infinity: (-1, 12) gives -1 and (13, 12)
            // gives 1.
            return (int)(Math.Floor((float)a / (float)b));
        }

        internal static long GetModulo(long a, int b)
        {
            // With the floor quotient the result is 0..b-1 for a positive b, even when a is
            // negative: (-1, 12) gives 11.
            var result = ((long)a) - GetQuotient(a, b) * b;

            return result;
        }

        /// <summary>
        /// Reads leading digits as a fraction and returns how many it consumed. Indexes 0-2 add to
        /// nMilli, 3-5 to nMicro and index 6 to nNano, each group weighted from 100 down; a digit
        /// at index 9 or later throws. Values are added to the ref arguments, so callers pass
        /// zeros: "25" adds 250 to nMilli and returns 2.
        /// </summary>
        internal int ReadAsFraction(string strNo, ref short nMilli, ref short nMicro, ref short nNano)
        {
            int nAdv;
            var e = 100;
            for (nAdv = 0; nAdv < strNo.Length && IsNumeric(strNo[nAdv]); nAdv++)
            {
                if ((nAdv == 3) || (nAdv == 6))
                {
                    e = 100;
                }
                if (nAdv < 3)
                {
                    nMilli = (short) (nMilli + (short) ((strNo[nAdv] - 0x30)*e));
                }
                else if (nAdv < 6)
                {
                    nMicro = (short) (nMicro + (short) ((strNo[nAdv] - 0x30)*e));
                }
                else if (nAdv < 7)
                {
                    nNano = (short) (nNano + (short) ((strNo[nAdv] - 0x30)*e));
                }
                else if (nAdv > 8)
                {
                    throw new LtInvalidValueException($"Invalid Fractional value [{strNo}]");
                }
                e /= 10;
            }
            return nAdv;
        }
        #endregion

        #region overiding methods

        /* return a copy of this instance*/

        public object Clone()
        {
            // The copy constructor copies every field, including the type and zone.
            return new XmlDateTime(this);
        }

        /* return the datetime as string format*/

        public override string ToString()
        {
            // "s" is the only format that gives the XSD lexical form.
            return ToString("s");
        }

        /* return the datetime as string according to outputformat*/

        public string ToString(string format)
        {
            // A value counts as unset when its type is yearZero or when a non-time value has every
            // field zero. The format "" or "G" returns an empty string, and any other format
            // besides "s" returns "Unknown Format: " with the format appended.
            if ((_type == DateType.yearZero) || (_type != DateType.time && _year == 0 && _month == 0 && _day == 0 && _hour == 0 && _minute == 0 && _second == 0 && _milli == 0 && _micro == 0 && _nano == 0))
            {
                return "Error: Date Not Set";
            }
            var szOut = "";
            if (format == "" || format == "G")
            {
                return szOut;
            }

            if (format == "s")
            {
                if (_type == DateType.date)
                {
                    // The sign is written separately and the absolute year is padded to four
                    // digits, so -44 gives "-0044".
                    szOut += ((_year < 0) ? "-" : "");
                    szOut += PadZero((ulong) Math.Abs(_year), 4);
                    szOut += "-";
                    szOut += PadZero(_month, 2);
                    szOut += "-";
                    szOut += PadZero(_day, 2);
                }
                else if (_type == DateType.dateTime)
                {
                    szOut += ((_year < 0) ? "-" : "");
                    szOut += PadZero((ulong) Math.Abs(_year), 4);
                    szOut += "-";
                    szOut += PadZero(_month, 2);
                    szOut += "-";
                    szOut += PadZero(_day, 2);
                    szOut += "T";
                    szOut += PadZero(_hour, 2);
                    szOut += ":";
                    szOut += PadZero(_minute, 2);
                    szOut += ":";
                    szOut += PadZero(_second, 2);
                    szOut += ToFracString(_milli, _micro, _nano);
                }
                else if (_type == DateType.gDay)
                {
                    // gDay is written "---DD", and gMonth below "--MM", matching the forms
                    // SetXSDDate reads.
                    szOut += "---";
                    szOut += PadZero(_day, 2);
                }
                else if (_type == DateType.gMonth)
                {
                    szOut += "--";
                    szOut += PadZero(_month, 2);
                }
                else if (_type == DateType.gMonthDay)
                {
                    szOut += "--";
                    szOut += PadZero(_month, 2);
                    szOut += "-";
                    szOut += PadZero(_day, 2);
                }
                else if (_type == DateType.time)
                {
                    szOut += PadZero(_hour, 2);
                    szOut += ":";
                    szOut += PadZero(_minute, 2);
                    szOut += ":";
                    szOut += PadZero(_second, 2);
                    szOut += ToFracString(_milli, _micro, _nano);
                }
                else if (_type == DateType.gYear)
                {
                    szOut += ((_year < 0) ? "-" : "");
                    szOut += PadZero((ulong) Math.Abs(_year), 4);
                }
                else if (_type == DateType.gYearMonth)
                {
                    szOut += ((_year < 0) ? "-" : "");
                    szOut += PadZero((ulong) Math.Abs(_year), 4);
                    szOut += "-";
                    szOut += PadZero(_month, 2);
                }
                // A numeric offset is written as a sign with hh:mm, so hour -5 and minute 30 give
                // "-05:30"; a 'Z' value gets "Z", and a value without a zone gets no suffix.
                if (_isUTC)
                {
                    if (_hasZone)
                    {
                        szOut += ((_zoneHour < 0) ? "-" : "+");
                        szOut += PadZero((ulong) Math.Abs(_zoneHour), 2);
                        szOut += ":";
                        szOut += PadZero(_zoneMinute, 2);
                    }
                    else
                    {
                        szOut += "Z";
                    }
                }
            }
            else
            {
                szOut += "Unknown Format: ";
                szOut += format;
            }
            return szOut;
        }

        public override int GetHashCode()
        {
            // Hashes the same normalized value that CompareTo uses, so equal values hash alike.
            var x = this;
            if (HasTimeZone)
            {
                x = (XmlDateTime) Clone();
                x.Normalize();
            }
            // The fraction fields are left out of the hash, so values that differ only below one
            // second share a hash code.
            return x._day ^ x._hour ^ x._minute ^ x._month ^ x._year ^ x._second;
        }

        public override bool Equals(object o)
        {
            // Needs the exact same runtime type, then defers to ==, so an indeterminate comparison
            // counts as not equal.
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }
            return (this == (XmlDateTime) o);
        }
        #endregion
    }
}
