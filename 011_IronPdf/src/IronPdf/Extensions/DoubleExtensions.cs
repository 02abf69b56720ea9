/*
 * Compares floating-point values with a tolerance that grows with their size. The ordering tests
 * are built on that equality, so near-equal values count as equal, not as greater or less.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class DoubleExtensions
    {
        private const double EPSILON_DOUBLE = 2.220446049250313E-16;

        /// <summary>
        /// Two values are equal when their difference lies strictly within (|x| + |y| + 10) * 3e-9.
        /// For x = 1 and y = 1.00000003 the tolerance is about 3.6e-8, so the result is true; for
        /// 1000 and 1000.00001 the tolerance is about 6.03e-6 against a 1e-5 difference, so the
        /// result is false. A NaN argument fails both tests and gives false.
        /// </summary>
        public static bool Equals_Precise(this double x, double y)
        {
            if (x == y)
                return true;
            var factor = (Math.Abs(x) + Math.Abs(y) + 10.0) * 3.0 * 1E-09;
            var shortcut = x - y;
            if (-factor < shortcut)
            {
                return factor > shortcut;
            }
            return false;
        }

        /// <summary>
        /// The tolerance is computed in double because of the 10.0 literal, while the difference is
        /// taken in float.
        /// </summary>
        public static bool Equals_Precise(this float x, float y)
        {
            if (x == y)
                return true;
            var factor = (Math.Abs(x) + Math.Abs(y) + 10.0) * 3.0 * 1E-09;
            var shortcut = x - y;
            if (-factor < shortcut)
            {
                return factor > shortcut;
            }
            return false;
        }

        public static bool GreaterOrEqual_Precise(this double x, double y)
        {
            return Equals_Precise(x, y) || x > y;
        }

        public static bool GreaterOrEqual_Precise(this float x, float y)
        {
            return Equals_Precise(x, y) || x > y;
        }

        /// <summary>
        /// Near-equal values are ruled out first, so 1.000000001 is not greater than 1.
        /// </summary>
        public static bool Greater_Precise(this double x, double y)
        {
            return !Equals_Precise(x, y) && x > y;
        }

        public static bool Greater_Precise(this float x, float y)
        {
            return !Equals_Precise(x, y) && x > y;
        }

        public static bool LessOrEqual_Precise(this double x, double y)
        {
            return Equals_Precise(x, y) || x < y;
        }

        public static bool LessOrEqual_Precise(this float x, float y)
        {
            return Equals_Precise(x, y) || x < y;
        }

        public static bool Less_Precise(this double x, double y)
        {
            return !Equals_Precise(x, y) && x < y;
        }

        public static bool Less_Precise(this float x, float y)
        {
            return !Equals_Precise(x, y) && x < y;
        }

        public static bool NotEquals_Precise(this double x, double y)
        {
            return Equals_Precise(x, y) == false;
        }

        public static bool NotEquals_Precise(this float x, float y)
        {
            return Equals_Precise(x, y) == false;
        }
    }
}
