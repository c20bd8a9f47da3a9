/*
 * Represents an XSD duration as separate, unnormalized counts of years, months, days, hours,
 * minutes, seconds and sub-second parts, plus a sign flag, and converts it to and from the lexical
 * form [-]PnYnMnDTnHnMnS. ParseXSDDuration walks the string with a small state machine that fixes
 * the order of the designators, while ToString writes back only the non-zero parts. Ordering and
 * equality do not compare fields directly: the private CompareTo adds both spans to four fixed UTC
 * reference dates through XmlDateTime and gives a result only when every date agrees. The
 * comparison operators and Equals all rest on it and yield false when that result is
 * indeterminate.
 */
using System;

namespace IxlaVel.Runtime.Standard20
{
    public class XmlDateTimeSpan : ICloneable
    {
        public XmlDateTimeSpan()
        {
            // Starts from an all-zero positive span.
            Clear();
        }

        public XmlDateTimeSpan(XmlDateTimeSpan src)
        {
            Clear();
            // Copies every field of src, the sign included, so src must not be null.
            SetDateTimeSpan(src);
        }

        public XmlDateTimeSpan(uint hours, ulong mins, ulong secs)
        {
            // No Clear call is needed here because the nine-argument SetDateTimeSpan clears first,
            // leaving the date and fraction parts at zero and the sign positive.
            SetDateTimeSpan(hours, mins, secs);
        }

        public XmlDateTimeSpan(ushort years, uint months, uint days, uint hours, ulong mins,
                                ulong secs)
        {
            SetDateTimeSpan(years, months, days, hours, mins, secs);
        }

        public XmlDateTimeSpan(ushort years, uint months, uint days, uint hours, ulong mins,
                                ulong secs, ushort millis, ushort micros, ushort nanos)
        {
            SetDateTimeSpan(years, months, days, hours, mins, secs, millis, micros, nanos);
        }

        // Accessor Methods
        public uint Days
        {
            get { return _days; }
            set { _days = value; }
        }

        public uint Hours
        {
            get { return _hours; }
            set { _hours = value; }
        }

        public ushort MicroSeconds
        {
            set { _micros = value; }
            get { return _micros; }
        }

        public ushort MilliSeconds
        {
            set { _millis = value; }
            get { return _millis; }
        }

        public ulong Minutes
        {
            set { _minutes = value; }
            get { return _minutes; }
        }

        public uint Months
        {
            get { return _months; }
            set { _months = value; }
        }

        public ushort NanoSeconds
        {
            set { _nanos = value; }
            get { return _nanos; }
        }

        public ulong Seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }

        public ushort Years
        {
            get { return _years; }
            set { _years = value; }
        }

        /// <summary>
        /// Read-only; the sign changes only through Negate, AsNegative, parsing or copying, and
        /// every value-setting SetDateTimeSpan overload resets it to positive.
        /// </summary>
        public bool IsNegative
        {
            get { return _isNegative; }
        }

        public XmlDateTimeSpan AsNegative
        {
            get
            {
                // Works on a clone, so this span is left as it is; the copy is forced negative
                // rather than flipped, so a span that is already negative stays negative.
                XmlDateTimeSpan tmp = (XmlDateTimeSpan)Clone();
                tmp._isNegative = true;
                return tmp;
            }
        }

        // Utility Functions
        public void Negate()
        {
            // Flip the isNegative flag
            _isNegative = !_isNegative;
        }

        // Operator Functions
        public static bool operator ==(XmlDateTimeSpan x, XmlDateTimeSpan y)
        {
            // The reference check comes first: two nulls, or the same instance, count as equal
            // without calling CompareTo.
            if ((object)x == (object)y)
            {
                return true;
            }
            else if ((object)x == null || (object)y == null)
            {
                return false;
            }

            // An indeterminate result makes this false, and so makes != true, even for spans that
            // are not clearly different.
            return x.CompareTo(y) == XmlDateTime.CompareResult.equal;
        }

        public static bool operator !=(XmlDateTimeSpan x, XmlDateTimeSpan y)
        {
            return !(x == y);
        }

        public static bool operator <(XmlDateTimeSpan x, XmlDateTimeSpan y)
        {
            // A null on either side makes every ordering operator return false, unlike ==, where
            // two nulls are equal.
            if ((object)x == null || (object)y == null)
            {
                return false;
            }

            return x.CompareTo(y) == XmlDateTime.CompareResult.lessThan;
        }

        public static bool operator <=(XmlDateTimeSpan x, XmlDateTimeSpan y)
        {
            if ((object)x == null || (object)y == null)
            {
                return false;
            }

            XmlDateTime.CompareResult res = x.CompareTo(y);

            // An indeterminate result matches neither case, so a pair that cannot be ordered gives
            // false for <, <=, > and >= alike.
            return (res == XmlDateTime.CompareResult.lessThan ||
                     res == XmlDateTime.CompareResult.equal);
        }

        public static bool operator >(XmlDateTimeSpan x, XmlDateTimeSpan y)
        {
            if ((object)x == null || (object)y == null)
            {
                return false;
            }

            return x.CompareTo(y) == XmlDateTime.CompareResult.greaterThan;
        }

        public static bool operator >=(XmlDateTimeSpan x, XmlDateTimeSpan y)
        {
            if ((object)x == null || (object)y == null)
            {
                return false;
            }

            XmlDateTime.CompareResult res = x.CompareTo(y);

            return (res == XmlDateTime.CompareResult.greaterThan ||
                     res == XmlDateTime.CompareResult.equal);
        }


        // Setter Functions
        public void SetDateTimeSpan(XmlDateTimeSpan src)
        {
            // A plain field-by-field copy without Clear, since every field, the sign included, is
            // overwritten.
            _years = src._years;
            _months = src._months;
            _days = src._days;
            _hours = src._hours;
            _minutes = src._minutes;
            _seconds = src._seconds;
            _millis = src._millis;
            _micros = src._micros;
            _nanos = src._nanos;

            _isNegative = src._isNegative;
        }

        public void SetDateTimeSpan(uint hours, ulong minutes, ulong seconds)
        {
            // Delegates to the full overload, which clears first, so the sign becomes positive and
            // years, months, days and fractions become zero.
            this.SetDateTimeSpan((ushort)0, 0, 0, hours, (ulong)minutes, (ulong)seconds,
                                 (ushort)0, (ushort)0, (ushort)0);
        }

        public void SetDateTimeSpan(ushort years, uint months, uint days, uint hours,
                                     ulong minutes, ulong seconds)
        {
            this.SetDateTimeSpan(years, months, days, hours, (ulong)minutes, (ulong)seconds,
                                 (ushort)0, (ushort)0, (ushort)0);
        }

        public void SetDateTimeSpan(ushort years, uint months, uint days, uint hours,
                                     ulong minutes, ulong seconds, ushort millis,
                                     ushort micros, ushort nanos)
        {
            // Clear resets the sign to positive; the magnitudes are stored exactly as given, with
            // no carrying of 60 seconds into a minute or any similar normalization.
            Clear();
            _years = years;
            _months = months;
            _days = days;
            _hours = hours;
            _minutes = minutes;
            _seconds = seconds;
            _millis = millis;
            _micros = micros;
            _nanos = nanos;
        }

        public void ParseXSDDuration(string xsdDuration)
        {
            // Clearing happens before parsing, so on a failed parse the span keeps whichever
            // fields were read before the error.
            Clear();

            int length = xsdDuration.Length;

            // An empty string is rejected here because the code below reads the first character
            // without checking the length.
            if (length == 0)
            {
                throw new LtInvalidValueException("Invalid XSD Duration (Empty String)");
            }

            string _xsdDuration = xsdDuration;
            bool valid = false;
            int p = 0;

            if (_xsdDuration[p] == '-')
            {
                _isNegative = true;
                p++;
            }

            // Anything other than 'P' at this point leaves valid false and falls through to the
            // exception at the end.
            if (_xsdDuration[p] == 'P')
            {
                p++;
                valid = true;
                ulong itmp;
                // state records the last designator accepted: 1 Y, 2 months M, 3 D, 4 T, 5 H, 6
                // minutes M, 7 S or the decimal point, 8 after a fraction; the cases check it to
                // enforce the designator order.
                byte state = 0;

                while (valid && p < length)
                {
                    itmp = 0;

                    // Accumulates the decimal digits before a designator; with no digits itmp
                    // stays 0, so PY is read as zero years.
                    while (p < length && XmlDateTime.IsNumeric(_xsdDuration[p]))
                    {
                        itmp *= 10;
                        itmp += (ulong) _xsdDuration[p] - '0';
                        p++;
                    }

                    // When the digits run to the end of the string, the designator is taken as
                    // '\0', which reaches default and marks the input invalid, so P12 is rejected.
                    switch (p < length ? _xsdDuration[p++] : '\0')
                    {
                        case 'Y':
                            _years = (ushort)itmp;
                            state = 1;
                            break;
                        case 'M':
                            // 'M' means months until T has been seen; after T (state 4) or H
                            // (state 5) it means minutes, and in states 2, 3, 6, 7 or 8 it is out
                            // of order.
                            if (state > 1)
                            {
                                if (state < 4 || state > 5)
                                {
                                    valid = false;
                                }
                                else
                                {
                                    _minutes = (uint)itmp;
                                    state = 6;
                                }
                            }
                            else
                            {
                                _months = (uint)itmp;
                                state = 2;
                            }

                            break;
                        case 'D':
                            // Days may follow only nothing, years or months.
                            if (state > 2)
                            {
                                valid = false;
                            }
                            else
                            {
                                _days = (uint)itmp;
                                state = 3;
                            }

                            break;
                        case 'T':
                            // T must precede every time designator, and a second T is rejected
                            // because state is already 4.
                            if (state > 3)
                            {
                                valid = false;
                            }
                            else
                            {
                                state = 4;
                            }

                            break;
                        case 'H':
                            if (state != 4)
                            {
                                valid = false;
                            }
                            else
                            {
                                _hours = (uint)itmp;
                                state = 5;
                            }

                            break;
                        case '.':
                        case 'S':
                            // Seconds are allowed after T, H or minutes; a '.' takes the same
                            // path, so the whole seconds before it are stored first.
                            if (state < 4 || state > 6)
                            {
                                valid = false;
                            }
                            else
                            {
                                // exponent is the place value of the next fraction digit within
                                // its three-digit group: 100, then 10, then 1, reset to 100 at the
                                // 4th and 7th digits.
                                ulong exponent = 100;
                                uint fracDigits = 0;

                                _seconds = (uint)itmp;
                                state = 7;

                                // For 'S' the character just consumed is 'S' itself, so there is
                                // no fraction to read and the outer loop moves to the next
                                // designator.
                                if (p >= length || _xsdDuration[p - 1] != '.')
                                {
                                    break;
                                }

                                // Digits are spread three per field: for PT1.2505S, 2*100 + 5*10 +
                                // 0*1 gives 250 millis, then 5*100 gives 500 micros and nanos stay
                                // 0; a tenth digit throws.
                                while (p < length && XmlDateTime.IsNumeric(_xsdDuration[p]))
                                {
                                    if (fracDigits == 3 || fracDigits == 6)
                                    {
                                        exponent = 100;
                                    }

                                    if (fracDigits < 3)
                                    {
                                        _millis += (ushort)((long)(_xsdDuration[p] - '0') *
                                                            (long)exponent);
                                    }
                                    else if (fracDigits < 6)
                                    {
                                        _micros += (ushort)((long)(_xsdDuration[p] - '0') *
                                                            (long)exponent);
                                    }
                                    else if (fracDigits < 9)
                                    {
                                        _nanos += (ushort)((long)(_xsdDuration[p] - '0') *
                                                            (long)exponent);
                                    }
                                    else
                                    {
                                        throw new LtInvalidValueException(
                                                string.Format("Invalid XSD Duration [{0}] Fraction part too ulong", xsdDuration));
                                    }

                                    exponent /= 10;
                                    p++;
                                    fracDigits++;
                                }

                                // state 8 is above every state that M, D, T, H or S accept, so
                                // none of those can follow the fraction.
                                state = 8;

                                // Sould be 'S' here as XSD doesn't expect letters after the
                                // fractional part of a duration.
                                if (p >= length || _xsdDuration[p++] != 'S')
                                {
                                    valid = false;
                                }
                            }

                            break;
                        default:
                            valid = false;
                            break;
                    }
                }

                // ensure something was parsed and the duration doesn't end at 'T'.
                valid = valid && (state >= 1) && state != 4;
            }

            // Reached both for a bad designator order and for input that does not start with [-]P;
            // the message repeats the whole input.
            if (!valid)
            {
                throw new LtInvalidValueException(
                        string.Format("Invalid XSD Duration [{0}] expected [-]P[nY][nM][nD][T[nH][nM][nS.ff]]", xsdDuration));
            }
        }

        // Compares by adding both spans to several reference dates; the result is only
        // determinate when all of them agree
        XmlDateTime.CompareResult CompareTo(XmlDateTimeSpan dateTimeSpan)
        {
            try
            {
                // Each later reference date is tried only while its result still matches c1, so
                // the first disagreement ends the checks.
                XmlDateTime.CompareResult c1 = XmlDateTime.CompareResult.indeterminate;
                XmlDateTime.CompareResult c2 = XmlDateTime.CompareResult.indeterminate;
                // The four reference dates, all in UTC, start in months of 30, 28 and 31 days in
                // different years, so spans that mix months or years with days can end on
                // different relative days depending on the start.
                XmlDateTime ldt = new XmlDateTime(1696, 9, 1);
                ldt.SetUTC();

                // With calendar addition, P1M and P30D both reach the same day from this first
                // date but not from the February date, so that pair ends as indeterminate.
                c1 = (ldt + this).CompareTo(ldt + dateTimeSpan);

                if (c1 != XmlDateTime.CompareResult.indeterminate)
                {
                    ldt.SetDate(1697, 2, 1);
                    ldt.SetUTC();
                    c2 = (ldt + this).CompareTo(ldt + dateTimeSpan);

                    if (c2 != XmlDateTime.CompareResult.indeterminate && c2 == c1)
                    {
                        ldt.SetDate(1903, 3, 1);
                        ldt.SetUTC();
                        c2 = (ldt + this).CompareTo(ldt + dateTimeSpan);

                        if (c2 != XmlDateTime.CompareResult.indeterminate && c2 == c1)
                        {
                            ldt.SetDate(1903, 7, 1);
                            ldt.SetUTC();
                            c2 = (ldt + this).CompareTo(ldt + dateTimeSpan);

                            if (c2 != XmlDateTime.CompareResult.indeterminate && c2 == c1)
                            {
                                return c1;
                            }
                        }
                    }
                }
            }
            catch (LtInvalidValueException)
            {
                // This is just in case the Duaration busts any of the dates.... unlikely, but anyhow
            }

            // Reached on any disagreement, any indeterminate step, or an LtInvalidValueException
            // from the date arithmetic; callers treat it as neither equal nor ordered.
            return XmlDateTime.CompareResult.indeterminate;
        }

        // Private Functions
        void Clear()
        {
            _years = 0;
            _months = 0;
            _days = 0;
            _hours = 0;
            _minutes = 0;
            _seconds = 0;
            _millis = 0;
            _micros = 0;
            _nanos = 0;

            _isNegative = false;
        }

        public object Clone()
        {
            // Goes through the copy constructor, so the clone carries the sign and all fields;
            // callers cast the object result, as AsNegative does.
            return new XmlDateTimeSpan(this);
        }

        public override string ToString()
        {
            string tmp = "";

            // The sign is written even when every field is zero, giving -P for a negative zero
            // span and P for a positive one.
            tmp += _isNegative ? "-P" : "P";

            if (_years > 0)
            {
                tmp += Conversions.ui2ToString(_years);
                tmp += "Y";
            }

            if (_months > 0)
            {
                tmp += Conversions.ui4ToString(_months);
                tmp += "M";
            }

            if (_days > 0)
            {
                tmp += Conversions.ui4ToString(_days);
                tmp += "D";
            }

            // T is written only when some time field is non-zero, so a date-only span such as
            // P1Y2M prints no T.
            if ((_hours > 0) || (_minutes > 0) || (_seconds > 0) || (_millis > 0) || (_micros > 0) ||
                 (_nanos > 0))
            {
                tmp += "T";

                if (_hours > 0)
                {
                    tmp += Conversions.ui4ToString(_hours);
                    tmp += "H";
                }

                if (_minutes > 0)
                {
                    tmp += Conversions.ui8ToString(_minutes);
                    tmp += "M";
                }

                // The seconds count is printed, even when it is 0, whenever any sub-second part is
                // set, so the fraction always has a whole-seconds number before it.
                if ((_seconds > 0) || (_millis > 0) || (_micros > 0) || (_nanos > 0))
                {
                    tmp += Conversions.ui8ToString(_seconds);
                    tmp += XmlDateTime.ToFracString((short)_millis, (short)_micros, (short)_nanos);
                    tmp += "S";
                }
            }

            return tmp;
        }

        public override int GetHashCode()
        {
            // Equals works through calendar arithmetic, so spans with different field values (P1D
            // and PT24H, or P2Y and P1Y365D) can be equal; every span therefore shares one hash code.
            return 0;
        }

        public override bool Equals(object o)
        {
            // ensure both instances are not null and are of the same type (can't compare apples to
            // oranges...)
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            // Cast o into this class and compare.
            return (this == (XmlDateTimeSpan)o);
        }

        // Fields
        ushort _years;
        /// <summary>
        /// Each unit is stored unsigned and unnormalized; the sign lives only in _isNegative.
        /// </summary>
        uint _months;
        uint _days;
        uint _hours;
        ulong _minutes;
        ulong _seconds;
        ushort _millis;
        ushort _micros;
        ushort _nanos;
        bool _isNegative;
    }
}
