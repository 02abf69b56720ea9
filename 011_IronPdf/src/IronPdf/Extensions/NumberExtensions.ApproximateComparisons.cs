/*
 * Supplies tolerant comparisons for double and float: AlmostEquals accepts two numbers whose
 * difference lies strictly inside a band scaled by their magnitudes, and each ordering method
 * combines that test with an ordinary comparison. Strict variants exclude near-equal pairs while
 * or-equal variants admit them, so for any pair without NaN, IsGreater and IsLessOrEqual give
 * opposite answers.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class NumberExtensions
    {
        private const double MachineEpsilon = 2.220446049250313e-16;
        public static bool AlmostEquals(this double value, double other)
        {
            // Exact equality returns early, so matching infinities, whose difference is NaN, still
            // count as equal.
            if (value == other)
                return true;

            double delta = value - other;
            // For 1.0 and 1.00000001 the band is about 4.2e-8, so the 1e-8 gap passes; the 0.1
            // term keeps a floor near 2e-9 around zero.
            double length = (Math.Abs(value) + Math.Abs(other) + 0.1) * 0.000000020;

            return -length < delta && length > delta;
        }

        public static bool AlmostEquals(this float value, float other)
        {
            if (value == other)
                return true;

            float delta = value - other;
            double length = (Math.Abs(value) + Math.Abs(other) + 0.1) * 0.000000020;

            return -length < delta && length > delta;
        }


        public static bool IsGreaterOrEqual(this double value, double other)
        {
            return AlmostEquals(value, other) || value > other;
        }

        public static bool IsGreaterOrEqual(this float value, float other)
        {
            return AlmostEquals(value, other) || value > other;
        }


        public static bool IsGreater(this double value, double other)
        {
            // Near-equal pairs fail first, so 1.000000001 is not greater than 1.0.
            return !AlmostEquals(value, other) && value > other;
        }

        public static bool IsGreater(this float value, float other)
        {
            return !AlmostEquals(value, other) && value > other;
        }


        public static bool IsLessOrEqual(this double value, double other)
        {
            return AlmostEquals(value, other) || value < other;
        }

        public static bool IsLessOrEqual(this float value, float other)
        {
            return AlmostEquals(value, other) || value < other;
        }


        public static bool IsLess(this double value, double other)
        {
            return !AlmostEquals(value, other) && value < other;
        }

        public static bool IsLess(this float value, float other)
        {
            return !AlmostEquals(value, other) && value < other;
        }


        public static bool IsNotEqual(this double value, double other)
        {
            return !AlmostEquals(value, other);
        }

        public static bool IsNotEqual(this float value, float other)
        {
            return !AlmostEquals(value, other);
        }
    }
}
