/*
 * Extension predicates compare doubles and floats with a relative tolerance, so values that differ
 * only by rounding count as equal; each ordering test combines NearlyEquals with a plain
 * comparison.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class FloatingPointExtensions
    {
        /// <summary>
        /// Equals the double machine epsilon, 2^-52.
        /// </summary>
        private const double RelativeTolerance = 2.220446049250313E-16;

        public static bool NearlyEquals(this double left, double right)
        {
            // Exact equality returns early, which also lets equal infinities match, since their
            // difference would be NaN.
            if (left == right)
            {
                return true;
            }
            // The tolerance scales with the magnitudes: for 1.0 versus 1.0 + 2.2E-16 it is about
            // 4.4E-16, so they match, while 1.0 versus 1.001 does not.
            var tolerance = (Math.Abs(left) + Math.Abs(right) + double.Epsilon) * RelativeTolerance;
            var difference = left - right;
            // A NaN operand makes both comparisons false, so NaN is never nearly equal to
            // anything, not even itself.
            return difference < tolerance && -tolerance < difference;
        }

        public static bool NearlyEquals(this float left, float right)
        {
            if (left == right)
            {
                return true;
            }
            // Adding double.Epsilon makes the tolerance a double, so the float difference is
            // compared against it in double precision.
            var tolerance = (Math.Abs(left) + Math.Abs(right) + double.Epsilon) * RelativeTolerance;
            var difference = left - right;
            return difference < tolerance && -tolerance < difference;
        }

        /// <summary>
        /// Inclusive tests accept a near-equal pair whichever way it leans, so
        /// IsGreaterOrNearlyEqual(1.0, 1.0 + 2.2E-16) is true.
        /// </summary>
        public static bool IsGreaterOrNearlyEqual(this double left, double right)
        {
            return NearlyEquals(left, right) || left > right;
        }

        public static bool IsGreaterOrNearlyEqual(this float left, float right)
        {
            return NearlyEquals(left, right) || left > right;
        }

        /// <summary>
        /// Strict tests reject near-equal pairs first, so IsDefinitelyGreater(1.0 + 2.2E-16, 1.0)
        /// is false even though the left value is larger.
        /// </summary>
        public static bool IsDefinitelyGreater(this double left, double right)
        {
            return !NearlyEquals(left, right) && left > right;
        }

        public static bool IsDefinitelyGreater(this float left, float right)
        {
            return !NearlyEquals(left, right) && left > right;
        }

        public static bool IsLessOrNearlyEqual(this double left, double right)
        {
            return NearlyEquals(left, right) || left < right;
        }

        public static bool IsLessOrNearlyEqual(this float left, float right)
        {
            return NearlyEquals(left, right) || left < right;
        }

        public static bool IsDefinitelyLess(this double left, double right)
        {
            return !NearlyEquals(left, right) && left < right;
        }

        public static bool IsDefinitelyLess(this float left, float right)
        {
            return !NearlyEquals(left, right) && left < right;
        }

        public static bool IsNotNearlyEqual(this double left, double right)
        {
            return !NearlyEquals(left, right);
        }

        public static bool IsNotNearlyEqual(this float left, float right)
        {
            return !NearlyEquals(left, right);
        }
    }
}
