/*
 * Compares doubles, and composite values built from them, with a tolerance instead of exact
 * equality, and builds ordering tests, zero and one tests and rounding on that comparison. The
 * two-argument AreClose is the base. The point, rect, size and vector overloads compare their
 * fields pair by pair through it and return false at the first pair that differs. GreaterThan,
 * LessThan and their OrClose forms combine a plain comparison with it. A separate overload
 * compares against a fixed number of decimal places using a table of powers of ten.
 */
using System;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static partial class DoubleUtil
    {
        public static bool AreClose(double value1, double value2)
        {
            // The tolerance grows with the magnitudes of both inputs, so larger values accept a
            // larger absolute difference. The added constant term keeps the tolerance from
            // collapsing to zero when both inputs are zero.
            double tolerance = (Math.Abs(value1) + Math.Abs(value2) + ofoxdg.ayct(82)) * ofoxdg.ayct(83);
            double difference;
            // Equals catches identical values first, which covers two equal infinities, whose
            // subtraction would give NaN, and also NaN compared with NaN, which double.Equals
            // treats as equal.
            if (value1.Equals(value2)) return ofoxdg.ryfcoj(1) != 0;
            difference = value1 - value2;
            // The difference must lie strictly inside (-tolerance, tolerance). A NaN difference
            // fails the first test and falls through to false.
            if (-tolerance < difference) return tolerance > difference;
            return ofoxdg.ryfcoj(0) != 0;
        }
        public static bool AreClose(ofotxk point1, ofotxk point2)
        {
            if (AreClose(point1.deyxnu, point2.deyxnu))
            {
                return AreClose(point1.deyxnv, point2.deyxnv);
            }

            return ofoxdg.ryfcoj(0) != 0;
        }
        public static bool AreClose(ofotxm rect1, ofotxm rect2)
        {
            // A rect flagged ynybcz matches only another flagged rect, whatever its coordinate
            // fields hold.
            if (rect1.ynybcz)
                return rect2.ynybcz;
            if (rect2.ynybcz ||
                !AreClose(rect1.ynybdf, rect2.ynybdf) ||
                !AreClose(rect1.ynybdg, rect2.ynybdg) ||
                !AreClose(rect1.ynybda, rect2.ynybda))
            {
                return ofoxdg.ryfcoj(0) != 0;
            }
            return AreClose(rect1.ynybde, rect2.ynybde);
        }
        const double DoubleEpsilon = 2.220446049250313E-16;
        const float FloatMinimum = 1.175494E-38f;
        const double DoubleEpsilonTimesTen = 2.220446049250313E-15;
        /// <summary>
        /// Indexed by the number of decimals: index 2 gives 0.01. Any decimals outside 0..15 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly double[] DecimalTolerances =
            {
                1.0,
                1.0 / 10.0,
                1.0 / 100.0,
                1.0 / 1000.0,
                1.0 / 10000.0,
                1.0 / 100000.0,
                1.0 / 1000000.0,
                1.0 / 10000000.0,
                1.0 / 100000000.0,
                1.0 / 1000000000.0,
                1.0 / 10000000000.0,
                1.0 / 100000000000.0,
                1.0 / 1000000000000.0,
                1.0 / 10000000000000.0,
                1.0 / 100000000000000.0,
                1.0 / 1000000000000000.0
        };
        public static bool AreClose(ofotxn size1, ofotxn size2)
        {
            if (AreClose(size1.svioej, size2.svioej)) return AreClose(size1.svioei, size2.svioei);

            return ofoxdg.ryfcoj(0) != 0;
        }

        public static bool AreClose(ofotxs vector1, ofotxs vector2)
        {
            if (AreClose(vector1.bvirnt, vector2.bvirnt)) return AreClose(vector1.bvirnu, vector2.bvirnu);

            return ofoxdg.ryfcoj(0) != 0;
        }
        /// <summary>
        /// This is an absolute test, not scaled by magnitude. For example, 1.234 and 1.237 with
        /// decimals 2 give a difference of 0.003, which is below 0.01, so the result is true.
        /// </summary>
        public static bool AreClose(double value1, double value2, int decimals)
        {
            if (value1 == value2)
                return ofoxdg.ryfcoj(1) != 0;

            double difference = Math.Abs(value1 - value2);

            return difference < DecimalTolerances[decimals];
        }

        [StructLayout(LayoutKind.Explicit)]
        private struct DoubleBits
        {
            [FieldOffset(0)] internal double Value;
            [FieldOffset(0)] internal readonly ulong Bits;
        }
        /// <summary>
        /// Shifts the value by ofoxdg.ayct(35), added above the ayct(17) threshold and subtracted
        /// otherwise. The int cast then truncates toward zero.
        /// </summary>
        public static int RoundToInt(double value)
        {
            if (!(ofoxdg.ayct(17) < value))
                return (int)(value - ofoxdg.ayct(35));

            return (int)(value + ofoxdg.ayct(35));
        }

        public static bool GreaterThan(double value1, double value2)
        {
            if (value1 > value2)
            {
                // True only when value1 is larger and also outside the AreClose tolerance, so
                // near-equal values count as neither greater nor less.
                return (AreClose(value1, value2) ? 1 : 0) == ofoxdg.ryfcoj(0);
            }
            else
            {
                return ofoxdg.ryfcoj(0) != 0;
            }
        }

        public static bool GreaterThanOrClose(double value1, double value2)
        {
            if (value1 > value2)
            {
                return ofoxdg.ryfcoj(1) != 0;
            }
            return AreClose(value1, value2);
        }

        /// <summary>
        /// Both ends are inclusive within tolerance, so values marginally outside the range still
        /// pass.
        /// </summary>
        public static bool IsBetweenZeroAndOne(double value)
        {
            if (GreaterThanOrClose(value, ofoxdg.ayct(17)))
                return LessThanOrClose(value, ofoxdg.ayct(25));
            return ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Uses a fixed absolute threshold, unlike the relative tolerance in AreClose.
        /// </summary>
        public static bool IsOne(double value) =>
            Math.Abs(value - ofoxdg.ayct(25)) < ofoxdg.ayct(172);

        public static bool IsZero(double value) =>
            Math.Abs(value) < ofoxdg.ayct(172);

        public static bool LessThan(double value1, double value2)
        {
            if (value1 < value2)
                return (AreClose(value1, value2) ? ofoxdg.ryfcoj(1) : ofoxdg.ryfcoj(0)) == ofoxdg.ryfcoj(0);

            return ofoxdg.ryfcoj(0) != 0;
        }
        public static bool LessThanOrClose(double value1, double value2) =>
            value1 < value2 || AreClose(value1, value2);
        /// <summary>
        /// The four fields are tested in order, and the first one that juystj accepts makes the
        /// result true.
        /// </summary>
        public static bool ContainsInvalid(ofotxm rect)
        {
            if (juystj(rect.ynybdf) || juystj(rect.ynybdg) || juystj(rect.ynybda))
                return ofoxdg.ryfcoj(1) != 0;

            return juystj(rect.ynybde);
        }
    }
}
