/*
 * Represents a signed XML Schema duration (xs:duration and its year-month and day-time subtypes)
 * as separate non-negative component counts plus a sign, and converts it to and from TimeSpan and
 * the ISO 8601 "PnYnMnDTnHnMnS" text form. Parsing runs TryParse, which trims the input, walks it
 * once in ParseParts to fill the fields and a Parts bitmask, then checks that mask against the
 * requested DurationType. The Try methods return an Exception instead of throwing, and the public
 * constructor and ToTimeSpan throw whatever they get back. TimeSpan conversion counts every year
 * as 365 days and every month as 30 days, in both directions.
 */
using System;
using System.Text;

namespace IronPdf.Extensions {
    /// <summary>
    /// A value type with no normalization: components are stored as given, so 14 months stays 14
    /// months and is only folded into years when converted to a TimeSpan.
    /// </summary>
    internal struct XsdDuration
    {
        /// <summary>
        /// Each component is a non-negative count; the sign of the whole duration lives only in the
        /// top bit of nanoseconds.
        /// </summary>
        private int years;
        private int months;
        private int days;
        private int hours;
        private int minutes;
        private int seconds;
        /// <summary>
        /// Low bits hold the fraction of a second, 0 to 999,999,999, which fits in 30 bits, so the
        /// high bit is free to carry the negative flag.
        /// </summary>
        private uint nanoseconds;
        /// <summary>
        /// The top bit of a 32-bit value; IsNegative tests it and Nanoseconds masks it away.
        /// </summary>
        private const uint NegativeBit = 2147483648u;

        /// <summary>
        /// Each component must be zero or more; a negative duration is requested through
        /// isNegative, not through negative counts.
        /// </summary>
        public XsdDuration(bool isNegative, int years, int months, int days, int hours, int minutes, int seconds, int nanoseconds)
        {
            if (years < 0)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736720));
            }
            if (months < 0)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736730));
            }
            if (days < 0)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736675));
            }
            if (hours < 0)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736678));
            }

            if (minutes < 0)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736680));
            }

            if (seconds < 0)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736688));
            }

            // The upper bound keeps the fraction below one second and clear of NegativeBit.
            if (nanoseconds < 0 || nanoseconds > 999999999)
            {
                throw new ArgumentOutOfRangeException(fvedlo.igfdbp(736696));
            }

            this.years = years;
            this.months = months;
            this.days = days;
            this.hours = hours;
            this.minutes = minutes;
            this.seconds = seconds;
            this.nanoseconds = (uint)nanoseconds;
            // The flag is OR-ed in after the fraction is stored, so it never alters the visible
            // Nanoseconds value.
            if (isNegative)
            {
                this.nanoseconds |= NegativeBit;
            }
        }

        public XsdDuration(TimeSpan value) : this(value, DurationType.Duration)
        {
        }

        /// <summary>
        /// Splits the absolute tick count into components; a YearMonthDuration keeps only whole
        /// years and months and drops the rest.
        /// </summary>
        public XsdDuration(TimeSpan value, DurationType kind)
        {
            long ticks = value.Ticks;
            ulong ticksAbs;
            bool isNegative;
            if (ticks >= 0L)
            {
                isNegative = false;
                ticksAbs = (ulong)ticks;
            }
            else
            {
                // For TimeSpan.MinValue the negation wraps back to long.MinValue, and the ulong
                // cast then yields 2^63, the correct magnitude.
                ticksAbs = (ulong)(-ticks);
                isNegative = true;
            }
            if (kind == DurationType.YearMonthDuration)
            {
                // Years are whole 365-day blocks; the remainder is divided into 30-day months, so
                // 400 days gives 1 year and 35 / 30 = 1 month.
                int yearCount = (int)(ticksAbs / (ulong)(TimeSpan.TicksPerDay * 365));
                int monthCount = (int)(ticksAbs % (ulong)(TimeSpan.TicksPerDay * 365) / (ulong)(TimeSpan.TicksPerDay * 30));
                // A remainder of 360 to 364 days yields 12 months, for example 364 days gives 0
                // years 12 months, which is rolled over into 1 year 0 months.
                if (monthCount == 12)
                {
                    yearCount++;
                    monthCount = 0;
                }
                // Going through the validating constructor also sets the sign bit.
                this = new XsdDuration(isNegative, yearCount, monthCount, 0, 0, 0, 0, 0);
                return;
            }
            // A tick is 100 ns, so ticks within the current second times 100 give nanoseconds; 4.5
            // s leaves 5,000,000 ticks, which gives 500,000,000.
            this.nanoseconds = (uint)(ticksAbs % 10000000UL) * 100;
            if (isNegative)
            {
                this.nanoseconds |= NegativeBit;
            }
            this.years = 0;
            this.months = 0;
            // Days are not capped, while the other components are reduced modulo their unit;
            // 937,845,000,000 ticks gives 1 day, 26 % 24 = 2 h, 1563 % 60 = 3 min, 93784 % 60 = 4
            // s.
            this.days = (int)(ticksAbs / (ulong)TimeSpan.TicksPerDay);
            this.hours = (int)(ticksAbs / (ulong)TimeSpan.TicksPerHour % 24);
            this.minutes = (int)(ticksAbs / (ulong)TimeSpan.TicksPerMinute % 60);
            this.seconds = (int)(ticksAbs / (ulong)TimeSpan.TicksPerSecond % 60);
        }

        public XsdDuration(string value) : this(value, DurationType.Duration)
        {
        }

        /// <summary>
        /// Copies from the parsed value through its properties, so the sign has to be put back into
        /// nanoseconds separately.
        /// </summary>
        public XsdDuration(string value, DurationType kind)
        {
            XsdDuration parsed;
            Exception ex = TryParse(value, kind, out parsed);
            if (ex != null)
            {
                throw ex;
            }
            this.years = parsed.Years;
            this.months = parsed.Months;
            this.days = parsed.Days;
            this.hours = parsed.Hours;
            this.minutes = parsed.Minutes;
            this.seconds = parsed.Seconds;
            this.nanoseconds = (uint)parsed.Nanoseconds;
            if (parsed.IsNegative)
            {
                this.nanoseconds |= NegativeBit;
            }
        }

        /// <summary>
        /// True when the sign bit is set in the packed nanoseconds field.
        /// </summary>
        public bool IsNegative => (this.nanoseconds & NegativeBit) != 0;

        public int Years => this.years;

        public int Months => this.months;

        public int Days => this.days;

        public int Hours => this.hours;

        public int Minutes => this.minutes;

        public int Seconds => this.seconds;

        /// <summary>
        /// Masks off the sign bit so callers see only the fractional second.
        /// </summary>
        public int Nanoseconds => (int)(this.nanoseconds & ~NegativeBit);

        public TimeSpan ToTimeSpan() => ToTimeSpan(DurationType.Duration);

        public TimeSpan ToTimeSpan(DurationType kind)
        {
            Exception ex = TryToTimeSpan(kind, out TimeSpan result);
            if (ex != null)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Builds the magnitude in an unsigned checked accumulator that starts as days, then is
        /// widened step by step to seconds and then ticks; any overflow is caught and returned as
        /// an exception, and result is then TimeSpan.MinValue.
        /// </summary>
        internal Exception TryToTimeSpan(DurationType kind, out TimeSpan result)
        {
            ulong ticks = 0uL;
            try
            {
                checked
                {
                    // Years and months are skipped for DayTimeDuration, and days and time are
                    // skipped for YearMonthDuration.
                    if (kind != DurationType.DayTimeDuration)
                    {
                        // Months beyond 12 are folded into years first; years 1 and months 14 give
                        // (1 + 1) * 365 + 2 * 30 = 790 days.
                        ticks += ((ulong)this.years + (ulong)this.months / 12) * 365;
                        ticks += (ulong)this.months % 12 * 30;
                    }
                    // Horner-style accumulation: days * 24 + hours, then * 60 + minutes, then * 60
                    // + seconds, then * ticks per second, then the fraction in whole ticks, with
                    // sub-100 ns digits dropped.
                    if (kind != DurationType.YearMonthDuration)
                    {
                        ticks += (ulong)this.days;
                        ticks *= 24;
                        ticks += (ulong)this.hours;
                        ticks *= 60;
                        ticks += (ulong)this.minutes;
                        ticks *= 60;
                        ticks += (ulong)this.seconds;
                        ticks *= (ulong)TimeSpan.TicksPerSecond;
                        ticks += (ulong)Nanoseconds / 100;
                    }
                    else
                    {
                        // For the year-month kind the accumulator still holds days, so it is
                        // scaled straight to ticks.
                        ticks *= (ulong)TimeSpan.TicksPerDay;
                    }
                    if (IsNegative)
                    {
                        // A magnitude of exactly 2^63 fits only as long.MinValue; casting it to
                        // long before negating would overflow in the checked block.
                        if (ticks == (ulong)long.MaxValue + 1)
                        {
                            result = new TimeSpan(long.MinValue);
                        }
                        else
                        {
                            result = new TimeSpan(-(long)ticks);
                        }
                    }
                    else
                    {
                        result = new TimeSpan((long)ticks);
                    }
                }
                return null;
            }
            catch (OverflowException)
            {
                // The returned exception's message is built from the kind and a lookup string
                // rather than from the text.
                result = TimeSpan.MinValue;
                return new OverflowException(fvedax.xgnexy(fvedax.tqurdk, (object)kind, fvedlo.igfdbp(736644)));
            }
        }

        public override string ToString()
        {
            return ToString(DurationType.Duration);
        }

        /// <summary>
        /// Writes an optional '-', then 'P', then only the nonzero components with their
        /// designators; 'T' is written only when some time component is nonzero.
        /// </summary>
        internal string ToString(DurationType kind)
        {
            StringBuilder stringBuilder = new StringBuilder(20);
            if (IsNegative)
            {
                stringBuilder.Append('-');
            }
            stringBuilder.Append('P');
            // Year and month designators are left out entirely for DayTimeDuration.
            if (kind != DurationType.DayTimeDuration)
            {
                if (this.years != 0)
                {
                    stringBuilder.Append(fvedbr.opiotz(this.years));
                    stringBuilder.Append('Y');
                }
                if (this.months != 0)
                {
                    stringBuilder.Append(fvedbr.opiotz(this.months));
                    stringBuilder.Append('M');
                }
            }

            if (kind == DurationType.YearMonthDuration)
            {
                // Nothing was appended after 'P', so a fixed zero-value suffix is added; a bare
                // "P" would not parse back.
                if (stringBuilder[stringBuilder.Length - 1] == 'P')
                {
                    stringBuilder.Append(fvedlo.igfdbp(736663));
                }
                return stringBuilder.ToString();
            }

            if (this.days != 0)
            {
                stringBuilder.Append(fvedbr.opiotz(this.days));
                stringBuilder.Append('D');
            }
            // Days precede 'T'; the same letter 'M' means minutes after 'T' and months before it.
            if (this.hours != 0 || this.minutes != 0 || this.seconds != 0 || Nanoseconds != 0)
            {
                stringBuilder.Append('T');
                if (this.hours != 0)
                {
                    stringBuilder.Append(fvedbr.opiotz(this.hours));
                    stringBuilder.Append('H');
                }
                if (this.minutes != 0)
                {
                    stringBuilder.Append(fvedbr.opiotz(this.minutes));
                    stringBuilder.Append('M');
                }
                int nanos = Nanoseconds;
                // Seconds are written whenever there is a fraction, so half a second alone becomes
                // "0.5S".
                if (this.seconds != 0 || nanos != 0)
                {
                    stringBuilder.Append(fvedbr.opiotz(this.seconds));
                    if (nanos != 0)
                    {
                        stringBuilder.Append('.');
                        // Reserves exactly nine places and fills them right to left with the
                        // fraction's digits, leading zeros included.
                        int start = stringBuilder.Length;
                        stringBuilder.Length += 9;
                        int lastDigit = stringBuilder.Length - 1;
                        for (int index = lastDigit; index >= start; nanos /= 10, index--)
                        {
                            int digit = nanos % 10;
                            stringBuilder[index] = (char)(digit + '0');
                            // lastDigit moves left only while every digit written so far is zero,
                            // so it ends at the last nonzero digit; 500,000,000 becomes "5" and
                            // 10,000 becomes "00001".
                            if (lastDigit == index && digit == 0)
                            {
                                lastDigit--;
                            }
                        }
                        // Truncates the trailing zeros; the fraction is nonzero here, so at least
                        // one digit remains.
                        stringBuilder.Length = lastDigit + 1;
                    }
                    stringBuilder.Append('S');
                }
            }
            // Same guard as the year-month branch, used when every component is zero.
            if (stringBuilder[stringBuilder.Length - 1] == 'P')
            {
                stringBuilder.Append(fvedlo.igfdbp(736659));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns null on success and the error otherwise, leaving the choice to throw to the
        /// caller; surrounding whitespace is ignored.
        /// </summary>
        internal static Exception TryParse(string value, DurationType kind, out XsdDuration result)
        {
            Parts parts = Parts.None;
            result = default(XsdDuration);
            value = value.Trim();
            Exception exception = ParseParts(value, kind, ref result, ref parts);
            if (exception != null)
            {
                return exception;
            }
            // Rejects a result that set no component.
            if (parts == Parts.None)
            {
                return FormatError(value, kind);
            }
            // The kind is enforced after parsing: a day-time value may not carry Y or M-before-T,
            // and a year-month value may carry nothing else.
            if (kind == DurationType.DayTimeDuration)
            {
                if ((parts & (Parts.HasYears | Parts.HasMonths)) != 0)
                {
                    return FormatError(value, kind);
                }
            }
            else if (kind == DurationType.YearMonthDuration)
            {
                if ((parts & ~(Parts.HasYears | Parts.HasMonths)) != 0)
                {
                    return FormatError(value, kind);
                }
            }
            return null;
        }

        /// <summary>
        /// A single left-to-right scan in the fixed order Y, M, D, then T with H, M, S; each block
        /// reads a digit run and then checks which designator follows it. Any section may be
        /// absent, but they cannot appear out of order, and a digit run longer than int allows
        /// yields an OverflowError.
        /// </summary>
        private static Exception ParseParts(string value, DurationType kind, ref XsdDuration result, ref Parts parts)
        {
            int length = value.Length;
            int pos = 0;
            int number;
            int numDigits = 0;
            string error;

            if (pos >= length)
            {
                return FormatError(value, kind);
            }
            // The sign is written straight into nanoseconds, so the fraction parsed later has to
            // be OR-ed in rather than assigned.
            if (value[pos] == '-')
            {
                pos++;
                result.nanoseconds = NegativeBit;
            }
            else
            {
                result.nanoseconds = 0u;
            }
            if (pos >= length)
            {
                return FormatError(value, kind);
            }
            if (value[pos++] != 'P')
            {
                return FormatError(value, kind);
            }
            // Every digit run is read before its designator is known; numDigits == 0 means the
            // designator had no number, which is a format error.
            error = TryParseDigits(value, ref pos, false, out number, out numDigits);
            if (error != null)
            {
                return OverflowError(value, kind);
            }
            if (pos >= length)
            {
                return FormatError(value, kind);
            }

            // After consuming a designator, the text may end right there (success) or must
            // continue with the next digit run.
            if (value[pos] == 'Y')
            {
                if (numDigits == 0)
                {
                    return FormatError(value, kind);
                }
                parts |= Parts.HasYears;
                result.years = number;
                if (++pos == length)
                {
                    return null;
                }
                error = TryParseDigits(value, ref pos, false, out number, out numDigits);
                if (error != null)
                {
                    return OverflowError(value, kind);
                }
                if (pos >= length)
                {
                    return FormatError(value, kind);
                }
            }

            // Before 'T', 'M' is taken as months; the minute case is handled separately inside the
            // 'T' block.
            if (value[pos] == 'M')
            {
                if (numDigits == 0)
                {
                    return FormatError(value, kind);
                }
                parts |= Parts.HasMonths;
                result.months = number;
                if (++pos == length)
                {
                    return null;
                }
                error = TryParseDigits(value, ref pos, false, out number, out numDigits);
                if (error != null)
                {
                    return OverflowError(value, kind);
                }
                if (pos >= length)
                {
                    return FormatError(value, kind);
                }
            }

            if (value[pos] == 'D')
            {
                if (numDigits == 0)
                {
                    return FormatError(value, kind);
                }
                parts |= Parts.HasDays;
                result.days = number;
                if (++pos == length)
                {
                    return null;
                }
                error = TryParseDigits(value, ref pos, false, out number, out numDigits);
                if (error != null)
                {
                    return OverflowError(value, kind);
                }
                if (pos >= length)
                {
                    return FormatError(value, kind);
                }
            }

            if (value[pos] == 'T')
            {
                // Digits directly before 'T' have no designator of their own, as in "P5T1H", so
                // they are rejected.
                if (numDigits != 0)
                {
                    return FormatError(value, kind);
                }
                pos++;
                error = TryParseDigits(value, ref pos, false, out number, out numDigits);
                if (error != null)
                {
                    return OverflowError(value, kind);
                }
                if (pos >= length)
                {
                    return FormatError(value, kind);
                }

                if (value[pos] == 'H')
                {
                    if (numDigits == 0)
                    {
                        return FormatError(value, kind);
                    }
                    parts |= Parts.HasHours;
                    result.hours = number;
                    if (++pos == length)
                    {
                        return null;
                    }
                    error = TryParseDigits(value, ref pos, false, out number, out numDigits);
                    if (error != null)
                    {
                        return OverflowError(value, kind);
                    }
                    if (pos >= length)
                    {
                        return FormatError(value, kind);
                    }
                }

                if (value[pos] == 'M')
                {
                    if (numDigits == 0)
                    {
                        return FormatError(value, kind);
                    }
                    parts |= Parts.HasMinutes;
                    result.minutes = number;
                    if (++pos == length)
                    {
                        return null;
                    }
                    error = TryParseDigits(value, ref pos, false, out number, out numDigits);
                    if (error != null)
                    {
                        return OverflowError(value, kind);
                    }
                    if (pos >= length)
                    {
                        return FormatError(value, kind);
                    }
                }

                // A '.' closes the whole-seconds digits; the fraction is read with excess digits
                // skipped so that long fractions do not overflow.
                if (value[pos] == '.')
                {
                    pos++;
                    parts |= Parts.HasSeconds;
                    result.seconds = number;
                    error = TryParseDigits(value, ref pos, true, out number, out numDigits);
                    if (error != null)
                    {
                        return OverflowError(value, kind);
                    }
                    if (numDigits == 0)
                    {
                        number = 0;
                    }
                    // Scales the fraction to exactly nine digits: ".5" (5, 1 digit) becomes
                    // 500,000,000, and a 10-digit run loses its last digit.
                    for (; numDigits > 9; numDigits--)
                    {
                        number /= 10;
                    }
                    for (; numDigits < 9; numDigits++)
                    {
                        number *= 10;
                    }
                    // OR-ed in so that a sign bit set earlier is kept.
                    result.nanoseconds |= (uint)number;
                    // The fraction must be followed by 'S'.
                    if (pos >= length || value[pos] != 'S')
                    {
                        return FormatError(value, kind);
                    }
                    if (++pos == length)
                    {
                        return null;
                    }
                }
                else if (value[pos] == 'S')
                {
                    if (numDigits == 0)
                    {
                        return FormatError(value, kind);
                    }
                    parts |= Parts.HasSeconds;
                    result.seconds = number;
                    if (++pos == length)
                    {
                        return null;
                    }
                }
            }

            // Reached when a section did not end the text: leftover digits without a designator,
            // or any other character, make this a format error.
            if (numDigits != 0 || pos != length)
            {
                return FormatError(value, kind);
            }
            return null;
        }

        private static Exception FormatError(string value, DurationType kind)
        {
            return new FormatException(fvedax.xgnexy(fvedax.tqurdj, value, (object)kind));
        }

        private static Exception OverflowError(string value, DurationType kind)
        {
            return new OverflowException(fvedax.xgnexy(fvedax.tqurdk, value, (object)kind));
        }

        /// <summary>
        /// Reads consecutive ASCII digits from offset into an int and advances offset past them; on
        /// success it returns null, and a non-null return means overflow.
        /// </summary>
        private static string TryParseDigits(string value, ref int offset, bool skipExcessDigits, out int result, out int numDigits)
        {
            int start = offset;
            int end = value.Length;
            result = 0;
            numDigits = 0;
            while (offset < end && value[offset] >= '0' && value[offset] <= '9')
            {
                int digit = value[offset] - '0';
                // Rearranged so the test itself cannot overflow: continuing only when result ≤
                // (MaxValue - digit) / 10 guarantees result * 10 + digit ≤ int.MaxValue.
                if (result > (int.MaxValue - digit) / 10)
                {
                    if (!skipExcessDigits)
                    {
                        return fvedax.tqurdk;
                    }
                    // In skip mode the count covers only the digits kept in result, and the
                    // remaining digits are consumed but ignored.
                    numDigits = offset - start;
                    while (offset < end && value[offset] >= '0' && value[offset] <= '9')
                    {
                        offset++;
                    }
                    return null;
                }
                result = result * 10 + digit;
                offset++;
            }
            numDigits = offset - start;
            return null;
        }

        /// <summary>
        /// Bit flags recording which designators appeared, used by TryParse to check kind
        /// restrictions.
        /// </summary>
        private enum Parts : int
        {
            None = 0,
            HasYears = 1,
            HasMonths = 2,
            HasDays = 4,
            HasHours = 8,
            HasMinutes = 16,
            HasSeconds = 32,
        }

        /// <summary>
        /// Selects the full duration or one of its two subtypes; it controls which components are
        /// parsed, written, and counted toward a TimeSpan.
        /// </summary>
        public enum DurationType : int
        {
            Duration = 0,
            YearMonthDuration = 1,
            DayTimeDuration = 2,
        }
    }
}
