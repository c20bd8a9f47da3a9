/*
 * Holds one XML Schema date or time value of any of eight kinds, with fields from year down to
 * nanosecond and an optional zone, and converts it to and from its XSD text form. Parse tries the
 * dateTime, date and time grammars in turn. Each parse method resets the fields with Clear, fills
 * them through SetXSDDate, SetXSDTime and SetZone, then checks them with Validate against the
 * rules for the chosen kind. The Set methods all go through one private SetDateTime, which accepts
 * only the kind already held or the unset yearZero state. Comparison clones both sides, folds any
 * explicit offset to zero via Normalize and AddDateTimeSpan, then compares field by field, and the
 * relational operators are built on that result.
 */
using System;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Which fields matter depends on _type. Validate requires every field the kind does not use to
    /// be zero, and the property accessors throw LtInvalidStateException when read or written for a
    /// kind that lacks them.
    /// </summary>
    public class XmlDateTime : ICloneable
    {
        /// <summary>
        /// yearZero is the unset state left by Clear. Validate rejects it, while the private
        /// SetDateTime accepts it as a starting point for any kind.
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
        };

        /// <summary>
        /// indeterminate is returned when one side has a field the other lacks, and it makes ==,
        /// &lt;, &lt;=, &gt; and &gt;= all yield false.
        /// </summary>
        public enum CompareResult
        {
            equal = 0,
            lessThan = 1,
            greaterThan = 2,
            indeterminate = 3
        };

        private DateType _type;
        private bool _isNegative;
        /// <summary>
        /// Signed so that a negative year parsed from a leading '-' can be stored; kinds without a
        /// year keep it at 0.
        /// </summary>
        private short _year;
        private byte _month;
        private byte _day;
        private byte _hour;
        private byte _minute;
        private byte _second;
        /// <summary>
        /// Milli, micro and nano each hold 0 to 999 in a valid value, together giving up to nine
        /// fractional digits of the second.
        /// </summary>
        private short _milli;
        private short _micro;
        private short _nano;
        /// <summary>
        /// _isUTC is set by both SetUTC and SetTimeZone, so it marks any zone suffix. _hasZone is
        /// true only for an explicit ±hh:mm offset, and ToString uses the pair to choose between
        /// 'Z' and the offset.
        /// </summary>
        private bool _isUTC;
        private bool _hasZone;
        /// <summary>
        /// Carries the sign of the offset (−23 to 23 per SetTimeZone), while _zoneMinute is
        /// unsigned, so −05:30 is stored as −5 and 30.
        /// </summary>
        private sbyte _zoneHour;
        private byte _zoneMinute;

        /// <summary>
        /// Year limits that Validate applies to kinds with a year; year 0 is rejected by a separate
        /// test.
        /// </summary>
        private const int MIN_YEAR = -9999;
        private const int MAX_YEAR = 9999;
        /// <summary>
        /// Value that Compare uses for a field the kind lacks; because it is negative, the product
        /// test in Compare can detect a mismatch.
        /// </summary>
        private const int HIGH_DATETIME_ERROR = -1;

        private const string INVALID_DATETIME = "Invalid DateTime";
        private const string INVALID_SPANTIME = "Invalid DateTimeSpan";

        /// <summary>
        /// Compares year, month, day, hour, minute and then fractional seconds in that order,
        /// stopping at the first field that differs. A field the kind does not have reads as −1
        /// through the caught exception. If the two values have opposite signs, their product is
        /// negative and the result is indeterminate; for example, a date with year 2000 against a
        /// time (year −1). When both sides lack a field, both read −1 and the next field decides.
        /// Zones are not examined here, so CompareTo normalizes first.
        /// </summary>
        protected static CompareResult Compare(XmlDateTime date1, XmlDateTime date2)
        {
            short nY1 = -1, nY2 = -1;

            try
            {
                nY1 = date1.Year;
            }
            catch (LtInvalidStateException)
            {
                nY1 = HIGH_DATETIME_ERROR;
            }
            try
            {
                nY2 = date2.Year;
            }
            catch (LtInvalidStateException)
            {
                nY2 = HIGH_DATETIME_ERROR;
            }
            // A negative product means the two sides have opposite signs, which covers the case
            // where exactly one side lacks the field.
            if ((nY1 * nY2) < 0)
                return CompareResult.indeterminate;
            if (nY1 < nY2)
                return CompareResult.lessThan;
            if (nY1 > nY2)
                return CompareResult.greaterThan;

            try
            {
                nY1 = date1.Month;
            }
            catch (LtInvalidStateException)
            {
                nY1 = HIGH_DATETIME_ERROR;
            }
            try
            {
                nY2 = date2.Month;
            }
            catch (LtInvalidStateException)
            {
                nY2 = HIGH_DATETIME_ERROR;
            }
            if ((nY1 * nY2) < 0)
                return CompareResult.indeterminate;
            if (nY1 < nY2)
                return CompareResult.lessThan;
            if (nY1 > nY2)
                return CompareResult.greaterThan;

            try
            {
                nY1 = date1.Day;
            }
            catch (LtInvalidStateException)
            {
                nY1 = HIGH_DATETIME_ERROR;
            }
            try
            {
                nY2 = date2.Day;
            }
            catch (LtInvalidStateException)
            {
                nY2 = HIGH_DATETIME_ERROR;
            }
            if ((nY1 * nY2) < 0)
                return CompareResult.indeterminate;
            if (nY1 < nY2)
                return CompareResult.lessThan;
            if (nY1 > nY2)
                return CompareResult.greaterThan;

            try
            {
                nY1 = date1.Hour;
            }
            catch (LtInvalidStateException)
            {
                nY1 = HIGH_DATETIME_ERROR;
            }
            try
            {
                nY2 = date2.Hour;
            }
            catch (LtInvalidStateException)
            {
                nY2 = HIGH_DATETIME_ERROR;
            }
            if ((nY1 * nY2) < 0)
                return CompareResult.indeterminate;
            if (nY1 < nY2)
                return CompareResult.lessThan;
            if (nY1 > nY2)
                return CompareResult.greaterThan;

            try
            {
                nY1 = date1.Minute;
            }
            catch (LtInvalidStateException)
            {
                nY1 = HIGH_DATETIME_ERROR;
            }
            try
            {
                nY2 = date2.Minute;
            }
            catch (LtInvalidStateException)
            {
                nY2 = HIGH_DATETIME_ERROR;
            }
            if ((nY1 * nY2) < 0)
                return CompareResult.indeterminate;
            if (nY1 < nY2)
                return CompareResult.lessThan;
            if (nY1 > nY2)
                return CompareResult.greaterThan;

            // Seconds are compared as doubles so that milli, micro and nano take part; for
            // example, 30.5 against 30.25 gives greaterThan.
            double dY1 = -1, dY2 = -1;

            try
            {
                dY1 = date1.RealSecond;
            }
            catch (LtInvalidStateException)
            {
                dY1 = HIGH_DATETIME_ERROR;
            }
            try
            {
                dY2 = date2.RealSecond;
            }
            catch (LtInvalidStateException)
            {
                dY2 = HIGH_DATETIME_ERROR;
            }
            if ((dY1 * dY2) < 0)
                return CompareResult.indeterminate;
            if (dY1 < dY2)
                return CompareResult.lessThan;
            if (dY1 > dY2)
                return CompareResult.greaterThan;

            // Every field matched, including fields that both sides lack.
            return CompareResult.equal;
        }

        /// <summary>
        /// Works on clones because Normalize rewrites fields in place and would otherwise alter
        /// both operands. Only values with an explicit offset are shifted; a 'Z' value or one with
        /// no zone is compared as it stands. Example: 2000-01-01T10:00:00+02:00 becomes
        /// 08:00:00+00:00 on the same day and then equals 2000-01-01T08:00:00Z.
        /// </summary>
        public CompareResult CompareTo(XmlDateTime dateTime)
        {
            XmlDateTime myDateTime = (XmlDateTime)Clone();
            XmlDateTime otherDateTime = (XmlDateTime)dateTime.Clone();

            if (this.HasTimeZone)
                myDateTime.Normalize();

            if (dateTime.HasTimeZone)
                otherDateTime.Normalize();

            return XmlDateTime.Compare(myDateTime, otherDateTime);
        }

        /// <summary>
        /// Reads the local clock, but the local offset is not recorded, so the result carries no
        /// zone; ticks finer than a millisecond are dropped.
        /// </summary>
        public static XmlDateTime GetCurrentTime()
        {
            return new XmlDateTime(DateTime.Now);
        }

        /// <summary>
        /// Leaves the object in the unset yearZero state, which ToString reports as not set and
        /// which any Set method may replace.
        /// </summary>
        public XmlDateTime()
        {
            Clear();
        }

        /// <summary>
        /// Fixes the kind while all fields stay zero, so a later Set call must use this same kind.
        /// For every kind except time, Validate would reject the zero year, month or day that the
        /// kind needs.
        /// </summary>
        public XmlDateTime(DateType type)
        {
            Clear();
            _type = type;
        }

        /// <summary>
        /// Copies every field, kind and zone included, without validation; Clone relies on this.
        /// </summary>
        public XmlDateTime(XmlDateTime dt)
        {
            Clear();
            SetDateTime(dt);
        }

        /// <summary>
        /// Any LtInvalidValueException from the range checks leaves the object unset instead of
        /// propagating. The DateTime's Kind and any ticks finer than a millisecond are not kept.
        /// </summary>
        public XmlDateTime(DateTime dt)
        {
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

        /// <summary>
        /// Invalid parts such as 1999-02-29 make Validate throw, and the catch resets the object to
        /// unset rather than leaving it half filled.
        /// </summary>
        public XmlDateTime(short year, byte month, byte day)
        {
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

        /// <summary>
        /// Follows the same catch-and-reset rule as the date constructor; the fractional fields
        /// start at zero.
        /// </summary>
        public XmlDateTime(short year, byte month, byte day, byte hour, byte minute, byte second)
        {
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

        /// <summary>
        /// Each fractional field must be 0 to 999, or the object is left unset.
        /// </summary>
        public XmlDateTime(short year, byte month, byte day, byte hour, byte minute, byte second, short milli, short micro, short nano)
        {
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
        /// Tries the three grammars in order and returns the first that parses; any exception from
        /// one attempt moves on to the next. Only a failure of the last attempt, time, reaches the
        /// caller. Example: '2000-05-01' fails dateTime for lack of a 'T' and then parses as a
        /// date; '12:30:00Z' fails both date attempts before parsing as a time.
        /// </summary>
        public static XmlDateTime Parse(string value)
        {
            // try format for: dateTime
            try
            {
                XmlDateTime newInstance1 = new XmlDateTime();
                newInstance1.ParseXSDDateTime(value);
                return newInstance1;
            }
            catch (Exception)
            {
                try
                {
                    // try format for: date
                    XmlDateTime newInstance2 = new XmlDateTime();
                    newInstance2.ParseXSDDate(value);
                    return newInstance2;
                }
                catch (Exception)
                {
                    // try format for: time
                    XmlDateTime newInstance3 = new XmlDateTime();
                    newInstance3.ParseXSDTime(value);
                    return newInstance3;
                }
            }
        }

        public DateType Type { get { return _type; } }

        /// <summary>
        /// Only dateTime and date convert. For dateTime, milliseconds are kept but micro and nano
        /// are dropped, and the zone offset is not applied: any zone suffix only makes the Kind
        /// Utc, otherwise it is Local. A date yields midnight with Kind Unspecified. DateTime
        /// accepts only years 1 to 9999, so a negative year makes its constructor throw.
        /// </summary>
        public DateTime AsDateTime
        {
            get
            {
                if (_type == DateType.dateTime)
                    return new DateTime(_year, _month, _day, _hour, _minute, _second, _milli, (_isUTC ? DateTimeKind.Utc : DateTimeKind.Local));
                else if (_type == DateType.date)
                    return new DateTime(_year, _month, _day);
                else
                {
                    throw new LtInvalidValueException(string.Format("Failed to GetTime, Date Status must be dateTime. Invalid Date Type: {0}.", _type.ToString()), null);
                }
            }
        }

        /// <summary>
        /// Normalizes a copy so that an explicit offset is folded into the clock fields first;
        /// SetTimeZone then leaves the copy zone-flagged, which gives Kind Utc. A value with no
        /// zone information is not shifted and comes back with Kind Local.
        /// </summary>
        public DateTime AsUtcDateTime
        {
            get
            {
                XmlDateTime me = new XmlDateTime(this);
                me.Normalize();
                return me.AsDateTime;
            }
        }

        /// <summary>
        /// Available for dateTime, date, gYearMonth and gYear. Like the other field setters, the
        /// setter stores the value without running Validate, so range rules are not enforced here.
        /// </summary>
        public short Year
        {
            get
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date &&
                    _type != DateType.gYearMonth &&
                    _type != DateType.gYear)
                    throw new LtInvalidStateException(string.Format("Failed to GetYear. Invalid Date Type: {0}.", _type.ToString()));

                return _year;
            }
            set
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date &&
                    _type != DateType.gYearMonth &&
                    _type != DateType.gYear)
                    throw new LtInvalidStateException(string.Format("Failed to GetYear. Invalid Date Type: {0}.", _type.ToString()));

                _year = value;
            }
        }

        /// <summary>
        /// Available for dateTime, date, gYearMonth, gMonthDay and gMonth.
        /// </summary>
        public byte Month
        {
            get
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date &&
                    _type != DateType.gYearMonth &&
                    _type != DateType.gMonthDay &&
                    _type != DateType.gMonth)
                    throw new LtInvalidStateException(string.Format("Failed to GetMonth. Invalid Date Type: {0}.", _type.ToString()));

                return _month;
            }
            set
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date &&
                    _type != DateType.gYearMonth &&
                    _type != DateType.gMonthDay &&
                    _type != DateType.gMonth)
                    throw new LtInvalidStateException(string.Format("Failed to GetMonth. Invalid Date Type: {0}.", _type.ToString()));

                _month = value;
            }
        }

        /// <summary>
        /// Available for dateTime, date, gDay and gMonthDay.
        /// </summary>
        public byte Day
        {
            get
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date &&
                    _type != DateType.gDay &&
                    _type != DateType.gMonthDay)
                    throw new LtInvalidStateException(string.Format("Failed to GetDay. Invalid Date Type: {0}.", _type.ToString()));

                return _day;
            }
            set
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date &&
                    _type != DateType.gDay &&
                    _type != DateType.gMonthDay)
                    throw new LtInvalidStateException(string.Format("Failed to GetDay. Invalid Date Type: {0}.", _type.ToString()));

                _day = value;
            }
        }

        /// <summary>
        /// This field and the clock and fraction fields after it are available only for dateTime
        /// and time.
        /// </summary>
        public byte Hour
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetHour. Invalid Date Type: {0}.", _type.ToString()));

                return _hour;
            }
            set
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetHour. Invalid Date Type: {0}.", _type.ToString()));

                _hour = value;
            }
        }

        public byte Minute
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetMinute. Invalid Date Type: {0}.", _type.ToString()));

                return _minute;
            }
            set
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetMinute. Invalid Date Type: {0}.", _type.ToString()));

                _minute = value;
            }
        }

        public byte Second
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetSecond. Invalid Date Type: {0}.", _type.ToString()));

                return _second;
            }
            set
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetSecond. Invalid Date Type: {0}.", _type.ToString()));

                _second = value;
            }
        }

        /// <summary>
        /// Folds the fractions into one double: 30 s, 500 ms, 20 µs and 3 ns give 30 + 0.5 +
        /// 0.00002 + 0.000000003 = 30.500020003. Compare uses this as its last key.
        /// </summary>
        public double RealSecond
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetRealSecond. Invalid Date Type: {0}.", _type.ToString()));

                return _second + (double)_milli / 1000.0d + (double)_micro / (long)1E6 + (double)_nano / (long)1E9;
            }
        }

        public short MilliSecond
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetMilliSecond. Invalid Date Type: {0}.", _type.ToString()));

                return _milli;
            }
            set
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetMilliSecond. Invalid Date Type: {0}.", _type.ToString()));

                _milli = value;
            }
        }

        public short MicroSecond
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetMicroSecond. Invalid Date Type: {0}.", _type.ToString()));

                return _micro;
            }
            set
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetMicroSecond. Invalid Date Type: {0}.", _type.ToString()));

                _micro = value;
            }
        }

        public short NanoSecond
        {
            get
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetNanoSecond. Invalid Date Type: {0}.", _type.ToString()));

                return _nano;
            }
            set
            {
                if (_type != DateType.dateTime &&
                    _type != DateType.time)
                    throw new LtInvalidStateException(string.Format("Failed to GetNanoSecond. Invalid Date Type: {0}.", _type.ToString()));

                _nano = value;
            }
        }

        /// <summary>
        /// Delegates to DateTime, so it is limited to DateTime's year range of 1 to 9999.
        /// </summary>
        public DayOfWeek DayOfWeek
        {
            get
            {
                if (
                    _type != DateType.dateTime &&
                    _type != DateType.date)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetDayOfWeek. Invalid Date Type: {0}.", _type.ToString()));
                }

                DateTime newDateTime = new DateTime(_year, _month, _day);
                return newDateTime.DayOfWeek;
            }
        }

        /// <summary>
        /// Adds the day to the total days before the month, plus one after February in a leap year.
        /// Example: 2000-03-01 gives 59 + 1 + 1 = 61, and 1999-03-01 gives 60.
        /// </summary>
        public short DayOfYear
        {
            get
            {
                if (_type != DateType.dateTime && _type != DateType.date)
                {
                    throw new LtInvalidStateException(string.Format("Failed to GetDayOfYear. Invalid Date Type: {0}.", _type.ToString()));
                }

                int nDy = XmlDateTime.g_monthDayInYear[_month - 1] + _day;

                int nLy = ((IsLeapYear(_year) && _month > 2) ? 1 : 0);

                return (short)(nDy + nLy);
            }
        }

        public bool IsUTC { get { return _isUTC; } }
        public bool HasTimeZone { get { return _hasZone; } }

        /// <summary>
        /// Throws unless an explicit offset was set; a 'Z' suffix alone does not count.
        /// </summary>
        public sbyte ZoneHour
        {
            get
            {
                if (!_hasZone)
                {
                    throw new LtInvalidStateException(string.Format("TimeZone is not been used"));
                }

                return _zoneHour;
            }
        }

        public byte ZoneMinute
        {
            get
            {
                if (!_hasZone)
                {
                    throw new LtInvalidStateException(string.Format("TimeZone is not been used"));
                }
                return _zoneMinute;
            }
        }

        /// <summary>
        /// Accepts hours −23 to 23 and minutes 0 to 59 and marks the value as both zoned and
        /// UTC-flagged, so ToString writes the offset. The date and clock fields are left as they
        /// are; Normalize is what moves them.
        /// </summary>
        public void SetTimeZone(sbyte hour, byte minute)
        {
            if ((hour < -23) || (hour > 23) || (minute > 59))
            {
                throw new LtInvalidValueException(string.Format("Invalid TimeZone [{0}:{1}]", hour, minute));
            }

            _isUTC = true;
            _hasZone = true;
            _zoneHour = hour;
            _zoneMinute = minute;
        }

        /// <summary>
        /// Records a bare 'Z' zone: _isUTC is set without an offset, so ToString appends 'Z' and
        /// Normalize leaves the value alone.
        /// </summary>
        public void SetUTC()
        {
            _isUTC = true;
            _hasZone = false;
            _zoneHour = 0;
            _zoneMinute = 0;
        }

        /// <summary>
        /// The same reference, including both null, gives true, and one null gives false. Otherwise
        /// equality means CompareTo returns equal, so 10:00+02:00 equals 08:00Z on the same date,
        /// and an indeterminate result counts as not equal.
        /// </summary>
        public static bool operator ==(XmlDateTime x, XmlDateTime y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }

            return (x.CompareTo(y) == CompareResult.equal);
        }

        /// <summary>
        /// The DateTime is wrapped as a zone-less dateTime, so its Kind plays no part and ticks
        /// finer than a millisecond are dropped before the comparison.
        /// </summary>
        public static bool operator ==(XmlDateTime x, DateTime y)
        {
            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }

            return (x.CompareTo(new XmlDateTime(y)) == CompareResult.equal);
        }

        public static bool operator ==(DateTime y, XmlDateTime x)
        {
            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }

            return (x.CompareTo(new XmlDateTime(y)) == CompareResult.equal);
        }

        /// <summary>
        /// Plain negation of ==, so indeterminate comparisons count as unequal.
        /// </summary>
        public static bool operator !=(XmlDateTime x, XmlDateTime y)
        {
            return !(x == y);
        }

        public static bool operator !=(XmlDateTime x, DateTime y)
        {
            return !(x == y);
        }

        public static bool operator !=(DateTime y, XmlDateTime x)
        {
            return !(y == x);
        }

        /// <summary>
        /// Null on either side gives false. Otherwise only a lessThan result counts, so an
        /// indeterminate result makes both &lt; and &gt;= false.
        /// </summary>
        public static bool operator <(XmlDateTime x, XmlDateTime y)
        {
            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }

            return (x.CompareTo(y) == CompareResult.lessThan);
        }

        /// <summary>
        /// Accepts lessThan or equal; indeterminate gives false, as it does for every ordering
        /// operator here.
        /// </summary>
        public static bool operator <=(XmlDateTime x, XmlDateTime y)
        {
            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }

            CompareResult retVal = x.CompareTo(y);

            return ((retVal == CompareResult.lessThan) || (retVal == CompareResult.equal));
        }

        public static bool operator >(XmlDateTime x, XmlDateTime y)
        {
            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }
            return (x.CompareTo(y) == CompareResult.greaterThan);
        }

        public static bool operator >=(XmlDateTime x, XmlDateTime y)
        {
            if ((null == (object)x) || (null == (object)y))
            {
                return false;
            }

            CompareResult retVal = x.CompareTo(y);

            return ((retVal == CompareResult.greaterThan) || (retVal == CompareResult.equal));
        }

        /// <summary>
        /// Applies the span to a clone and leaves the operand unchanged; the result is not passed
        /// through Validate.
        /// </summary>
        public static XmlDateTime operator +(XmlDateTime x, XmlDateTimeSpan ds)
        {

            XmlDateTime me = (XmlDateTime)(x.Clone());
            me.AddDateTimeSpan(ds);
            return me;
        }

        /// <summary>
        /// Subtracts by adding ds.AsNegative, so all borrowing goes through the same carry logic in
        /// AddDateTimeSpan.
        /// </summary>
        public static XmlDateTime operator -(XmlDateTime x, XmlDateTimeSpan ds)
        {
            XmlDateTime me = (XmlDateTime)(x.Clone());
            me.AddDateTimeSpan(ds.AsNegative);
            return me;
        }

        /// <summary>
        /// Decides whether a value of one kind holds every field another kind needs. The same kind
        /// and the unset kind are always allowed as targets. dateTime converts to anything, date to
        /// any g-kind, gYearMonth to gYear or gMonth, and gMonthDay to gDay or gMonth. yearZero,
        /// gYear, time, gDay and gMonth convert only to themselves or to yearZero. Example: date to
        /// time is refused because a date has no clock fields.
        /// </summary>
        private bool CheckConversion(DateType from, DateType to)
        {
            bool valid = false;

            if (from == to || to == DateType.yearZero)
            {
                valid = true;
            }
            else
            {
                switch (from)
                {
                    case DateType.yearZero:
                        break;
                    case DateType.dateTime:
                        valid = true; break;
                    case DateType.date:
                        valid = (
                            to == DateType.gDay
                            || to == DateType.gMonth
                            || to == DateType.gYear
                            || to == DateType.gMonthDay
                            || to == DateType.gYearMonth
                            );
                        break;
                    case DateType.gYearMonth:
                        valid = (to == DateType.gMonth || to == DateType.gYear); break;
                    case DateType.gYear:
                        break;
                    case DateType.time:
                        break;
                    case DateType.gDay:
                        break;
                    case DateType.gMonth:
                        break;
                    case DateType.gMonthDay:
                        valid = (to == DateType.gDay || to == DateType.gMonth); break;
                    // Reached only by an integer cast to DateType that is outside the declared
                    // values.
                    default:
                        throw new LtInvalidStateException("Unknown date type " + from.ToString());
                }
            }

            return valid;
        }

        /// <summary>
        /// After the kind check, every field of the source is copied and only the kind is replaced.
        /// Validate is not run, so fields the new kind does not use keep the source's values.
        /// Example: converting a dateTime to gYear keeps month, day and clock fields in storage,
        /// though the gYear accessors refuse them.
        /// </summary>
        public void SetDateTime(XmlDateTime dt, DateType type)
        {
            if (!CheckConversion(dt.Type, type))
                throw new LtInvalidValueException(string.Format("Attempting to set a Datetime of type {0} using an XmlDateTime of type {1}. The source XmlDateTime does not contain enough data to allow the conversion.", type.ToString(), dt.Type.ToString()));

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

        /// <summary>
        /// Copies the source unconditionally, kind included, replacing whatever this object held.
        /// Unlike the private SetDateTime, it does not require a matching or unset kind.
        /// </summary>
        public void SetDateTime(XmlDateTime dt)
        {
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

        /// <summary>
        /// Takes the calendar fields, the clock fields and milliseconds; the Kind, any offset and
        /// ticks finer than a millisecond are discarded.
        /// </summary>
        public void SetDateTime(DateTime dt)
        {
            SetDateTime(DateType.dateTime, (short)dt.Year, (byte)dt.Month, (byte)dt.Day, (byte)dt.Hour, (byte)dt.Minute, (byte)dt.Second, (short)dt.Millisecond, (short)0, (short)0);
        }

        public void SetDateTime(short year, byte month, byte day, byte hour, byte minute, byte second)
        {
            SetDateTime(DateType.dateTime, year, month, day, hour, minute, second, (short)0, (short)0, (short)0);
        }

        public void SetDateTime(short year, byte month, byte day, byte hour, byte minute, byte second, short milli, short micro, short nano)
        {
            SetDateTime(DateType.dateTime, year, month, day, hour, minute, second, milli, micro, nano);
        }

        /// <summary>
        /// Each g-kind setter passes zero for the fields its kind lacks, because Validate requires
        /// those fields to be zero.
        /// </summary>
        public void SetGYear(DateTime dt)
        {
            SetDateTime(DateType.gYear, (short)dt.Year, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGYear(short year)
        {
            SetDateTime(DateType.gYear, year, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGYearMonth(DateTime dt)
        {
            SetDateTime(DateType.gYearMonth, (short)dt.Year, (byte)dt.Month, (byte)0, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGYearMonth(short year, byte month)
        {
            SetDateTime(DateType.gYearMonth, year, month, (byte)0, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGMonth(DateTime dt)
        {
            SetDateTime(DateType.gMonth, (short)0, (byte)dt.Month, (byte)0, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGMonth(byte month)
        {
            SetDateTime(DateType.gMonth, (short)0, month, (byte)0, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGMonthDay(DateTime dt)
        {
            SetDateTime(DateType.gMonthDay, (short)0, (byte)dt.Month, (byte)dt.Day, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGMonthDay(byte month, byte day)
        {
            SetDateTime(DateType.gMonthDay, (short)0, month, day, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGDay(DateTime dt)
        {
            SetDateTime(DateType.gDay, (short)0, (byte)0, (byte)dt.Day, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetGDay(byte day)
        {
            SetDateTime(DateType.gDay, (short)0, (byte)0, day, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetDate(DateTime dt)
        {
            SetDateTime(DateType.date, (short)dt.Year, (byte)dt.Month, (byte)dt.Day, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetDate(short year, byte month, byte day)
        {
            SetDateTime(DateType.date, year, month, day, (byte)0, (byte)0, (byte)0, (short)0, (short)0, (short)0);
        }

        public void SetTime(byte hour, byte min, byte sec)
        {
            SetDateTime(DateType.time, (short)0, (byte)0, (byte)0, hour, min, sec, (short)0, (short)0, (short)0);
        }

        public void SetTime(byte hour, byte min, byte sec, short milli, short micro, short nano)
        {
            SetDateTime(DateType.time, (short)0, (byte)0, (byte)0, hour, min, sec, milli, micro, nano);
        }

        public void SetTime(DateTime dt)
        {
            SetDateTime(DateType.time, (short)0, (byte)0, (byte)0, (byte)dt.Hour, (byte)dt.Minute, (byte)dt.Second, (short)dt.Millisecond, (short)0, (short)0);
        }

        /// <summary>
        /// Sets a time of 00:00:00 with the given fractions. Like every setter, it throws
        /// LtInvalidStateException if the object already holds a different kind.
        /// </summary>
        public void SetFracTime(short milli, short micro, short nano)
        {
            SetDateTime(DateType.time, (short)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, milli, micro, nano);
        }

        /// <summary>
        /// Splits at the first 'T', and the left part must parse as a full date, which rules out
        /// forms like gYear. The right part goes to SetXSDTime without clearing, so the date fields
        /// survive. SetXSDTime sets the kind to time, which is replaced by dateTime before
        /// validation. Example: '2000-03-05T10:20:30.5Z' gives 2000-03-05, 10:20:30, 500 ms and a
        /// 'Z' zone.
        /// </summary>
        public void ParseXSDDateTime(string xsdDateTime)
        {
            int datePos = xsdDateTime.IndexOf('T');
            if (datePos == -1)
            {
                throw new LtInvalidValueException(string.Format("Invalid XSD DateTime {0} expected CCYY-MM-DDThh:mm:ss[.ff]", xsdDateTime));
            }

            Clear();
            String xsdDate = xsdDateTime.Substring(0, datePos);

            SetXSDDate(xsdDate);

            if (_type != DateType.date)
            {
                throw new LtInvalidValueException(string.Format("Invalid XSD DateTime {0} expected CCYY-MM-DDThh:mm:ss[.ff]", xsdDateTime));
            }

            SetXSDTime(xsdDateTime.Substring(datePos + 1));

            _type = DateType.dateTime;

            Validate();
        }

        /// <summary>
        /// Clears first because the parsing helpers write straight into the fields, and then
        /// validates the result for the parsed kind.
        /// </summary>
        public void ParseXSDDate(string xsdDate)
        {
            Clear();
            SetXSDDate(xsdDate);
            Validate();
        }

        /// <summary>
        /// Clearing matters here because SetXSDTime adds fraction digits to _milli, _micro and
        /// _nano with +=.
        /// </summary>
        public void ParseXSDTime(string xsdTime)
        {
            Clear();
            SetXSDTime(xsdTime);
            Validate();
        }

        /// <summary>
        /// This is the single path behind all public setters. It allows only the unset kind or the
        /// kind already held, so an object set as a date cannot be reused for a time. Clear runs
        /// before assignment, which drops any zone set earlier, and Validate runs last. When
        /// Validate throws, the fields stay assigned with the new kind.
        /// </summary>
        private void SetDateTime(DateType type, short year, byte month, byte day, byte hour, byte minute, byte second, short milli, short micro, short nano)
        {
            if (
                (_type != DateType.yearZero) &&
                (_type != type))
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
            _milli = (short)milli;
            _micro = (short)micro;
            _nano = (short)nano;
            Validate();
        }

        /// <summary>
        /// Chooses the form from the length left after removing the zone suffix. A leading '--'
        /// selects the month and day forms; otherwise an optional '-' marks a negative year in
        /// front of the year forms of length 4, 7 and 10. Fields are written directly without
        /// Validate, and numIndex records where the zone text starts.
        /// </summary>
        private void SetXSDDate(string xsdDate)
        {
            //            CCYY-MM-DD + TimeZone
            // or      --MM-DD + TimeZone
            // or      --MM--DD + TimeZone
            // or      --MM + TimeZone
            // or      ---DD + TimeZone
            // or      CCYY + TimeZone
            // or      CCYY-MM + TimeZone
            XmlDateTime.DateType parsedType = DateType.yearZero;

            int numIndex = 0;
            int length = xsdDate.Length;
            String str = xsdDate;

            // No date form contains a ':', so a ':' anywhere signals a ±hh:mm offset.
            bool isUTCTime = (length > 0 && str[length - 1] == 'Z');
            bool hasTimeZone = (str.IndexOf(':') != -1);

            if (length == 0)
            {
                throw new LtInvalidValueException("Invalid Date (Empty String)");
            }

            if (str.IndexOf('T') != -1)
            {
                throw new LtInvalidValueException("Invalid Date ('T' not allowed)");
            }

            // A 'Z' and an offset together cannot form a single zone.
            if (isUTCTime && hasTimeZone)
            {
                throw new LtInvalidValueException("Invalid Date (Bad Zone value)");
            }

            // Example: '2000-02-10+05:30' has 16 characters; removing the 6-character offset
            // leaves 10, the full date form.
            if (isUTCTime)
            {
                length -= 1;
            }
            else if (hasTimeZone)
            {
                length -= 6;
            }

            // Example: '--05-17+01:00' leaves length 7 after the offset is removed, so it is read
            // as gMonthDay 5-17, with the zone text starting at index 7.
            if ((str[0] == '-') && (str[1] == '-'))
            {
                // '--MM' with length 4 is gMonth.
                if (length == 4)
                {
                    if (IsNumeric(str[2]) && IsNumeric(str[3]))
                    {
                        _month = (byte)(((str[2] - '0') * 10) + (str[3] - '0'));
                        numIndex = 4;
                        parsedType = DateType.gMonth;
                    }
                }
                else if (length == 5)
                {
                    // '---DD' with length 5 is gDay.
                    if (
                        (str[2] == '-') &&
                        (IsNumeric(str[3])) &&
                        (IsNumeric(str[4])))
                    {
                        _day = (byte)(((str[3] - '0') * 10) + (str[4] - '0'));
                        numIndex = 5;
                        parsedType = DateType.gDay;
                    }
                }
                else if (length == 6)
                {
                    // The six-character form '--MM--' also yields gMonth, with the month taken
                    // from characters 2 and 3.
                    if (
                        IsNumeric(str[2]) &&
                        IsNumeric(str[3])
                        )
                    {
                        _month = (byte)(((str[2] - '0') * 10) + (str[3] - '0'));
                        numIndex = 6;
                        parsedType = DateType.gMonth;
                    }
                }
                else if (length == 7)
                {
                    if (
                            IsNumeric(str[2]) &&
                            IsNumeric(str[3]) &&
                            str[4] == '-' &&
                            IsNumeric(str[5]) &&
                            IsNumeric(str[6])
                        )
                    {
                        _month = (byte)(((str[2] - '0') * 10) + (str[3] - '0'));
                        _day = (byte)(((str[5] - '0') * 10) + (str[6] - '0'));
                        numIndex = 7;
                        parsedType = DateType.gMonthDay;
                    }
                }
            }
            else
            {
                bool isNeg = false;
                // The minus is stripped from str, so numIndex and the indexes below count from the
                // first year digit; the sign is applied after parsing.
                if (str[0] == '-')
                {
                    length -= 1;
                    str = str.Substring(1);
                    isNeg = true;
                }
                if (length == 4)
                {
                    if (
                            IsNumeric(str[0]) &&
                            IsNumeric(str[1]) &&
                            IsNumeric(str[2]) &&
                            IsNumeric(str[3])
                        )
                    {
                        // Example: '1999' gives 1*1000 + 9*100 + 9*10 + 9 = 1999.
                        _year = (short)(((str[0] - '0') * 1000) + ((str[1] - '0') * 100) + ((str[2] - '0') * 10) + ((str[3] - '0')));
                        numIndex = 4;
                        parsedType = DateType.gYear;
                    }
                }
                else if (length == 7)
                {
                    if (
                            IsNumeric(str[0]) &&
                            IsNumeric(str[1]) &&
                            IsNumeric(str[2]) &&
                            IsNumeric(str[3]) &&
                            str[4] == '-' &&
                            IsNumeric(str[5]) &&
                            IsNumeric(str[6])
                        )
                    {
                        _year = (short)(((str[0] - '0') * 1000) + ((str[1] - '0') * 100) + ((str[2] - '0') * 10) + ((str[3] - '0')));
                        _month = (byte)(((str[5] - '0') * 10) + (str[6] - '0'));
                        numIndex = 7;
                        parsedType = DateType.gYearMonth;
                    }
                }
                else if (length == 10)
                {
                    if (
                            IsNumeric(str[0]) &&
                            IsNumeric(str[1]) &&
                            IsNumeric(str[2]) &&
                            IsNumeric(str[3]) &&
                            str[4] == '-' &&
                            IsNumeric(str[5]) &&
                            IsNumeric(str[6]) &&
                            str[7] == '-' &&
                            IsNumeric(str[8]) &&
                            IsNumeric(str[9])
                        )
                    {
                        _year = (short)(((str[0] - '0') * 1000) + ((str[1] - '0') * 100) + ((str[2] - '0') * 10) + ((str[3] - '0')));
                        _month = (byte)(((str[5] - '0') * 10) + (str[6] - '0'));
                        _day = (byte)(((str[8] - '0') * 10) + (str[9] - '0'));
                        numIndex = 10;
                        parsedType = DateType.date;
                    }
                }

                // Negating after the digits are read lets every year form share one code path; for
                // example, '-0044-03' ends as year −44 and month 3.
                if (isNeg)
                {
                    _year = (short)-_year;
                }
            }

            // No pattern matched, because of a wrong length or a non-digit, so parsedType is still
            // the unset kind.
            if (parsedType == DateType.yearZero)
            {
                throw new LtInvalidValueException(string.Format("Invalid XSD Date [{0}] expected CCYY-MM-DD[Z|[+|-]hh:mm]", xsdDate));
            }

            _type = parsedType;

            // Any minus has already been removed from str, so the zone substring starts at
            // numIndex for negative and positive years alike.
            if (isUTCTime || hasTimeZone)
            {
                SetZone(str.Substring(numIndex));
            }
        }

        /// <summary>
        /// Requires 'hh:mm:ss' in the first eight characters, with the hour under 24 and the minute
        /// and second under 60; what follows may be a '.' fraction, a zone, or both. Fields are
        /// written directly, so callers clear first, and the kind becomes time. Anything that
        /// leaves validTime false, such as '25:00:00', throws.
        /// </summary>
        private void SetXSDTime(String xsdTime)
        {
            // hh:mm:ss + Zone OR
            // hh:mm:ss.sss + Zone

            int length = xsdTime.Length;

            String str = xsdTime;
            bool validTime = false;

            if (length == 0)
            {
                throw new LtInvalidValueException("Invalid XSD Time (Empty String)");
            }

            // A length above 7 guarantees that indexes 0 to 7 exist before they are read.
            if ((length > 7) &&
                IsNumeric(str[0]) &&
                IsNumeric(str[1]) &&
                (str[2] == ':') &&
                IsNumeric(str[3]) &&
                IsNumeric(str[4]) &&
                (str[5] == ':') &&
                IsNumeric(str[6]) &&
                IsNumeric(str[7]))
            {
                _hour = (byte)(((str[0] - '0') * 10) + (str[1] - '0'));
                _minute = (byte)(((str[3] - '0') * 10) + (str[4] - '0'));
                _second = (byte)(((str[6] - '0') * 10) + (str[7] - '0'));

                // An out-of-range value skips all the branches below and reaches the invalid-time
                // exception rather than Validate.
                if ((_hour < 24) && (_minute < 60) && (_second < 60))
                {
                    int pos = 8;
                    // A length of exactly 8 is a bare time with neither fraction nor zone.
                    if (length > 8)
                    {
                        if (str[pos] == '.')
                        {
                            // [hh:mm:ss.FFFFFFFFF + zone]
                            pos++;
                            // Digit positions 9 to 11 feed milli, 12 to 14 micro and 15 to 17
                            // nano, each group weighted 100, 10 and 1 by m, which resets at the
                            // start of each group. Example: '.123456' gives milli 123 and micro
                            // 456; a tenth fraction digit throws.
                            short m = 100;
                            for (; pos < length; pos++)
                            {
                                // The first non-digit ends the fraction and, through pos, marks
                                // where the zone starts.
                                if (!IsNumeric(str[pos]))
                                {
                                    break;
                                }

                                if ((pos == 12) || (pos == 15))
                                {
                                    m = 100;
                                }

                                if (pos < 12)
                                {
                                    _milli += (short)((str[pos] - '0') * m);
                                }
                                else if (pos < 15)
                                {
                                    _micro += (short)((str[pos] - '0') * m);
                                }
                                else if (pos < 18)
                                {
                                    _nano += (short)((str[pos] - '0') * m);
                                }
                                else
                                {
                                    throw new LtInvalidValueException(string.Format("Invalid XSD Time [{0}] Fraction part too ulong", xsdTime));
                                }
                                m /= 10;
                            }
                            // A '.' followed by no digits is still accepted, with all fractions
                            // zero.
                            validTime = true;
                        }
                    }
                    else
                    {
                        validTime = true;
                    }

                    // Leftover text must be a valid zone or SetZone throws; for example,
                    // '10:20:30Z' reaches this point with pos 8 and no fraction.
                    if (pos < length)
                    {
                        SetZone(xsdTime.Substring(pos));
                        validTime = true;
                    }
                }
            }

            if (!validTime)
            {
                throw new LtInvalidValueException(string.Format("Invalid XSD Time [{0}] expected hh:mm:ss[.ff]", xsdTime));
            }

            this._type = DateType.time;
        }


        /// <summary>
        /// A leading 'Z' records UTC with no offset and returns at once. A sign must be followed by
        /// exactly 'hh:mm'. The sign applies to the hour only, and SetTimeZone range-checks the
        /// result. Example: '-05:30' gives hour −5 and minute 30, while '+7:00' throws.
        /// </summary>
        private void SetZone(string xsdZone)
        {
            int length = xsdZone.Length;
            sbyte tmpHour = (sbyte)0;
            byte tmpMin = (byte)0;
            String str = xsdZone;
            char ch = str[0];

            if (ch == 'Z')
            {
                SetUTC();
                return;
            }

            if (ch == '+' || ch == '-')
            {
                if ((length == 6) &&
                    IsNumeric(str[1]) &&
                    IsNumeric(str[2]) &&
                    (str[3] == ':') &&
                    IsNumeric(str[4]) &&
                    IsNumeric(str[5]))
                {
                    //  [+|-]hh:mm
                    tmpHour = (sbyte)(((str[1] - '0') * 10) + (str[2] - '0'));
                    // An offset hour of 24 is folded to 0 before the sign and the range check, so
                    // '+24:00' becomes +00:00.
                    if (tmpHour == 24)
                    {
                        tmpHour = 0;
                    }

                    if (ch == '-')
                        tmpHour = (sbyte)(-tmpHour);

                    tmpMin = (byte)(((str[4] - '0') * 10) + (str[5] - '0'));

                    SetTimeZone(tmpHour, tmpMin);
                    return;
                }
                throw new LtInvalidValueException(string.Format("Invalid XSD Time Zone [{0}]", xsdZone));
            }
            throw new LtInvalidValueException(string.Format("Invalid XSD Time Zone [{0}]", xsdZone));
        }

        /// <summary>
        /// Enforces the shape of each kind: fields the kind uses must be in range and every other
        /// field must be zero, so a gYear with a nonzero month fails. Months must be 1 to 12, years
        /// nonzero within ±9999, days within the month length, clock fields within a day, and each
        /// fraction at most 999. Zone fields are not checked here, because SetTimeZone checks them.
        /// </summary>
        private void Validate()
        {
            if (_type == DateType.yearZero)
            {
                throw new LtInvalidValueException("Invalid Year Zero");
            }

            if (
                _type == DateType.date ||
                _type == DateType.dateTime ||
                _type == DateType.gMonth ||
                _type == DateType.gMonthDay ||
                _type == DateType.gYearMonth)
            {
                if ((_month < 1) || (_month > 12))
                {
                    throw new LtInvalidValueException(string.Format("Invalid Month [{0}] (1 <= month <= 12)", _month));
                }
            }
            else if (_month != 0)
            {
                throw new LtInvalidValueException(string.Format("Invalid Month [{0}] for type {1}", _month, _type.ToString()));
            }

            if (
                _type == DateType.date ||
                _type == DateType.dateTime ||
                _type == DateType.gYear ||
                _type == DateType.gYearMonth)
            {
                if ((_year == 0) || (_year < MIN_YEAR) || (_year > MAX_YEAR))
                {
                    throw new LtInvalidValueException(string.Format("Invalid Year [{0}] ({1} <= year <= {2} && year != 0)", _year, MIN_YEAR, MAX_YEAR));
                }
            }
            else if (_year != 0)
            {
                throw new LtInvalidValueException(string.Format("Invalid Year [{0}] for type {1}", _year, _type.ToString()));
            }

            if (
                _type == DateType.date ||
                _type == DateType.dateTime)
            {
                // For full dates, February 29 needs a leap year: 2000-02-29 passes and 1900-02-29
                // fails. g_monthMax allows 29, so the leap test is the extra condition.
                if ((_day < 1) || (_day > XmlDateTime.g_monthMax[_month - 1]) ||
                    ((_day == 29) && (_month == 2) && (!IsLeapYear(_year))))
                {
                    throw new LtInvalidValueException(string.Format("Invalid Day [{0}] (1 <= day <= days in month", _day));
                }
            }
            else if (_type == DateType.gMonthDay)
            {
                // gMonthDay has no year, so February 29 is allowed. _month is already known to be
                // 1 to 12 here because the month check above ran first, which keeps the table
                // index in range.
                if ((_day < 1) || (_day > XmlDateTime.g_monthMax[_month - 1]))
                {
                    throw new LtInvalidValueException(string.Format("Invalid Day [{0}] (1 <= day <= days in month)", _day));
                }
            }
            else if (_type == DateType.gDay)
            {
                if ((_day < 1) || (_day > 31))
                {
                    throw new LtInvalidValueException(string.Format("Invalid Day [{0}] (1 <= day <= 31)", _day));
                }
            }
            else if (_day != 0)
            {
                throw new LtInvalidValueException(string.Format("Invalid Day [{0}] for type {1}", _day, _type.ToString()));
            }

            if (_type == DateType.time || _type == DateType.dateTime)
            {
                if (_hour > 23)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Hour [{0}] (0 <= hour <= 23)", _hour));
                }
                if (_minute > 59)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Minute [{0}] (0 <= minute <= 59)", _minute));
                }

                if (_second > 59)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Second [{0}] (0 <= second <= 59)", _second));
                }

                if (_milli > 999)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Milli-Second [{0}] (0 <= milli <= 999)", _milli));
                }

                if (_micro > 999)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Micro-Second [{0}] (0 <= micro <= 999)", _micro));
                }

                if (_nano > 999)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Nano-Second [{0}] (0 <= nano <= 999)", _nano));
                }
            }
            else
            {
                if (_hour != 0)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Hour [{0}] for type {1}", _hour, _type.ToString()));
                }
                if (_minute != 0)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Minute [{0}] for type {1}", _minute, _type.ToString()));
                }
                if (_second != 0)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Second [{0}] for type {1}", _second, _type.ToString()));
                }
                if (_milli != 0)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Milli-Second [{0}] for type {1}", _milli, _type.ToString()));
                }
                if (_micro != 0)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Micro-Second [{0}] for type {1}", _micro, _type.ToString()));
                }
                if (_nano != 0)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Nano-Second [{0}] for type {1}", _nano, _type.ToString()));
                }
            }
        }

        /// <summary>
        /// Shifts the clock and calendar fields by the negated offset so that the value reads in
        /// UTC, then keeps an explicit +00:00 offset. Example: 23:30 on 1999-12-31 at +01:00
        /// becomes 22:30 the same day, and 23:30 at −01:00 becomes 00:30 on 2000-01-01. Values with
        /// only 'Z' or no zone are untouched, and an LtInvalidValueException during the shift is
        /// swallowed.
        /// </summary>
        public void Normalize()
        {
            if (_hasZone)
            {
                try
                {
                    // The span is built from the absolute offset, and the offset's sign decides
                    // whether the span or its AsNegative is applied.
                    XmlDateTimeSpan zoneSpan = new XmlDateTimeSpan((uint)Math.Abs(_zoneHour), _zoneMinute, 0);

                    if (_zoneHour < 0)
                    {
                        AddDateTimeSpan(zoneSpan);
                    }
                    else
                    {
                        AddDateTimeSpan(zoneSpan.AsNegative);
                    }

                    SetTimeZone(0, 0);
                }
                catch (LtInvalidValueException)
                {
                }
            }
        }

        /// <summary>
        /// Left-pads the decimal digits to dp characters and returns longer numbers whole; for
        /// example, (7, 2) gives '07' and (12345, 4) gives '12345'.
        /// </summary>
        internal static String PadZero(ulong l, uint dp)
        {
            String result = l.ToString();
            while ((ulong)result.Length < dp)
                result = "0" + result;
            return result;
        }

        /// <summary>
        /// Writes digits down to the finest nonzero unit, three per unit, and trims trailing zeros
        /// from the last group only. Example: milli 500 gives '.5', and milli 5 with micro 20 gives
        /// '.00502'. When all three are zero the result is an empty string, so no '.' is written.
        /// </summary>
        internal static String ToFracString(short milli, short micro, short nano)
        {
            String str = "";
            if (nano > 0)
            {
                str += ".";
                str += PadZero((ulong)milli, 3);
                str += PadZero((ulong)micro, 3);
                str += PadZero((ulong)nano, 3).TrimEnd(new char[] { '0' });
            }
            else if (micro > 0)
            {
                str += ".";
                str += PadZero((ulong)milli, 3);
                str += PadZero((ulong)micro, 3).TrimEnd(new char[] { '0' });
            }
            else if (milli > 0)
            {
                str += ".";
                str += PadZero((ulong)milli, 3).TrimEnd(new char[] { '0' });
            }
            return str;
        }

        internal static bool IsNumeric(char c)
        {
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// Gregorian rule: 1900 is not a leap year and 2000 is. C#'s remainder keeps the sign of
        /// the year, but a zero remainder tests the same way for negative years.
        /// </summary>
        internal static bool IsLeapYear(int year)
        {
            return (year % 4) == 0 && (year % 100 != 0 || year % 400 == 0);
        }

        /// <summary>
        /// Floor division, so negative values round down: (-1, 12) gives −1, where integer division
        /// would give 0. Together with GetModulo, this keeps remainders in 0 to b−1.
        /// </summary>
        internal static int GetQuotient(long a, int b)
        {
            return (int)Math.Floor(((float)a / b));
        }

        /// <summary>
        /// Example: (-1, 12) gives −1 − (−12) = 11; AddDateTimeSpan uses this to turn month 0 into
        /// 12 with a year borrow.
        /// </summary>
        internal static long GetModulo(long a, int b)
        {
            return (a - GetQuotient(a, b) * b);
        }

        /// <summary>
        /// Reads leading digits as a decimal fraction into the ref fields, adding to whatever they
        /// already hold, and returns how many digits it consumed so the caller can continue after
        /// them. The first three digits go to milli with weights 100, 10 and 1, and the next three
        /// go to micro.
        /// </summary>
        internal int ReadAsFraction(String strNo, ref short nMilli, ref short nMicro, ref short nNano)
        {
            // fraction part
            int pos = 0;
            int m = 100;
            for (; (pos < strNo.Length) && (strNo[pos] >= '0' && strNo[pos] <= '9'); pos++)
            {
                if ((pos == 3 || pos == 6))
                {
                    m = 100;
                }

                if (pos < 3)
                {
                    nMilli += (short)((strNo[pos] - '0') * m);
                }
                else if (pos < 6)
                {
                    nMicro += (short)((strNo[pos] - '0') * m);
                }
                else if (pos < 7)
                {
                    nNano += (short)((strNo[pos] - '0') * m);
                }
                else if (pos > 8)
                {
                    throw new LtInvalidValueException(string.Format("Invalid Fractional value [{0}]", strNo));
                }
                m /= 10;
            }

            // numSeconds = sec + (milli/1000) + (micro/(10^6)) + (nano/(10^9))
            return pos;
        }

        /// <summary>
        /// Makes a full field copy through the copy constructor; CompareTo and the arithmetic
        /// operators rely on it so that their operands are not touched.
        /// </summary>
        public Object Clone()
        {
            return new XmlDateTime(this);
        }

        public override string ToString()
        {
            return ToString("s");
        }

        /// <summary>
        /// 's' produces the XSD lexical form for the kind, with years padded to four digits and a
        /// leading '-' for negative years. 'G' and the empty format give an empty string, and any
        /// other format gives an 'Unknown Format' message. An unset object, or a value of a kind
        /// other than time with every field zero, gives the not-set message first.
        /// </summary>
        public string ToString(string format)
        {
            if ((_type == DateType.yearZero) ||
                ((_type != DateType.time) &&
                (_year == 0) &&
                (_month == 0) &&
                (_day == 0) &&
                (_hour == 0) &&
                (_minute == 0) &&
                (_second == 0) &&
                (_milli == 0) &&
                (_micro == 0) &&
                (_nano == 0)))
            {
                return "Error: Date Not Set";
            }

            String retVal = "";
            if (format == "G" || format == "")
            {
                // the general format yields an empty string
            }
            else if (format == "s") //xsdDateTime format
            {
                switch (_type)
                {
                    case DateType.date:
                        retVal += ((_year < 0) ? "-" : "");
                        retVal += XmlDateTime.PadZero((UInt64)(Math.Abs(_year)), 4);
                        retVal += "-";
                        retVal += XmlDateTime.PadZero((UInt64)_month, 2);
                        retVal += "-";
                        retVal += XmlDateTime.PadZero((UInt64)_day, 2);
                        break;

                    case DateType.dateTime:
                        retVal += ((_year < 0) ? "-" : "");
                        retVal += XmlDateTime.PadZero((UInt64)(Math.Abs(_year)), 4);
                        retVal += "-";
                        retVal += XmlDateTime.PadZero((UInt64)_month, 2);
                        retVal += "-";
                        retVal += XmlDateTime.PadZero((UInt64)_day, 2);
                        retVal += "T";
                        retVal += XmlDateTime.PadZero((UInt64)_hour, 2);
                        retVal += ":";
                        retVal += XmlDateTime.PadZero((UInt64)_minute, 2);
                        retVal += ":";
                        retVal += XmlDateTime.PadZero((UInt64)_second, 2);
                        retVal += ToFracString(_milli, _micro, _nano);
                        break;

                    case DateType.gDay:
                        retVal += "---";
                        retVal += XmlDateTime.PadZero((UInt64)_day, 2);
                        break;

                    case DateType.gMonth:
                        retVal += "--";
                        retVal += XmlDateTime.PadZero((UInt64)_month, 2);
                        break;

                    case DateType.gMonthDay:
                        retVal += "--";
                        retVal += XmlDateTime.PadZero((UInt64)_month, 2);
                        retVal += "-";
                        retVal += XmlDateTime.PadZero((UInt64)_day, 2);
                        break;

                    case DateType.time:
                        retVal += XmlDateTime.PadZero((UInt64)_hour, 2);
                        retVal += ":";
                        retVal += XmlDateTime.PadZero((UInt64)_minute, 2);
                        retVal += ":";
                        retVal += XmlDateTime.PadZero((UInt64)_second, 2);
                        retVal += ToFracString(_milli, _micro, _nano);
                        break;

                    case DateType.gYear:
                        retVal += ((_year < 0) ? "-" : "");
                        retVal += XmlDateTime.PadZero((UInt64)(Math.Abs(_year)), 4);
                        break;

                    case DateType.gYearMonth:
                        retVal += ((_year < 0) ? "-" : "");
                        retVal += XmlDateTime.PadZero((UInt64)(Math.Abs(_year)), 4);
                        retVal += "-";
                        retVal += XmlDateTime.PadZero((UInt64)_month, 2);
                        break;
                }

                // Appends 'Z' for a bare UTC mark, ±hh:mm for an explicit offset, and nothing when
                // no zone was parsed or set; for example, zone hour −5 and minute 30 print
                // '-05:30'.
                if (_isUTC)
                {
                    if (_hasZone)
                    {
                        retVal += ((_zoneHour < 0) ? "-" : "+");
                        retVal += XmlDateTime.PadZero((UInt64)(Math.Abs(_zoneHour)), 2);
                        retVal += ":";
                        retVal += XmlDateTime.PadZero((UInt64)_zoneMinute, 2);
                    }
                    else
                    {
                        retVal += "Z";
                    }
                }
            }
            else
            {
                retVal += "Unknown Format: ";
                retVal += format;
            }

            return retVal;
        }

        /// <summary>
        /// Combines only the calendar fields and the whole-second clock fields, leaving out
        /// fractions, kind and zone.
        /// </summary>
        public override int GetHashCode()
        {
            return _day ^ _hour ^ _minute ^ _month ^ _year ^ _second;
        }

        /// <summary>
        /// Requires the exact runtime type and then defers to ==, so zone normalization and the
        /// indeterminate rule apply.
        /// </summary>
        public override bool Equals(Object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            return (this == (XmlDateTime)o);
        }

        /// <summary>
        /// Applies a span in a fixed order. Months go first, with carry into years. Then the units
        /// from nanoseconds up to hours each pass their floor quotient to the next larger unit.
        /// Days are walked month by month at the end. Each span component is multiplied by a sign
        /// taken from IsNegative, and no Validate runs afterwards.
        /// </summary>
        private void AddDateTimeSpan(XmlDateTimeSpan timespan)
        {
            long I = 0;
            int quotient = 0;
            int sign = timespan.IsNegative ? -1 : 1;

            // Example: month 11 plus 3 months gives I = 14, quotient floor(13/12) = 1 and month
            // (13 mod 12) + 1 = 2, so the year rises by 1. Subtracting 1 month from month 1 gives
            // quotient −1 and month 12. The shift by 1 keeps months in the range 1 to 12.
            I = _month + sign * timespan.Months;
            quotient = XmlDateTime.GetQuotient(I - 1, 12);
            I = XmlDateTime.GetModulo(I - 1, 12) + 1;
            _month = (byte)I;
            I = _year + sign * timespan.Years + quotient;
            _year = (short)I;

            // Clock units carry upward one at a time. For example, 23:50 plus 20 minutes gives
            // minute 70 → 10 with carry 1, then hour 24 → 0 with carry 1, which becomes one extra
            // day below.
            I = _nano + sign * timespan.NanoSeconds;
            quotient = XmlDateTime.GetQuotient(I, 1000);
            I = XmlDateTime.GetModulo(I, 1000);
            _nano = (short)I;

            I = _micro + quotient + sign * timespan.MicroSeconds;
            quotient = XmlDateTime.GetQuotient(I, 1000);
            I = XmlDateTime.GetModulo(I, 1000);
            _micro = (short)I;

            I = _milli + quotient + sign * timespan.MilliSeconds;
            quotient = XmlDateTime.GetQuotient(I, 1000);
            I = XmlDateTime.GetModulo(I, 1000);
            _milli = (short)I;

            I = _second + quotient + sign * (long)timespan.Seconds;
            quotient = XmlDateTime.GetQuotient(I, 60);
            I = XmlDateTime.GetModulo(I, 60);
            _second = (byte)I;

            I = _minute + quotient + sign * (long)timespan.Minutes;
            quotient = XmlDateTime.GetQuotient(I, 60);
            I = XmlDateTime.GetModulo(I, 60);
            _minute = (byte)I;

            I = _hour + quotient + sign * timespan.Hours;
            quotient = XmlDateTime.GetQuotient(I, 24);
            I = XmlDateTime.GetModulo(I, 24);
            _hour = (byte)I;

            // The day total is the span's days plus the carry out of the hours, and it may be
            // negative.
            int day = (int)(sign * (long)timespan.Days) + quotient;

            // monthRef tracks the month during the walk and may briefly leave 1 to 12; after each
            // step it is wrapped back into range with a matching year change.
            int monthRef = _month;
            while (day != 0)
            {
                // Forward step: if the day runs past the month end, jump to day 1 of the next
                // month and subtract the days used. Example: January 30 plus 3 leaves 1 day after
                // moving to February 1, which then gives February 2.
                if (day > 0)
                {
                    byte maxM;
                    // February's length comes from the current _year, which the wrap below
                    // updates, so leap years count correctly across a year boundary.
                    maxM = (byte)(monthRef == 0 ? XmlDateTime.g_monthMax[0] : ((monthRef == 2 && !IsLeapYear(_year)) ? 28 : XmlDateTime.g_monthMax[monthRef - 1]));

                    if ((_day + day) > maxM)
                    {
                        day -= (maxM + 1 - _day);
                        _day = 1;
                        monthRef += 1;
                    }
                    else
                    {
                        _day = (byte)(_day + day);
                        day = 0;
                    }
                }
                else
                {

                    // Backward step: if the day stays at 1 or more, subtract in place; otherwise
                    // move to the last day of the previous month. Example: March 2 minus 3 leaves
                    // −1 after moving to February 28 in a non-leap year, which then gives February
                    // 27.
                    if (_day - 1 >= Math.Abs(day))
                    {
                        _day = (byte)(_day + day);
                        day = 0;
                    }
                    else
                    {
                        day += _day;
                        monthRef--;

                        // Stepping back from January lands on December with 31 days, and the wrap
                        // below then lowers the year.
                        if ((monthRef == -1) || (monthRef == 0))
                        {
                            _day = (byte)XmlDateTime.g_monthMax[11];
                        }
                        else
                        {
                            _day = (byte)((monthRef == 2 && !(IsLeapYear(_year))) ? 28 : XmlDateTime.g_monthMax[monthRef - 1]);
                        }
                    }
                }

                if (monthRef == 0)
                {
                    monthRef = 12;
                    _year--;
                }
                else if (monthRef == 13)
                {
                    monthRef = 1;
                    _year++;
                }
            }

            // The walked month replaces the value that the month step set.
            _month = (byte)monthRef;
        }

        /// <summary>
        /// Returns every field to zero and the kind to unset, dropping any zone. Each constructor
        /// and each parse entry point calls it, so code that adds into fields starts from zero.
        /// </summary>
        private void Clear()
        {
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

        /// <summary>
        /// Days before each month in a non-leap year, indexed by month − 1, with the year total at
        /// the end; DayOfYear adds the leap day itself.
        /// </summary>
        private static int[] g_monthDayInYear = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334, 365 };
        /// <summary>
        /// Longest length of each month, with February as 29; for full dates the callers apply the
        /// leap-year test separately.
        /// </summary>
        private static int[] g_monthMax = { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    };

}
