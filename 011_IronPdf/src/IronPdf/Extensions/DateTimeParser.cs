/*
 * Parses a fixed-layout date-time from a slice of a char array into the public fields of this
 * struct. TryParse stores the array and the exclusive end index, then runs three steps in order:
 * ParseDate, a check for one separator character, and ParseTimeAndZone. Every helper reads the
 * shared text and end fields, so TryParse must be the entry point. All positions come from the
 * static offsets, measured from the start of the slice or from the start of the time part. A
 * failed parse can leave some output fields filled with partial values.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct DateTimeParser
    {
        /// <summary>
        /// Output fields, filled as each part is read; Kind is only assigned when a zone designator
        /// is recognised.
        /// </summary>
        public int Year;
        public int Month;
        public int Day;
        public int Hour;
        public int Minute;
        public int Second;
        public int Fraction;
        public int ZoneHour;
        public int ZoneMinute;
        public wwbkvf Kind;
        /// <summary>
        /// Shared input for all helpers; end is exclusive, and every read is bounded by it rather
        /// than by the array length.
        /// </summary>
        private char[] text;
        private int end;
        #region Fields

        /// <summary>
        /// Indexed by the number of fraction digits still missing, so that a short fraction is
        /// scaled up to the full digit count.
        /// </summary>
        private static readonly int[] FractionScale;

        private static readonly int FirstDateSeparatorOffset;

        private static readonly int MonthOffset;

        private static readonly int SecondDateSeparatorOffset;

        private static readonly int DayOffset;

        private static readonly int DateTimeSeparatorOffset;

        private static readonly int TimeOffset;

        private static readonly int FirstTimeSeparatorOffset;

        private static readonly int MinuteOffset;

        private static readonly int SecondTimeSeparatorOffset;

        private static readonly int SecondOffset;

        private static readonly int FractionOffset;

        private static readonly int ZoneHourOffset;

        private static readonly int ZoneHourLength;
        #endregion

        private const short MaxFractionDigits = 7;
        #region Methods

        /// <summary>
        /// Start plus length must not exceed source.Length, because the helpers check positions
        /// only against end before they index text.
        /// </summary>
        public bool TryParse(char[] source, int start, int length)
        {
            this.text = source;
            this.end = start + length;
            if (this.ParseDate(start) && this.IsCharAt(DateTimeSeparatorOffset + start, (char)wwbpct.dulxbi(132)) && this.ParseTimeAndZone(TimeOffset + start))
            {
                return wwbpct.dulxbi(1) != 0;
            }
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// Reads year, separator, month, separator and day at fixed offsets, and fails on the first
        /// check that does not hold.
        /// </summary>
        private bool ParseDate(int position)
        {
            if (!this.ParseFourDigits(position, out this.Year))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (wwbpct.dulxbi(1) > this.Year)
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.IsCharAt(position + FirstDateSeparatorOffset, (char)wwbpct.dulxbi(50)))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.ParseTwoDigits(position + MonthOffset, out this.Month))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            // The month is range-checked before DaysInMonth is called, because that call needs a
            // valid month.
            if (this.Month > wwbpct.dulxbi(78))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (wwbpct.dulxbi(1) > this.Month)
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.IsCharAt(position + SecondDateSeparatorOffset, (char)wwbpct.dulxbi(50)))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.ParseTwoDigits(position + DayOffset, out this.Day))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (wwbpct.dulxbi(1) > this.Day)
            {
                return wwbpct.dulxbi(0) != 0;
            }
            // Rejects days past the real month length, including leap years: with Year 2023 and
            // Month 2, DaysInMonth gives 28, so Day 29 fails.
            return (this.Day > DateTime.DaysInMonth(this.Year, this.Month) ? 1 : 0) == wwbpct.dulxbi(0);
        }

        /// <summary>
        /// ParseTime moves position past the time and any fraction, so ParseZone starts exactly
        /// where the time ended.
        /// </summary>
        private bool ParseTimeAndZone(int position)
        {
            if (this.ParseTime(ref position))
            {
                return this.ParseZone(position);
            }
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// Reads hour, minute and second, each with an upper bound, then an optional fraction
        /// introduced by a marker character. Position is passed by ref so the caller learns where
        /// the zone begins.
        /// </summary>
        private bool ParseTime(ref int position)
        {
            if (!this.ParseTwoDigits(position, out this.Hour) || this.Hour > wwbpct.dulxbi(85))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.IsCharAt(position + FirstTimeSeparatorOffset, (char)wwbpct.dulxbi(66)))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.ParseTwoDigits(position + MinuteOffset, out this.Minute) || this.Minute >= wwbpct.dulxbi(48))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.IsCharAt(position + SecondTimeSeparatorOffset, (char)wwbpct.dulxbi(66)))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (!this.ParseTwoDigits(position + SecondOffset, out this.Second) || this.Second >= wwbpct.dulxbi(48))
            {
                return wwbpct.dulxbi(0) != 0;
            }
            // The largest allowed hour is accepted only when minutes and seconds are zero; a later
            // check extends this to the fraction.
            if (this.Hour == wwbpct.dulxbi(85) && (this.Minute != 0 || this.Second != 0))
            {
                return wwbpct.dulxbi(0) != 0;
            }

            position = position + FractionOffset;
            // Without a fraction marker the time is complete, and position stays at FractionOffset
            // for the zone.
            if (!this.IsCharAt(position, (char)wwbpct.dulxbi(37)))
            {
                return wwbpct.dulxbi(1) != 0;
            }
            this.Fraction = wwbpct.dulxbi(0);
            int digits = wwbpct.dulxbi(0);
            position = position + wwbpct.dulxbi(1);
            // Collects digits until a non-digit, the end of the slice, or the digit limit,
            // building the value with the same multiplier each step.
            while (position < this.end && digits < wwbpct.dulxbi(33))
            {
                int digit = this.text[position] - wwbpct.dulxbi(101);
                if (digit > wwbpct.dulxbi(31) || digit < wwbpct.dulxbi(0))
                {
                    break;
                }
                this.Fraction = this.Fraction * wwbpct.dulxbi(14) + digit;
                digits += wwbpct.dulxbi(1);
                position = position + wwbpct.dulxbi(1);
            }
            // A marker followed by no digits is rejected. A shorter fraction is multiplied by
            // FractionScale for its missing digits, so every fraction has the same scale.
            if (digits < wwbpct.dulxbi(33))
            {
                if (digits == 0)
                {
                    return wwbpct.dulxbi(0) != 0;
                }
                this.Fraction *= FractionScale[wwbpct.dulxbi(33) - digits];
            }
            if (this.Hour == wwbpct.dulxbi(85) && this.Fraction != 0)
            {
                return wwbpct.dulxbi(0) != 0;
            }
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// Succeeds only when the whole slice is consumed. If nothing remains after the time, the
        /// zone is treated as absent and Kind is left unchanged.
        /// </summary>
        private bool ParseZone(int position)
        {
            if (position < this.end)
            {
                char first = this.text[position];
                // Either of two single-character designators sets one Kind value and consumes one
                // character.
                if (first == wwbpct.dulxbi(57) || first == wwbpct.dulxbi(169))
                {
                    this.Kind = (wwbkvf)wwbpct.dulxbi(1);
                    position += wwbpct.dulxbi(1);
                }
                else
                {
                    // A signed offset needs at least three more characters and a bounded two-digit
                    // hour at ZoneHourOffset. Only the two recognised sign characters advance
                    // position. Otherwise position stays put and the final end check fails.
                    if (position + wwbpct.dulxbi(2) < this.end && this.ParseTwoDigits(position + ZoneHourOffset, out this.ZoneHour) && this.ZoneHour <= wwbpct.dulxbi(146))
                    {
                        if (first == wwbpct.dulxbi(99))
                        {
                            this.Kind = (wwbkvf)wwbpct.dulxbi(3);
                            position += ZoneHourLength;
                        }
                        else if (first == wwbpct.dulxbi(50))
                        {
                            this.Kind = (wwbkvf)wwbpct.dulxbi(2);
                            position += ZoneHourLength;
                        }
                    }
                    if (position < this.end)
                    {
                        // The separator between zone hour and minute is optional. Both forms are
                        // accepted, and the minutes must be two digits within the same bound as
                        // the hour.
                        if (this.IsCharAt(position, (char)wwbpct.dulxbi(66)))
                        {
                            position += wwbpct.dulxbi(1);
                        }
                        if (position + wwbpct.dulxbi(1) < this.end && this.ParseTwoDigits(position, out this.ZoneMinute) && this.ZoneMinute <= wwbpct.dulxbi(146))
                        {
                            position += wwbpct.dulxbi(2);
                        }
                    }
                }
            }
            return position == this.end;
        }

        /// <summary>
        /// All four characters must lie before end. Each one is turned into a digit by subtracting
        /// a fixed character code, and any value outside the digit range fails the parse. On
        /// failure value is set to zero.
        /// </summary>
        private bool ParseFourDigits(int position, out int value)
        {
            if (position + wwbpct.dulxbi(3) < this.end)
            {
                int first = this.text[position] - wwbpct.dulxbi(101);
                int second = this.text[position + wwbpct.dulxbi(1)] - wwbpct.dulxbi(101);
                int third = this.text[position + wwbpct.dulxbi(2)] - wwbpct.dulxbi(101);
                int fourth = this.text[position + wwbpct.dulxbi(3)] - wwbpct.dulxbi(101);
                if (wwbpct.dulxbi(0) <= first && first < wwbpct.dulxbi(14)
                    && wwbpct.dulxbi(0) <= second && second < wwbpct.dulxbi(14)
                    && wwbpct.dulxbi(0) <= third && third < wwbpct.dulxbi(14)
                    && wwbpct.dulxbi(0) <= fourth && fourth < wwbpct.dulxbi(14))
                {
                    value = ((first * wwbpct.dulxbi(14) + second) * wwbpct.dulxbi(14) + third) * wwbpct.dulxbi(14) + fourth;
                    return wwbpct.dulxbi(1) != 0;
                }
            }
            value = wwbpct.dulxbi(0);
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// Works the same way as ParseFourDigits for two characters; both must lie before end.
        /// </summary>
        private bool ParseTwoDigits(int position, out int value)
        {
            if (position + wwbpct.dulxbi(1) < this.end)
            {
                int first = this.text[position] - wwbpct.dulxbi(101);
                int second = this.text[position + wwbpct.dulxbi(1)] - wwbpct.dulxbi(101);
                if (wwbpct.dulxbi(0) <= first && first < wwbpct.dulxbi(14)
                    && wwbpct.dulxbi(0) <= second && second < wwbpct.dulxbi(14))
                {
                    value = first * wwbpct.dulxbi(14) + second;
                    return wwbpct.dulxbi(1) != 0;
                }
            }
            value = wwbpct.dulxbi(0);
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// A position at or past end simply does not match, so optional parts at the end of the
        /// slice fail this check without throwing.
        /// </summary>
        private bool IsCharAt(int position, char expected)
        {
            if (position < this.end)
            {
                return this.text[position] == expected;
            }
            return wwbpct.dulxbi(0) != 0;
        }
        #endregion
    }
}
