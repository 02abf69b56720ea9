/*
 * Compares doubles, and composite values built from them, within a tolerance. The two-argument
 * AreClose uses a relative tolerance that scales with the magnitudes of both inputs. The ordering
 * helpers and IsBetweenZeroAndOne build on it, so a value only counts as greater or less when it
 * also differs beyond that tolerance. IsZero and IsOne use a fixed absolute tolerance instead.
 * IsNaN inspects the raw bits through an overlay struct.
 */
namespace IronPdf.Extensions
{
    using global::System;
    using global::System.Runtime.InteropServices;

    internal static class DoubleComparison
    {
        private const double DoubleEpsilon = 2.220446049250313E-16d;
        private const float FloatMinimum = 1.175494E-38f;
        private const double ScaledEpsilon = 2.220446049250313E-15d;
        /// <summary>
        /// Indexed directly by the precision argument of the three-argument AreClose, so precision
        /// must lie within the array's bounds.
        /// </summary>
        private static readonly double[] Tolerances;

        public static bool AreClose(double value, double other)
        {
            // double.Equals treats NaN as equal to NaN and matches equal infinities, which the
            // subtraction below could not.
            if (value.Equals(other))
            {
                return true;
            }
            // The tolerance grows with |value| + |other|, plus a constant so it stays positive
            // near zero; the test below is strict on both sides.
            double epsilon = (Math.Abs(value) + Math.Abs(other) + ggakdd.ayer(82)) * ggakdd.ayer(83);
            double delta = value - other;
            if (-epsilon < delta)
            {
                return epsilon > delta;
            }
            return false;
        }

        public static bool AreClose(ggagqt value, ggagqt other)
        {
            return AreClose(value.svldny, other.svldny) && AreClose(value.svldnz, other.svldnz);
        }

        public static bool AreClose(ggagqv value, ggagqv other)
        {
            // The whqeef flag decides alone. Two flagged values are close, a flagged and an
            // unflagged one never are, and only unflagged values go on to compare their four
            // components.
            if (value.whqeef)
            {
                return other.whqeef;
            }
            if (other.whqeef)
            {
                return false;
            }
            return AreClose(value.whqeel, other.whqeel)
                && AreClose(value.whqeem, other.whqeem)
                && AreClose(value.whqeeg, other.whqeeg)
                && AreClose(value.whqeek, other.whqeek);
        }

        public static bool AreClose(ggagqw value, ggagqw other)
        {
            return AreClose(value.fnqwjj, other.fnqwjj) && AreClose(value.fnqwji, other.fnqwji);
        }

        public static bool AreClose(ggagrb value, ggagrb other)
        {
            return AreClose(value.thrcpv, other.thrcpv) && AreClose(value.thrcpw, other.thrcpw);
        }

        public static bool AreClose(double value, double other, int precision)
        {
            if (value == other)
            {
                return true;
            }
            // An absolute tolerance taken from the table, compared strictly, unlike the relative
            // test above.
            return Math.Abs(value - other) < Tolerances[precision];
        }

        public static int RoundToInt(double value)
        {
            // Shifts by ggakdd.ayer(35) toward whichever side of ggakdd.ayer(17) the value lies
            // on, then the int cast truncates toward zero; the negated test sends NaN down the
            // subtracting branch.
            if (!(ggakdd.ayer(17) < value))
            {
                return (int)(value - ggakdd.ayer(35));
            }
            return (int)(value + ggakdd.ayer(35));
        }

        public static bool GreaterThan(double value, double other)
        {
            if (value > other)
            {
                // Being strictly greater is not enough: values within tolerance count as not
                // greater.
                return !AreClose(value, other);
            }
            return false;
        }

        public static bool GreaterThanOrClose(double value, double other)
        {
            // Falling back to AreClose lets values just below other still pass.
            if (!(value > other))
            {
                return AreClose(value, other);
            }
            return true;
        }

        public static bool IsBetweenZeroAndOne(double value)
        {
            // Both bounds are inclusive within the relative tolerance of AreClose.
            return GreaterThanOrClose(value, ggakdd.ayer(17)) && LessThanOrClose(value, ggakdd.ayer(25));
        }

        public static bool IsNaN(double value)
        {
            DoubleBits bits = default(DoubleBits);
            bits.Value = value;
            // The masks split the exponent and mantissa bits; NaN requires one of the two accepted
            // exponent patterns together with a nonzero mantissa.
            ulong exponent = bits.Bits & (ulong)ggakdd.ayep(114);
            ulong mantissa = bits.Bits & (ulong)ggakdd.ayep(115);
            if ((long)exponent != ggakdd.ayep(116) && (long)exponent != ggakdd.ayep(114))
            {
                return false;
            }
            return mantissa > 0UL;
        }

        public static bool IsOne(double value)
        {
            // A fixed absolute tolerance, so unlike AreClose it does not scale with magnitude.
            return Math.Abs(value - ggakdd.ayer(25)) < ggakdd.ayer(172);
        }

        public static bool IsZero(double value)
        {
            return Math.Abs(value) < ggakdd.ayer(172);
        }

        public static bool LessThan(double value, double other)
        {
            if (value < other)
            {
                // Mirrors GreaterThan: values within tolerance count as not less.
                return !AreClose(value, other);
            }
            return false;
        }

        public static bool LessThanOrClose(double value, double other)
        {
            if (!(value < other))
            {
                return AreClose(value, other);
            }
            return true;
        }

        public static bool HasNaN(ggagqv rect)
        {
            // True if any of the four components is NaN; the checks short-circuit in order.
            return IsNaN(rect.whqeel) || IsNaN(rect.whqeem) || IsNaN(rect.whqeeg) || IsNaN(rect.whqeek);
        }

        /// <summary>
        /// Both fields sit at offset zero, so writing Value lets Bits read the same eight bytes
        /// without any numeric conversion.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct DoubleBits
        {
            [FieldOffset(0)]
            internal double Value;
            [FieldOffset(0)]
            internal readonly ulong Bits;
        }
    }
}
